using System;
using System.Collections.Generic;
using System.Linq;
using PipeTracerShared.Utilities;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    // The devices around the phone (J30, J33, J39, J40, J41), each from the log-in on: the host's device commands drive
    // the device stand-ins, and what the devices receive is read from the console they print to.
    [Collection("App")]
    public class JobsDevicesTests
    {
        // A version 001 dataset (as in CoreDatasetTests): header, URC, overall length.
        const string Dataset = Header + Urc + "12150";
        const string Header = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456";
        const string Urc = "701000012345";
        const string Reader = "pair CYNENIA 00:11:22:33:44:55";

        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        public JobsDevicesTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        static string T(string key) => AppFixture.T(key);

        string WaitFor(string text, int seconds = 15)
        {
            string screen = _app.WaitFor(text, seconds);
            _out.WriteLine(screen);
            Assert.Contains(text, screen);
            return screen;
        }

        // The settings a test changes through the app, to be put back as it found them.
        static Dictionary<string, string> Keep(params string[] keys) => keys.Concat(new[] { "SELECTED_INPUT_DEVICE" }).ToDictionary(k => k, Settings.GetString);

        static void PutBack(Dictionary<string, string> kept)
        {
            foreach (var setting in kept)
                Settings.Put(setting.Key, setting.Value);
        }

        // A new inbound tally on TallyPage, from HomePage: Yard Operations, the header typed, Create tally.
        void NewTally()
        {
            _app.Do("tap " + T("LabelYardOperations"), "type Unit Name is required UNIT 1", "type Final location LOC-1", "tap " + T("ButtonCreateTally"));
            WaitFor("== TallyPage ==");
        }

        // A new tally's tubes read with the camera, the tube of Dataset first; the rows given (the last tube read is row 1)
        // marked and printed with the printer in use.
        void MarkReadTubesAndPrint(string[] others, params int[] rows)
        {
            NewTally();
            ScanWith("CAMERA");
            foreach (string dataset in others.Prepend(Dataset))
            {
                _app.Do("camera " + dataset);
                WaitFor("== CammeraScannerPage ==");
            }
            _app.Do(rows.Select(row => "pick " + row).Prepend("back").Append("tap " + T("LabelPrint")).ToArray());
        }

        // Taps the control shown next to a label (before it at -1, after it at 1), whose text tells the choice in use and
        // opens the list of choices, then the given choice: the tally's scan method (before Massive Reading), the side
        // bar's printer (after Select Printer).
        string Choose(string label, int next, string choice)
        {
            var lines = _app.Do("").Split('\n').Select(l => l.Trim()).ToList();
            string control = lines[lines.FindIndex(l => l.EndsWith(": " + label)) + next];
            return _app.Do("tap " + control.Substring(control.IndexOf(": ") + 2), "tap " + choice);
        }

        string ScanWith(string method) => Choose(T("LabelMassiveReading"), -1, method);

        string Printer(string name) => Choose(T("LabelSelectPrinter"), 1, name);

        // Advance Settings, through the side bar of the page on show.
        void AdvanceSettings() => _app.Do("tap sidebarbutton.svg", "tap " + T("LabelAdvanceSettings"));

        // J30: a Zebra network connection is tested (no printer answers, then stubs/Markers' printer does) and kept,
        // chosen in the side bar; a tube read by the camera and marked is printed on it: the printer gets ZPL holding
        // the tube's URC.
        [Fact]
        public void J30_ZebraPrinterTestedChosenAndPrintsTheMarkedTube()
        {
            var kept = Keep("SELECTED_PRINTER");
            try
            {
                AppFixture.ListenToConsole();
                int port = AppFixture.FreePort();
                _app.Home();
                AdvanceSettings();
                _app.Do("tap " + T("LabelPrintSetup"), "tap " + T("LabelAddNewConnection"), "type " + T("LabelNamePrinter") + " Zebra One",
                    "type " + T("LabelAddress") + " 127.0.0.1", "type " + T("LabelPort") + " " + port, "tap " + T("LsbelTestConnection"));
                WaitFor(T("Text_PrintConnectionTest_fail"));
                _app.Do("tap Ok");
                _ = Markers.Program.ServeZebra(port);
                _app.Do("tap " + T("LsbelTestConnection"));
                WaitFor(T("Text_PrintConnectionTest_Ok"));
                _app.Do("tap background", "tap " + T("LabelConnect"));
                WaitFor("Zebra One");

                // Back on HomePage, its side bar still open.
                _app.Do("back", "back");
                Assert.Contains("picker MyPicker: Zebra One", Printer("Zebra One"));
                _app.Do("tap sidebarbutton.svg");
                MarkReadTubesAndPrint(new string[0], 1);

                WaitFor(T("LabelPrintSucces"));
                Assert.True(AppFixture.WaitUntil(() => AppFixture.ConsoleText().Contains("Zebra prints: ")));
                Assert.Matches("Zebra prints: [^\n]*\\^XA[^\n]*" + Urc, AppFixture.ConsoleText());
                _app.Do("tap background");

                // The printer paired over Bluetooth, its address reaching the same printer (PT_ZEBRA_PORT): a connection to
                // it tests, is chosen and prints the labels of two tubes read and marked.
                Environment.SetEnvironmentVariable("PT_ZEBRA_PORT", port.ToString());
                _app.Do("pair ZEBRA-BT AC:3F:A4:11:22:33", "back");
                AdvanceSettings();
                _app.Do("tap " + T("LabelPrintSetup"), "tap " + T("LabelAddNewConnection"), "tap " + T("LabelBluetooth"), "tap " + T("LabelSelecDevice"),
                    "tap ZEBRA-BT", "tap " + T("LsbelTestConnection"));
                WaitFor(T("Text_PrintConnectionTest_Ok"));
                _app.Do("tap background", "tap " + T("LabelConnect"), "back", "back");
                Printer("ZEBRA-BT");
                AppFixture.ListenToConsole();
                _app.Do("tap sidebarbutton.svg");
                MarkReadTubesAndPrint(new[] { Header + "101000012346" + "11980" }, 1, 2);
                WaitFor(T("LabelPrintSucces"));
                foreach (string urc in new[] { Urc, "101000012346" })
                    Assert.True(AppFixture.WaitUntil(() => System.Text.RegularExpressions.Regex.IsMatch(AppFixture.ConsoleText(), "Zebra prints: [^\n]*\\^XA[^\n]*" + urc)));
                _app.Do("tap background");
            }
            finally
            {
                Environment.SetEnvironmentVariable("PT_ZEBRA_PORT", null);
                PutBack(kept);
            }
        }

        // J33: the marked tube's dataset written as the EPC of the tag in the reader's range: the side bar's CYNENIA
        // printer, the last of three tubes marked and Print, the reader picked among the paired devices, Print again with
        // no tag in range, then with the tag.
        [Fact]
        public void J33_RfidTagWrittenWithTheMarkedTube()
        {
            var kept = Keep();
            try
            {
                AppFixture.ListenToConsole();
                _app.Do(Reader, "reader tags");
                _app.Home();
                _app.Do("tap sidebarbutton.svg");
                Assert.Contains("picker MyPicker: CYNENIA Printer", Printer("CYNENIA Printer"));
                _app.Do("tap sidebarbutton.svg");
                MarkReadTubesAndPrint(new[] { Header + "101000012346" + "11980", Header + "102000054321" + "12010" }, 3);
                WaitFor("-- popup GenericList2Page --");
                _app.Do("tap CYNENIA");
                WaitFor(string.Format(T("Text_connected_to"), "CYNENIA"));
                // No tag in range: the read ends with its message, and the page can be used again.
                _app.Do("tap " + T("LabelPrint"));
                WaitFor(T("LabelCyneniaMultipleTags"));
                _app.Do("tap Ok");
                Assert.DoesNotContain("(busy)", WaitFor("== TallyPage =="));
                Assert.DoesNotContain("wrote EPC", AppFixture.ConsoleText());
                _app.Do("reader tags E28011606000020800001234", "tap " + T("LabelPrint"));

                WaitFor(T("LabelPrintSucces"));
                _app.Do("tap background");
                Assert.Contains("wrote EPC " + Dataset + " to tag E28011606000020800001234", AppFixture.ConsoleText());

                // Two tubes marked: a bundle of those two (count 02, each heat index, URC and length), not of the third.
                _app.Do("pick 1", "tap " + T("LabelPrint"));
                _app.Do("type #1 7", "tap " + T("LabelConfirm"));
                WaitFor(T("LabelPrintSucces"));
                _app.Do("tap background");
                Assert.Matches("wrote EPC 009[0-9]*021102000054321120101" + Urc + "12150 to tag", AppFixture.ConsoleText());
            }
            finally
            {
                PutBack(kept);
                _app.Do("reader tags");
            }
        }

        // J39: the reader picked for the tally reads a tube with its trigger; from the tube's side bar, CYNENIA Setup's
        // custom powers set and confirmed (read power as the connected reader's output power, which its trigger reads
        // with) come back each in its place when the Custom preset is chosen again.
        [Fact]
        public void J39_ReaderReadPowerSetOnTheConnectedReader()
        {
            var kept = Keep("CYNENIA_SELECTED_PRESET", "READ_MAX_RSSI_ONLY", "CYNENIA_POWER_READ", "CYNENIA_POWER_WRITE", "CYNENIA_MAX_RSSI");
            try
            {
                AppFixture.ListenToConsole();
                _app.Do(Reader, "reader tags " + Dataset);
                _app.Home();
                NewTally();
                ScanWith("RFID READER");
                _app.Do("tap CYNENIA");
                WaitFor(string.Format(T("Text_connected_to"), "CYNENIA"));
                Assert.Null(_app.Do("reader trigger").Split('\n').FirstOrDefault(l => l.Contains("not connected")));
                WaitFor("1. [");

                _app.Do("tap " + Urc);
                AdvanceSettings();
                _app.Do("tap " + T("LabelCYNENIASetup"));
                _app.Do("slide WriteSlide 12");
                string screen = _app.Do("slide ReadSlide 20");
                _out.WriteLine(screen);
                Assert.Contains(string.Format(T("LabelReadPower"), 20), screen);
                Assert.Contains("== AdvanceSettingsPage ==", _app.Do("tap " + T("LabelConfirm")));
                Assert.EndsWith("RFID reader CYNENIA: output power 20", AppFixture.ConsoleText().Trim());

                // The custom powers come back each in its place when another preset is chosen and then Custom again.
                _app.Do("tap " + T("LabelCYNENIASetup"), "tap Custom", "tap Standard", "tap Standard");
                screen = _app.Do("tap Custom");
                _out.WriteLine(screen);
                Assert.Contains(string.Format(T("LabelWritePower"), 12), screen);
                Assert.Contains(string.Format(T("LabelReadPower"), 20), screen);
                _app.Do("tap " + T("LabelConfirm"));
                Assert.EndsWith("RFID reader CYNENIA: output power 20", AppFixture.ConsoleText().Trim());

                _app.Do("back", "back", "reader trigger");
                Assert.Contains("RFID reader CYNENIA: inventory at output power 20: " + Dataset, AppFixture.ConsoleText());
            }
            finally
            {
                PutBack(kept);
                _app.Do("reader tags");
            }
        }

        // J40: the Bluetooth scanner pairs by reading the pairing barcode the phone shows; the settings page shows its
        // name and battery; a code it scans is read into a tally; from the tube's side bar the settings page disconnects it.
        [Fact]
        public void J40_BluetoothScannerPairsShowsBatteryReadsATubeAndDisconnects()
        {
            var kept = Keep();
            try
            {
                _app.Home();
                AdvanceSettings();
                _app.Do("tap " + T("TitleZebraScanner"), "tap " + T("LabelConnect"), "type #1 00:11:22:AA:BB:CC", "tap " + T("LabelConfirm"));
                string screen = WaitFor("== ZebraScannerResetFactoryPage ==");
                // The address popup stays over the page on the popup stand-in (reported): the user closes it.
                if (screen.Contains("-- popup BluetoothAddressRequestPage"))
                    _app.Do("tap background");
                _app.Do("tap " + T("LabelNextCode"), "tap " + T("LabelNextCode"));
                WaitFor("== activity ZebraScannerPairingBarcodeActivity ==");
                screen = _app.Do("scanner pair");
                _out.WriteLine(screen);
                Assert.Contains("== ZebraScannerSettingsPage ==", screen);
                Assert.Contains(T("LabelDeviceConected"), screen);
                Assert.Contains("Bluetooth scanner", screen);
                Assert.Contains(string.Format(T("LabelZebraScannerBatteryLife"), 100), screen);

                _app.Do("back", "back", "tap sidebarbutton.svg");
                NewTally();
                ScanWith("ZEBRA SCANNER");
                _app.Do("scanner scan " + Dataset);
                WaitFor("1. [");
                _app.Do("tap " + Urc);
                AdvanceSettings();
                _app.Do("tap " + T("TitleZebraScanner"), "tap " + T("LabelDisconnect"));
                WaitFor(T("Text_no_device_conected"));
                _app.Do("tap " + T("LabelResetBluetoothAddress"));
            }
            finally
            {
                PutBack(kept);
            }
        }

        // J41: the laser button finds the meter and connects the one picked; a measurement reaches TallyPage, which asks
        // for a tube first; switched off and on, the meter is reconnected; the button lets it go.
        [Fact]
        public void J41_LaserMeterFoundConnectedMeasuresAndReconnects()
        {
            AppFixture.ListenToConsole();
            _app.Home();
            NewTally();
            _app.Do("tap LaserBtn");
            WaitFor("-- popup GenericList2Page --", 25);
            _app.Do("tap LASER-1");
            WaitFor(T("LabelPairedLaser"));

            _app.Do("meter key 12.15");
            WaitFor(T("Text_Alrinor_warning_select_tubes"));
            _app.Do("tap Ok");

            _app.Do("meter off");
            Assert.True(AppFixture.WaitUntil(() => AppFixture.ConsoleText().Contains("Disconnected. Trying to reconnect...")));
            _app.Do("meter on");
            WaitFor(T("LabelPairedLaser"));
            Assert.Contains("Laser meter: reconnected", AppFixture.ConsoleText());
            _app.Do("tap LaserBtn");
            WaitFor(T("LabelUnpairLaser"));
        }
    }
}
