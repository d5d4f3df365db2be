using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using PipeTracer.ViewModels;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    // Tally work as a user does it from HomePage: the yard's or the rig's tally made and opened, tubes read by the DPM
    // reader's keyboard wedge, the camera, the RFID reader or typed; TallyPage, TubeDetailPage and their popups (J15-J25).
    [Collection("App")]
    public class JobsTallyTests : IDisposable
    {
        // A version 001 dataset up to the URC (as in CoreDatasetTests); the URC and the overall length in cm follow.
        const string Header001 = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456";

        // URCs carry their Verhoeff check digit first (Code.Validate); these are read by this class only.
        static string Urc(string number) => Verhoeff.GenerateVerhoeff(number) + number;
        static readonly string CloudUrc = Urc("01500000015"), Urc2 = Urc("01500000016"), Urc3 = Urc("01500000017"),
            SubaUrc = Urc("01500000018"), DetailUrc = Urc("01500000019"), Urc4 = Urc("01500000020");
        static readonly string CloudDataset = Header001 + CloudUrc + "12150";

        readonly AppFixture _app;
        readonly ITestOutputHelper _out;
        readonly string _inputDevice = Settings.GetString("SELECTED_INPUT_DEVICE"), _connection = Settings.GetString("CONNECTION_SETTINGS");

        public JobsTallyTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
            // The DPM reader: on Android the scan method list leaves it out (TallyPageViewModel.SelectScanMethod), so a run
            // gives it as the host's `--set SELECTED_INPUT_DEVICE=4` does.
            Settings.Put("SELECTED_INPUT_DEVICE", ((int)PipeTracerShared.Enums.DeviceScan.dpm_scanner).ToString());
        }

        // The scan method and the connection the user chose are put back.
        public void Dispose()
        {
            Settings.Put("SELECTED_INPUT_DEVICE", _inputDevice);
            Settings.Put("CONNECTION_SETTINGS", _connection);
        }

        string WaitFor(string text, int seconds = 15)
        {
            string screen = _app.WaitFor(text, seconds);
            _out.WriteLine(screen);
            Assert.Contains(text, screen);
            return screen;
        }

        // A tally made as a user makes it from HomePage, on the side bar's cloud connection: Yard Operations' inbound tally
        // with its unit name and final location typed, or Rig Operations' tally with the header given; TallyPage opens on
        // it. Gives the tally the app made.
        Tally NewTally(params string[] rigHeader)
        {
            _app.Home();
            _app.Do("tap sidebarbutton.svg", "tap " + AppFixture.T("SegmentedConectionCloud"), "tap sidebarbutton.svg");
            bool rig = rigHeader.Length > 0;
            _app.Do("tap " + AppFixture.T(rig ? "LabelRigOperations" : "LabelYardOperations"));
            WaitFor(rig ? "== RigOperationsPage ==" : "== YardOperationsPage ==");
            _app.Do(rig ? rigHeader : new[] { "type Unit Name is required UNIT 1", "type Final location YARD A" });
            _app.Do("tap " + AppFixture.T("ButtonCreateTally"));
            WaitFor("== TallyPage ==");
            return TallyPageViewModel.Tally;
        }

        // The DPM reader reads a tube's URC: TallyPage lists the tube.
        string Read(string urc)
        {
            _app.Do("key " + urc);
            return WaitFor(urc);
        }

        // The scan method picked in the list its label opens: the label of the method in use (by default the DPM reader,
        // given by the run).
        string ChooseScanMethod(string method, string inUse = null)
        {
            _app.Do("tap " + (inUse ?? AppFixture.T("Text_using_zebra_scanner")));
            WaitFor("-- popup GenericList2Page");
            return _app.Do("tap " + method);
        }

        // The RFID reader paired with the phone, picked as scan method and then among the paired devices. Gives the
        // label the connected reader shows.
        string ConnectReader(string inUse = null)
        {
            _app.Do("pair CYNENIA 00:11:22:33:44:55");
            ChooseScanMethod("RFID READER", inUse);
            WaitFor("CYNENIA");
            _app.Do("tap CYNENIA");
            string connected = string.Format(AppFixture.T("Text_connected_to"), "CYNENIA");
            WaitFor(connected);
            return connected;
        }

        // The tally's tubes as the app stored them, with their URC.
        static List<Tube> Stored(Tally tally)
        {
            var tubes = Tallys.GetTally(tally.Id, tally.Type).GetTubes();
            tubes.ForEach(t => t.CreateCode());
            return tubes;
        }

        // Pipes the company's cloud holds (as the mill's baptism and the URC creation put them): a casing tube, and a
        // sub-assembly with its number and description.
        void PipesOnCloud()
        {
            string baptism = $$$"""
                {"ViewURCList": [{"ViewURC": {"URC": "{{{CloudUrc}}}", "Dataset": "{{{CloudDataset}}}"}},
                 {"ViewURC": {"URC": "{{{SubaUrc}}}", "Dataset": "014{{{SubaUrc}}}13121902000100010001110", "AdditionalData": [
                  {"AdditionalDataName": "SubAssNumber", "AdditionalDataValue": "SA-1"},
                  {"AdditionalDataName": "SubAssDescription", "AdditionalDataValue": "TWO JOINTS"},
                  {"AdditionalDataName": "Dataset", "AdditionalDataUM": "1", "AdditionalDataValue": "999{{{SubaPart1}}}"},
                  {"AdditionalDataName": "Dataset", "AdditionalDataUM": "2", "AdditionalDataValue": "999{{{SubaPart2}}}"}]}}]}
                """;
            using (var http = new HttpClient())
                http.PostAsync(_app.UseCloud() + "/Aggregator/BaptismSave", new StringContent(baptism)).Result.EnsureSuccessStatusCode();
        }

        // J15: the DPM reader's keyboard wedge reads a bare URC: the tube is added with the dataset the cloud holds for it.
        // The camera picked as scan method, the volume key starts it, and it reads a whole dataset. The RFID reader picked
        // shows its read-barcode button, which reads two codes; another scan method disconnects it and the button goes.
        [Fact]
        public void J15_TubesReadByTheDpmReaderAndTheCamera()
        {
            PipesOnCloud();
            var tally = NewTally();
            // The row shows the cloud's overall length, 12.15 m, then the running length, in the units the phone shows.
            Assert.Matches(CloudUrc + @" \| (39\.862|12\.150) \| Running \((ft|m)\) \| (39\.501|12\.040) \|", Read(CloudUrc));
            Assert.Equal(CloudDataset, Stored(tally).Single().Dataset);

            ChooseScanMethod("CAMERA");
            WaitFor("camera Camera: (scanning)");
            _app.Do("back");
            WaitFor("== TallyPage ==");
            _app.Do("volume");
            WaitFor("camera Camera: (scanning)");
            _app.Do("camera " + Header001 + Urc2 + "11980");
            Assert.True(AppFixture.WaitUntil(() => Stored(tally).Count == 2));
            WaitFor("camera Camera: (scanning)");
            _app.Do("back");
            Assert.Matches(Urc2 + @" \| (39\.304|11\.980) \| Running \((ft|m)\) \| (38\.944|11\.870) \|", WaitFor(Urc2));
            Assert.Equal(new[] { CloudDataset, Header001 + Urc2 + "11980" }, Stored(tally).OrderBy(t => t.Sequential).Select(t => t.Dataset));

            string connected = ConnectReader(AppFixture.T("Text_using_camera"));
            foreach (var urc in new[] { Urc3, Urc4 })
            {
                WaitFor("tap-area (tap): qrcode.svg");
                _app.Do("reader barcode " + Header001 + urc + "12150", "tap qrcode.svg");
                WaitFor(urc);
            }
            Assert.Equal(new[] { Urc3, Urc4 }, Stored(tally).OrderBy(t => t.Sequential).Skip(2).Select(t => t.Id));
            ChooseScanMethod("CAMERA", connected);
            WaitFor("camera Camera: (scanning)");
            _app.Do("back");
            Assert.DoesNotContain("qrcode.svg", WaitFor("== TallyPage =="));
            Assert.Contains("not connected", _app.Do("reader trigger"));
        }

        // J16: with the RFID reader as scan method (picked among the paired devices), Massive Reading gathers the tag each
        // pull of the reader's trigger reads, each tag once; Get Data adds them all to the tally.
        [Fact]
        public void J16_MassiveReadingAddsEveryTagRead()
        {
            var tally = NewTally();
            ConnectReader();
            _app.Do("tap Massive Reading");
            foreach (var urc in new[] { Urc2, Urc3, Urc2 })
                _app.Do("reader tags " + urc, "reader trigger");
            string gathered = WaitFor("2. ");
            Assert.DoesNotContain("3. ", gathered);
            _app.Do("tap Get Data");
            Assert.Contains(Urc2, WaitFor(Urc3));
            Assert.Equal(new[] { Urc2, Urc3 }.OrderBy(u => u), Stored(tally).Select(t => t.Id).OrderBy(u => u));
            _app.Do("reader tags");
        }

        // J17: with manual entry as scan method AddManualTubePage opens on "Add by URC" with its URC field; the URC typed
        // there becomes a tube.
        [Fact]
        public void J17_TubeAddedByHandWithItsUrc()
        {
            var tally = NewTally();
            ChooseScanMethod("MANUAL ENTRY");
            Assert.Contains("entry UrcField", WaitFor("-- popup AddManualTubePage"));
            _app.Do("type URC " + Urc2, "tap " + AppFixture.T("ButtonAddTube"));
            Assert.DoesNotContain("AddManualTubePage", WaitFor("1. [ ] | 0 | " + Urc2));
            Assert.Equal(new[] { Urc2 }, Stored(tally).Select(t => t.Id));
        }

        // J18: a tube's length is edited from the laser meter's measurement on TubeDetailPage (or its Adjust, which only
        // the activation's UPDATE permission shows): with no network it stops at the connection check; with it, at the
        // permission, which this phone's activation does not grant: EditOverallLengthPage stays shut, the length as read.
        [Fact]
        public void J18_LengthEditStopsAtTheConnectionAndPermissionChecks()
        {
            PipesOnCloud();
            var tally = NewTally();
            Read(CloudUrc);
            _app.Do("tap LaserBtn");
            WaitFor("LASER-1");
            _app.Do("tap LASER-1");
            WaitFor(AppFixture.T("LabelPairedLaser"));
            _app.Do("tap " + CloudUrc);
            Assert.DoesNotContain(AppFixture.T("LabelAdjust"), WaitFor("== TubeDetailPage =="));

            try
            {
                _app.Do("network off", "meter key 11.5");
                WaitFor(AppFixture.T("LabelActiveInternetAndCloud"));
                _app.Do("tap Ok", "network on", "meter key 11.5");
                Thread.Sleep(1000);
                string screen = _app.Do("");
                Assert.DoesNotContain(AppFixture.T("LabelActiveInternetAndCloud"), screen);
                Assert.DoesNotContain("EditOverallLengthPage", screen);
                Assert.Equal(CloudDataset, Stored(tally).Single().Dataset);
            }
            finally
            {
                // The meter is let go on TallyPage.
                _app.Do("network on", "back", "tap LaserBtn");
                WaitFor(AppFixture.T("LabelUnpairLaser"));
            }
        }

        // J19: TubeDetailPage of a read tube: Reference, Run Ready Number and Centralizers are each tapped and typed in
        // SingleTextEnterPage and shown; the reference is stored with the tube, the other two are saved in the cloud.
        [Fact]
        public void J19_TubeDetailFieldsAreEdited()
        {
            var tally = NewTally();
            Read(DetailUrc);
            _app.Do("tap " + DetailUrc);
            WaitFor("== TubeDetailPage ==");
            foreach (var (field, value) in new[] { ("Reference", "REF-7"), ("Run Ready Number", "RR-9"), ("Centralizers", "4") })
            {
                _app.Do("tap " + field);
                WaitFor("-- popup SingleTextEnterPage");
                _app.Do("type entry " + value, "tap Confirm");
                WaitFor(field + " | " + value);
            }
            Assert.Equal("REF-7", Stored(tally).Single().Reference);
            var pipe = System.Text.Json.Nodes.JsonNode.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(AppFixture.CloudData, "state.json")))["pipes"][DetailUrc];
            Assert.Equal(new[] { "Centralizers=4", "run_ready#=RR-9" }, pipe["additionalData"].AsArray()
                .Select(d => (string)d["additionalDataName"] + "=" + (string)d["additionalDataValue"]).OrderBy(d => d, StringComparer.Ordinal));
        }

        // J20: the header's Edit opens EditContextDataPage; the unit and final location edited there are stored and shown.
        [Fact]
        public void J20_EditedHeaderIsStoredAndShown()
        {
            var tally = NewTally();
            _app.Do("tap Edit");
            WaitFor("== EditContextDataPage ==");
            _app.Do("tap MyPicker", "tap TRAIN", "type Final location YARD B", "tap Edit");
            WaitFor("== TallyPage ==");
            string header = _app.Do("tap arrorright.svg");
            Assert.Contains("detailContextData: TRAIN", header);
            Assert.Contains("detailContextData: YARD B", header);
            var stored = (TallyIn)Tallys.GetTally(tally.Id, tally.Type);
            Assert.Equal(("YARD B", 2), (stored.FinalLocation, stored.Transport.Id));
        }

        // J21: in a running tally with stands, CreateStandPage gives the stand number; the tubes read next make up the
        // stand, shown under its header row, whose X breaks it once the user confirms.
        [Fact]
        public void J21_StandIsMadeShownAndBroken()
        {
            var tally = NewTally("type Rig rig 7", "type Well well 9", "tap " + AppFixture.T("SegmentedOn"));
            _app.Do("tap " + AppFixture.T("LabelStandsOff"));
            WaitFor("-- popup CreateStandPage");
            _app.Do("tap Confirm");
            Read(Urc2);
            Assert.Matches(@"1\. \[ \] \| Stand \| 1 \| .*X", Read(Urc3));
            var tubes = Stored(tally);
            Assert.Equal((1, 2), (tubes.Count(t => t.IsStandHeader), tubes.Count(t => !t.IsStandHeader && t.StandNumber == 1)));

            _app.Do("tap X");
            WaitFor("-- popup ConfirmationDialog");
            Assert.DoesNotContain("Stand | 1", _app.Do("tap Yes"));
            Assert.All(Stored(tally), t => Assert.Equal(0, t.StandNumber));
        }

        // The two components the cloud's sub-assembly lists ('999' and their URC) beside its 014 dataset: BOX and BUTTRESS
        // at the top, PIN and BUTTRESS with a make-up loss at the bottom, 12.19 m over all.
        static readonly string SubaPart1 = Urc("01500000221"), SubaPart2 = Urc("01500000222");

        // J22: a sub-assembly the cloud holds (made by the URC creation, which only the activation's URC creator permission
        // offers) is read: it is stored with its components linked to it, whose rows it unfolds; its row is marked
        // Sub-assembly, which opens SubAssembliesDetailsPage with its number, description and the fields of its dataset;
        // breaking it needs that permission too: Break is not offered. Refresh then runs through.
        [Fact]
        public void J22_SubAssemblyReadShowsItsDetails()
        {
            PipesOnCloud();
            var tally = NewTally();
            Assert.Matches(SubaUrc + @" \| Sub-assembly \| (39\.993|12\.190) \| Running \((ft|m)\) \| (39\.633|12\.080) \|", Read(SubaUrc));
            var stored = Stored(tally);
            Assert.Equal((SubaUrc, "SA-1"), stored.Where(t => t.IsSubAssembly).Select(t => (t.Id, t.SubAssemblyNumber)).Single());
            Assert.Equal(new[] { SubaPart1, SubaPart2 }.OrderBy(u => u), stored.Where(t => t.SubAssemblyId == SubaUrc).Select(t => t.Id).OrderBy(u => u));
            // Its arrow unfolds its components' rows and folds them again.
            Assert.Contains(SubaPart1, _app.Do("tap pickerarrow.svg"));
            Assert.DoesNotContain(SubaPart1, _app.Do("tap pickerarrow.svg"));
            _app.Do("tap Sub-assembly");
            string details = WaitFor("== SubAssembliesDetailsPage ==");
            Assert.Contains("label: SA-1", details);
            Assert.Contains("\"TWO JOINTS\"", details);
            Assert.Matches(@"SUB-ASSEMBLIES(.|\n)*Overall Length \| \((ft|m)\) \| (39\.993|12\.190)(.|\n)*End TOP \| BOX(.|\n)*Connection TOP \| BUTTRESS"
                + @"(.|\n)*End BOTTOM \| PIN(.|\n)*Connection BOTTOM \| BUTTRESS", details);
            Assert.DoesNotContain(AppFixture.T("LabelBreakSuba"), details);
            _app.Do("back");
            Assert.DoesNotContain("-- ", _app.Do("tap " + AppFixture.T("LabelRefresh")));
        }

        // J23: in a running tally's SortTubesPage the first tube read is moved up; TallyPage lists it first and the new
        // order is stored. Then the other tube's position is typed in its row's entry, and Return moves it up. On TallyPage
        // the first row's ticked joint number is edited, and Return stores it.
        [Fact]
        public void J23_SortedTubesAreStoredInTheNewOrder()
        {
            var tally = NewTally("type Rig rig 23", "type Well well 23");
            Read(Urc2);
            Read(Urc3);
            _app.Do("tap Sort");
            Assert.Matches(Urc3 + "(.|\n)*" + Urc2, WaitFor("== SortTubesPage =="));
            // Each row has its up arrow, then its down arrow: the third is the second row's (the first tube read) up arrow.
            _app.Do("tap arrorright.svg #3", "back");
            Assert.Matches(Urc2 + "(.|\n)*" + Urc3, WaitFor("== TallyPage =="));
            Assert.Equal(new[] { Urc3, Urc2 }, Stored(tally).OrderBy(t => t.Sequential).Select(t => t.Id));

            _app.Do("tap Sort");
            WaitFor("== SortTubesPage ==");
            Assert.Matches(Urc3 + "(.|\n)*" + Urc2, _app.Do("type #2 2", "return"));
            _app.Do("back");
            _app.Do("tap [ ] #1", "type #1 7", "return");
            WaitFor("1. [ ] | 7 | " + Urc3);
            Assert.Equal(7, Stored(tally).Single(t => t.Id == Urc3).JointNumber);
        }

        // J24: in a running tally a ticked tube is marked as surplus and listed under Surplus; another ticked tube is
        // deleted once the user confirms.
        [Fact]
        public void J24_MarkedTubesBecomeSurplusOrAreDeleted()
        {
            var tally = NewTally("type Rig rig 7", "type Well well 9");
            Read(Urc2);
            Read(Urc3);
            _app.Do("tap [ ] #2", "tap Mark as Surplus");
            Assert.Matches(@"2\. \[ \] \| Surplus \| 1 \| .*" + Urc2, WaitFor("Surplus | 1"));
            _app.Do("tap [ ] #1", "tap Delete");
            WaitFor("-- popup ConfirmationDialog");
            Assert.DoesNotContain(Urc3, _app.Do("tap Yes"));
            Assert.Equal(new[] { (Urc2, true) }, Stored(tally).Select(t => (t.Id, t.IsSurplus)));
        }

        // J25: a reception tally of three tubes is saved and archived; a running tally imports two of them, ticked in
        // SelectTallyRunningItemsPage.
        [Fact]
        public void J25_TwoOfThreeTubesImportedFromAReceptionTally()
        {
            NewTally("tap " + AppFixture.T("LabelRunningTally"), "tap " + AppFixture.T("LabelReceptionTally"), "type Rig rig 25", "type Well well 1");
            foreach (var urc in new[] { Urc2, Urc3, Urc4 })
                Read(urc);
            // The app keeps the material reference an earlier tally set (a running tally doesn't clear it): where the
            // tubes differ from it, the user goes on with them.
            _app.Do("tap Save Tally");
            if (WaitFor("-- popup ConfirmationDialog").Contains(AppFixture.T("Text_confirm_save_tally_wity_multiple_items")))
                _app.Do("tap Yes");
            WaitFor(AppFixture.T("Text_confirm_archive"));
            _app.Do("tap Yes");
            WaitFor("try sending");
            _app.Do("tap No");
            WaitFor("== HomePage ==");

            var tally = NewTally("type Rig rig 26", "type Well well 1");
            _app.Do("tap Import");
            WaitFor("RIG 25");
            _app.Do("tap RIG 25");
            WaitFor("== SelectTallyRunningItemsPage ==");
            _app.Do("tap " + Urc2, "tap " + Urc4, "tap Accept");
            Assert.DoesNotContain(Urc3, WaitFor(Urc4));
            Assert.Equal(new[] { Urc2, Urc4 }.OrderBy(u => u), Stored(tally).Select(t => t.Id).OrderBy(u => u));
        }
    }
}
