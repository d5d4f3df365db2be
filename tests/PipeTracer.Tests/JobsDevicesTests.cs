using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PipeTracer.ViewModels;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Prism.Ioc;
using Prism.Navigation;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    // The devices around the phone (J30, J33, J39, J40, J41): the host's device commands drive the device stand-ins,
    // and what the devices receive is read from the console they print to.
    [Collection("App")]
    public class JobsDevicesTests
    {
        // A version 001 dataset (as in CoreDatasetTests): header, URC, overall length.
        const string Dataset = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456" + Urc + "12150";
        const string Urc = "701000012345";
        const string Reader = "pair CYNENIA 00:11:22:33:44:55";

        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        public JobsDevicesTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        class Tee : TextWriter
        {
            readonly TextWriter _inner;
            readonly StringBuilder _text = new StringBuilder();
            public Tee(TextWriter inner) { _inner = inner; }
            public override Encoding Encoding => _inner.Encoding;
            public override void Write(char value) { lock (_text) _text.Append(value); _inner.Write(value); }
            public override void Write(string value) { lock (_text) _text.Append(value); _inner.Write(value); }
            public override void WriteLine(string value) { Write(value + Environment.NewLine); }
            public string Text { get { lock (_text) return _text.ToString(); } }
            public void Clear() { lock (_text) _text.Clear(); }
        }

        static Tee console;

        static string ConsoleText() => console.Text;

        // What the devices print from now on.
        static void Listen()
        {
            if (Console.Out != console)
                Console.SetOut(console = new Tee(Console.Out));
            console.Clear();
        }

        static readonly System.Resources.ResourceManager Texts = new System.Resources.ResourceManager("PipeTracer.Globalization.LenguageResource", typeof(App).Assembly);

        static string T(string key) => Texts.GetString(key);

        string WaitFor(string text, int seconds = 15)
        {
            string screen = _app.WaitFor(text, seconds);
            _out.WriteLine(screen);
            Assert.Contains(text, screen);
            return screen;
        }

        static bool WaitUntil(Func<bool> done, int seconds = 15)
        {
            for (int i = 0; i < seconds * 4 && !done(); i++)
                Thread.Sleep(250);
            return done();
        }

        async Task Navigate(string uri)
        {
            while (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
            Assert.True((await _app.App.Container.Resolve<INavigationService>().NavigateAsync(uri)).Success);
        }

        // A new inbound tally on TallyPage, read by the given input device (Catalogs' device ids), in local mode.
        async Task OpenTally(string inputDevice)
        {
            // phase2: the log-in reaches HomePage and the tally is created on its creation page, whose device picker
            // chooses the input device.
            Settings.Put("CONNECTION_SETTINGS", "1");
            Settings.Put("SELECTED_INPUT_DEVICE", inputDevice);
            Thread.Sleep(1100);
            var tally = new TallyIn(Catalogs.GetTransports().First(), "DEVICE UNIT", "YARD D");
            Assert.True(Tallys.AddNewTally(tally));
            TallyPageViewModel.Tally = tally;
            await Navigate("/NavigationPage/HomePage/TallyPage");
            WaitFor("== TallyPage ==");
        }

        // The printer chosen in the side bar's printer list.
        void ChoosePrinter(string id)
        {
            // phase2: the side bar's printer picker.
            _app.App.Container.Resolve<SettingsSideBarPageViewModel>().SelectedPrinter = DbAdapter.Instance.GetPrinterConnections().Single(p => p.Id == id);
        }

        // The RFID reader picked among the paired devices when the app asks for it.
        void ConnectReader()
        {
            WaitFor("-- popup GenericList2Page --");
            _app.Do("tap CYNENIA");
            WaitFor(T("Text_connected_to").Trim());
        }

        // J30: a Zebra network connection is tested (no printer answers, then stubs/Markers' printer does) and kept;
        // a marked tube printed on it reaches the printer as ZPL holding the tube's URC.
        [Fact]
        public async Task J30_ZebraPrinterTestedThenPrintsTheMarkedTube()
        {
            Listen();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            await Navigate("/NavigationPage/HomePage/AdvanceSettingsPage");   // phase2: the log-in reaches HomePage
            _app.Do("tap Print Setup", "tap Add New Connection", "type Name Printer Zebra One",
                "type Email Address 127.0.0.1", "type Port " + port, "tap Test Connection");
            WaitFor(T("Text_PrintConnectionTest_fail"));
            _app.Do("tap Ok");
            _ = Markers.Program.ServeZebra(port);
            _app.Do("tap Test Connection");
            WaitFor(T("Text_PrintConnectionTest_Ok"));
            _app.Do("tap background", "tap Connect");

            await OpenTally("4");
            _app.Do("key " + Dataset);
            WaitFor("1. [");
            ChoosePrinter(DbAdapter.Instance.GetPrinterConnections().Single(p => p.Name == "Zebra One").Id);
            Settings.Put("ZEBRA_SELECTED_PRINT_TYPE", "");
            _app.Do("pick 1", "tap " + T("LabelPrint"));

            WaitFor(T("LabelPrintSucces"));
            Assert.True(WaitUntil(() => ConsoleText().Contains("Zebra prints: ")));
            Assert.Matches("Zebra prints: [^\n]*\\^XA[^\n]*" + Urc, ConsoleText());
            _app.Do("tap Ok");
        }

        // J33: the marked tube's dataset written as the EPC of the tag in the reader's range (the reader is picked among
        // the paired devices first), then read back into a new tally with the reader's trigger.
        [Fact]
        public async Task J33_RfidTagWrittenWithTheTubeAndReadBack()
        {
            Listen();
            _app.Do(Reader, "reader tags E28011606000020800001234");
            await OpenTally("4");
            _app.Do("key " + Dataset);
            WaitFor("1. [");
            ChoosePrinter("cynenia");
            _app.Do("pick 1", "tap " + T("LabelPrint"));
            ConnectReader();
            _app.Do("tap " + T("LabelPrint"));
            WaitFor(T("LabelPrintSucces"));
            _app.Do("tap Ok");
            Assert.Contains("wrote EPC " + Dataset + " to tag E28011606000020800001234", ConsoleText());

            await OpenTally("3");
            _app.Do("tap +");
            ConnectReader();
            Assert.Null(_app.Host.Execute("reader trigger").Split('\n').FirstOrDefault(l => l.Contains("not connected")));
            WaitFor(Urc);
            _app.Do("reader tags");
        }

        // J39: with the reader connected, CYNENIA Setup offers the reader's presets; the one confirmed sets the reader's
        // output power, which its trigger's inventory then reads with.
        [Fact]
        public async Task J39_ReaderPresetAppliesToTheConnectedReader()
        {
            var kept = new[] { "CYNENIA_SELECTED_PRESET", "READ_MAX_RSSI_ONLY", "CYNENIA_POWER_READ", "CYNENIA_POWER_WRITE" }.ToDictionary(k => k, Settings.GetString);
            Listen();
            _app.Do(Reader, "reader tags " + Urc);
            await OpenTally("3");
            _app.Do("tap +");
            ConnectReader();
            await Navigate("AdvanceSettingsPage");   // phase2: the side bar's settings entry
            string screen = _app.Do("tap CYNENIA Setup", "tap MyPicker");
            _out.WriteLine(screen);
            _app.Do("tap Nearest tag");
            Assert.DoesNotContain("output power 15", ConsoleText());
            screen = _app.Do("tap Confirm");
            _out.WriteLine(screen);
            Assert.Equal("Nearest tag", Settings.GetString("CYNENIA_SELECTED_PRESET"));
            Assert.EndsWith("RFID reader CYNENIA: output power 15", ConsoleText().Trim());
            _app.Do("back");

            _app.Do("reader trigger");
            Assert.Contains("RFID reader CYNENIA: inventory at output power 15: " + Urc, ConsoleText());
            WaitFor(Urc);
            foreach (var setting in kept)
                Settings.Put(setting.Key, setting.Value);
            _app.Do("reader tags");
        }

        // J40: the Bluetooth scanner pairs by reading the pairing barcode the phone shows, the settings page shows it and
        // its battery, a code it scans is read into a tally, and the settings page disconnects it.
        [Fact]
        public async Task J40_BluetoothScannerPairsShowsBatteryReadsATubeAndDisconnects()
        {
            Listen();
            await Navigate("/NavigationPage/HomePage/AdvanceSettingsPage");   // phase2: the log-in reaches HomePage
            _app.Do("tap Zebra Scanner", "tap Connect", "type frame/entry 00:11:22:AA:BB:CC", "tap Confirm");
            WaitFor("ZebraScannerResetFactoryPage");
            _app.Do("tap background", "tap Next code", "tap Next code");
            WaitFor("== activity ZebraScannerPairingBarcodeActivity ==");
            _app.Do("scanner pair");
            Assert.DoesNotContain("ZebraScannerPairingBarcodeActivity", _app.Do(""));

            await Navigate("/NavigationPage/HomePage/AdvanceSettingsPage");
            string screen = _app.Do("tap Zebra Scanner");
            _out.WriteLine(screen);
            Assert.Contains(T("LabelDeviceConected"), screen);
            Assert.Contains(T("LabelZebraScannerBatteryLife"), screen);

            await OpenTally("5");
            _app.Do("tap +", "scanner scan " + Dataset);
            WaitFor("1. [");

            await Navigate("/NavigationPage/HomePage/AdvanceSettingsPage");
            _app.Do("tap Zebra Scanner", "tap " + T("LabelDisconnect"));
            WaitFor(T("Text_no_device_conected"));
            _app.Do("tap Reset Bluetooth address");
        }

        // J41: the laser button finds the meter and connects the one picked; a measurement reaches TallyPage, which, in
        // local mode, asks for the cloud; switched off and on, the meter is reconnected; the button lets it go.
        [Fact]
        public async Task J41_LaserMeterFoundConnectedMeasuresAndReconnects()
        {
            Listen();
            await OpenTally("4");
            _app.Do("tap LaserBtn");
            WaitFor("-- popup GenericList2Page --", 25);
            _app.Do("tap LASER-1");
            WaitFor(T("LabelPairedLaser"));

            _app.Do("meter key 12.15");
            WaitFor(T("LabelActiveInternetAndCloud"));
            _app.Do("tap Ok");

            _app.Do("meter off");
            Assert.True(WaitUntil(() => ConsoleText().Contains("Disconnected. Trying to reconnect...")));
            _app.Do("meter on");
            WaitFor(T("LabelPairedLaser"));
            Assert.Contains("Laser meter: reconnected", ConsoleText());
            _app.Do("tap LaserBtn");
            WaitFor(T("LabelUnpairLaser"));
        }
    }
}
