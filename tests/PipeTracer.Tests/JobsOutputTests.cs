using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PipeTracer.ViewModels;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Xunit;
using Xunit.Abstractions;
using static PipeTracer.Tests.AppFixture;

namespace PipeTracer.Tests
{
    // Output of a tally: save, archive and send to the cloud and SAP, WellView, export, the baptizer template, and
    // the REA-JET and EBS markers (J26-J29, J31, J32), each from the app's start as a user does it.
    [Collection("App")]
    public class JobsOutputTests
    {
        // A version 001 dataset up to the URC (as in CoreDatasetTests), then URC and overall length.
        const string Header001 = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456";
        const string Urc = "701000012345";
        const string Dataset = Header001 + Urc + "12150";

        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        public JobsOutputTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
            ListenToConsole();
        }

        string WaitFor(string text, int seconds = 15)
        {
            string screen = _app.WaitFor(text, seconds);
            _out.WriteLine(screen);
            Assert.Contains(text, screen);
            return screen;
        }

        // Puts back, when the test ends, the settings that its taps change (one unset before is unset again).
        static Action Keep(params string[] keys)
        {
            var properties = Xamarin.Forms.Application.Current.Properties;
            var kept = keys.ToDictionary(k => k, k => properties.TryGetValue(k, out var value) ? value : null);
            return () =>
            {
                foreach (var setting in kept)
                    if (setting.Value == null)
                        properties.Remove(setting.Key);
                    else
                        properties[setting.Key] = setting.Value;
            };
        }

        // A new tally made from HomePage as the user makes it: the yard page's menu (the given tally type) or the rig
        // page, the header typed ("Label text" lines), Create tally; then, on TallyPage, the camera chosen as the scan
        // method, and each tube's dataset read by it (the camera page opens again after each tube). Gives the tally.
        Tally NewTally(string page, string tallyType, string[] header, params string[] datasets)
        {
            _app.Do("tap " + T(page));
            if (tallyType != null)
                _app.Do("tap " + T("LabelInboudTally"), "tap " + T(tallyType));
            _app.Do(header.Select(field => "type " + field).ToArray());
            _app.Do("tap " + T("ButtonCreateTally"));
            string screen = WaitFor("== TallyPage ==");
            if (datasets.Length > 0)
            {
                string scanMethod = Regex.Match(screen, @"label \(tap\): (.*)\r?\n\s*label \(tap\): " + T("LabelMassiveReading")).Groups[1].Value;
                _app.Do("tap " + scanMethod, "pick 1");
                foreach (var dataset in datasets)
                {
                    WaitFor("camera Camera: (scanning)");
                    _app.Do("camera " + dataset);
                }
                WaitFor("camera Camera: (scanning)");
                _app.Do("back");
            }
            WaitFor(datasets.Length + ". [");
            return TallyPageViewModel.Tally;
        }

        // The marker added as a connection in the print setup (Advance Settings, from the side bar) and chosen in the
        // side bar's printer list; HomePage is shown again.
        void AddMarker(string device, string name, string address, int port = 0)
        {
            _app.Do("tap sidebarbutton.svg", "tap " + T("LabelAdvanceSettings"), "tap " + T("LabelPrintSetup"), "tap " + T("LabelAddNewConnection"));
            _app.Do("tap " + T("LabelZebraPrinter"), "tap " + device);
            _app.Do("type Name Printer " + name, "type Email Address " + address);
            if (port > 0)
                _app.Do("type Port " + port);
            Assert.Contains(name, _app.Do("tap " + T("LabelConnect")));
            string sideBar = _app.Do("back", "back");
            string chosen = Regex.Match(sideBar, T("LabelSelectPrinter") + @"\r?\n\s*picker MyPicker: (.*)").Groups[1].Value;
            _app.Do("tap " + chosen, "tap " + name);
            Assert.Contains("picker MyPicker: " + name, _app.Do(""));
            _app.Do("tap sidebarbutton.svg");
        }

        // An inspection tally of one tube; Print asks for a marked tube, then the tube is marked in the list and Print tapped.
        string PrintTheMarkedTube()
        {
            NewTally("LabelYardOperations", "LabelInspectionTally", new[] { "Order Item OI-5", "Comment MARKED AT GATE" }, Dataset);
            _app.Do("tap " + T("LabelPrint"));
            WaitFor(T("Text_print_error_no_tubes_selected"));
            _app.Do("tap Ok", "pick 1");
            WaitFor("1. [x]");
            return _app.Do("tap " + T("LabelPrint"));
        }

        // J31: the marked tube marked by the REA-JET marker (stubs/Markers), added in the print setup and chosen in the
        // side bar: the logos, then the tube's telegram from the selected format.
        [Fact]
        public void J31_ReaJetMarksTheMarkedTube()
        {
            int port = FreePort();
            _ = Markers.Program.ServeReaJet(port);
            var restore = Keep("SELECTED_PRINTER", "SELECTED_INPUT_DEVICE");
            try
            {
                _app.Home();
                AddMarker("REA Jet Printer", "Marker " + port, "127.0.0.1", port);
                PrintTheMarkedTube();
                WaitFor(T("LabelPrintSucces"), 30);
                _app.Do("tap background");
                Assert.Matches("REA-JET prints: .*" + Urc, ConsoleText());
            }
            finally
            {
                restore();
            }
        }

        // A marker that does not answer is reported as a failed print.
        [Fact]
        public void PrintReportsAnUnreachableMarker()
        {
            int port = FreePort();
            var restore = Keep("SELECTED_PRINTER", "SELECTED_INPUT_DEVICE");
            try
            {
                _app.Home();
                AddMarker("REA Jet Printer", "Marker " + port, "127.0.0.1", port);
                PrintTheMarkedTube();
                WaitFor(T("LabelPrintFail"), 30);
                _app.Do("tap background");
            }
            finally
            {
                restore();
            }
        }

        static Task ebsCommands;

        // J32: the marked tube marked by the EBS marker: its fields uploaded as text files over HTTP, then the print
        // command over TCP (the stand-in prints the files it keeps).
        [Fact]
        public void J32_EbsMarksTheMarkedTube()
        {
            if (ebsCommands == null)
            {
                ebsCommands = Markers.Program.ServeEbsCommands(3121);
                _ = Markers.Program.ServeEbsUpload(80);
                WaitUntil(() => { try { new TcpClient("127.0.0.1", 80).Dispose(); return true; } catch { return false; } });
            }
            var restore = Keep("SELECTED_PRINTER", "SELECTED_INPUT_DEVICE");
            try
            {
                _app.Home();
                AddMarker("EBS Printer", "Ebs " + Guid.NewGuid().ToString("N").Substring(0, 6), "127.0.0.1");
                PrintTheMarkedTube();
                WaitFor(T("LabelPrintSucces"), 30);
                _app.Do("tap background");
            }
            finally
            {
                restore();
            }
            // The marker's ports (80, 3121) are the app's fixed ones: a marker stand-in run elsewhere on this machine may hold them.
            if (!ebsCommands.IsFaulted)
            {
                Assert.True(WaitUntil(() => ConsoleText().Contains("EBS prints URC.txt: " + Urc)));
                Assert.Contains("EBS prints HEAT.txt: 123456", ConsoleText());
            }
        }

        // J29: a baptizer tally (URC creation, material transformation) that another phone exported, imported from the
        // phone's files on Archived Tallies and opened; Send Template copies the embedded CSV to the app's files and shares it.
        [Fact]
        public void J29_SendTemplateSharesTheBaptizerCsv()
        {
            var family = Catalogs.GetProductFamilies().First();
            var orderType = Catalogs.GetOrderType().First(o => !o.ConsumeService);
            var exported = new TallyMarking("", orderType, "", "", family, BaptizerOperationType.MaterialTransformation);
            string file = Path.Combine(_app.DataDir, exported.Name + ".ptr");
            File.WriteAllText(file, JsonParser.Instance.EncodeTally(exported, new System.Collections.Generic.List<Tube>()));
            string path = Path.Combine(PipeTracerShared.Local.FileSystem.AppFilesFolderPath, "template_baptizer.csv");
            if (File.Exists(path))
                File.Delete(path);

            _app.Home();
            _app.Do("tap " + T("TitleArchivedTallies"));
            _app.Do("tap " + T("LabelImport"), "type file " + file, "tap Open");
            WaitFor(exported.Name);
            _app.Do("tap " + exported.Name, "tap " + T("LabelEditTally"));
            WaitFor("== TallyPage ==");
            _app.Do("tap " + T("LabelSendTemplate"));

            Assert.True(WaitUntil(() => ConsoleText().Contains("[share] Send template .csv baptizer: " + path)));
            Assert.Equal(ReadTemplate(), File.ReadAllText(path));
        }

        static string ReadTemplate()
        {
            using (var reader = new StreamReader(typeof(App).Assembly.GetManifestResourceStream("PipeTracer.Resources.files.template_baptizer.csv")))
                return reader.ReadToEnd();
        }

        // The tally saved: the user confirms the archive, then the offer to send its file (or presses back on it, which
        // answers No); the mail's attachment.
        string SaveAndSend(bool back = false)
        {
            _app.Do("tap " + T("LabelSaveTally"));
            WaitFor(T("Text_confirm_archive").Split('\n')[0]);
            _app.Do("tap " + T("LabelYes"));
            WaitFor(T("Text_ask_to_send").Split('{')[0], 30);
            string file = ViewModelBase._filePath;
            _app.Do(back ? "back" : "tap " + T("LabelYes"));
            WaitFor("== HomePage ==");
            Assert.True(back || WaitUntil(() => ConsoleText().Contains("[email] attachment: " + file)));
            return file;
        }

        // J26: an outbound tally saved, with the cloud connection and the Excel export chosen in the side bar and
        // "send to SAP" switched on in its header: the tally goes to the cloud (TDP aggregator) with its SAP flag, is
        // marked as on SAP, archived, and its Excel file holds the read tube; back on the offer to send it goes on as No.
        [Fact]
        public void J26_SaveArchivesAndSendsTheTallyToCloudAndSap()
        {
            var restore = Keep("CONNECTION_SETTINGS", "ATTACHMENTS", "SELECTED_INPUT_DEVICE");
            try
            {
                _app.Home();
                _app.Do("tap sidebarbutton.svg", "tap " + T("SegmentedConectionCloud"), "tap Excel", "tap sidebarbutton.svg");
                var tally = NewTally("LabelYardOperations", "LabelOutboundTally", new[] { "Destination Name RIG 7", "Origin Location YARD A" }, Dataset);
                _app.Do("tap arrorright.svg", "tap SendToSapSwitch");

                string file = SaveAndSend(back: true);

                Assert.EndsWith(".xlsx", file);
                using (var book = new ClosedXML.Excel.XLWorkbook(file))
                    Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == Urc);
                var saved = (TallyOut)Tallys.GetTally(tally.Id, tally.Type);
                Assert.True(saved.Archived);
                Assert.True(saved.IsTallyOnSap);
                var state = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(CloudData, "state.json")));
                var sent = state["tallies"].AsObject().Select(t => t.Value).Single(t => (string)t["PTR"]["name"] == saved.Name);
                Assert.Equal("True", (string)sent["integrationflag"]);
                Assert.Contains(Urc, sent["PTR"].ToJsonString());
            }
            finally
            {
                restore();
            }
        }

        // J28: a tally exported as the side bar's export option asks when it is archived: ZIP holds its tally file
        // (.ptr, the tally as JSON) and its Excel file, each holding the read tube; the user mails it.
        [Fact]
        public void J28_ExportsTheTallyAsAZipOfItsFiles()
        {
            var restore = Keep("ATTACHMENTS", "SELECTED_INPUT_DEVICE");
            try
            {
                _app.Home();
                _app.Do("tap sidebarbutton.svg", "tap ZIP", "tap sidebarbutton.svg");
                NewTally("LabelYardOperations", "LabelInspectionTally", new[] { "Order Item OI-6", "Comment EXPORTED" }, Dataset);

                string file = SaveAndSend();

                Assert.EndsWith(".zip", file);
                using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
                {
                    Assert.Equal(new[] { ".ptr", ".xlsx" }, zip.Entries.Select(e => Path.GetExtension(e.Name)).OrderBy(e => e));
                    using (var ptr = new StreamReader(zip.Entries.Single(e => e.Name.EndsWith(".ptr")).Open()))
                        Assert.Contains(Urc, ptr.ReadToEnd());
                    using (var excel = new MemoryStream())
                    {
                        zip.Entries.Single(e => e.Name.EndsWith(".xlsx")).Open().CopyTo(excel);
                        using (var book = new ClosedXML.Excel.XLWorkbook(excel))
                            Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == Urc);
                    }
                }
            }
            finally
            {
                restore();
            }
        }

        // J27: a running tally sent to WellView (stubs/CloudServer stands in for it): the user signs in to WellView in
        // Advance Settings, makes a running tally on the rig page, reads three tubes and saves it, and picks "send to
        // WellView"; SendWellViewPage offers the user's profiles and that profile's libraries; a well WellView doesn't
        // hold gets the page's message, one it holds is picked and the tally sent: WellView holds the casing, its
        // component and each tube's tally row; a depth that is no number is refused first.
        [Fact]
        public void J27_RunningTallySentToWellView()
        {
            _app.UseCloud();
            File.WriteAllText(Path.Combine(CloudData, "wellview.json"),
                "{\"wells\": [{\"idwell\": \"W9\", \"wellname\": \"WELL 9\"}], \"profiles\": {\"All Data\": [\"Production Casing\", \"Surface Casing\"]}}");
            var restore = Keep("IsAuthWellView", "AppProfile", "SELECTED_INPUT_DEVICE");
            try
            {
                _app.Home();
                _app.Do("tap sidebarbutton.svg", "tap " + T("LabelAdvanceSettings"), "tap " + T("LabelLoginWellView"));
                WaitFor(T("Text_Wellview_login_successful"));
                _app.Do("tap Ok", "back", "tap sidebarbutton.svg");

                string[] urcs = { Urc, "101000012346", "201000012344" };
                NewTally("LabelRigOperations", null, new[] { "Rig RIG 7", "Well WELL 9" }, urcs.Select(u => Header001 + u + "12150").ToArray());
                _app.Do("tap " + T("LabelSaveTally"));
                WaitFor(T("Text_confirm_archive").Split('\n')[0]);
                _app.Do("tap " + T("LabelYes"));
                WaitFor(T("LabelSendToWellView").ToUpper(), 30);
                _app.Do("tap " + T("LabelSendToWellView").ToUpper());
                WaitFor(T("Text_message_wellview").Split('\n')[0]);
                _app.Do("tap " + T("LabelConfirm"));
                WaitFor("== SendWellViewPage ==");
                WaitFor("All Data");
                _app.Do("tap All Data");
                WaitFor("MyPicker: Production Casing");
                _app.Do("tap Production Casing", "pick 2");

                _app.Do("type frame/entry NOWHERE", "tap serchimage.svg");
                WaitFor(T("Text_wellview_well_not_found").Trim());
                _app.Do("tap Ok", "type frame/entry well", "tap serchimage.svg");
                WaitFor("-- popup GenericList2Page");
                _app.Do("tap WELL 9");
                // A depth that is no number is refused and nothing is sent.
                _app.Do("type DephText 1.2.3", "tap " + T("LabelSendWellView"));
                WaitFor(T("Text_deph_invalid"));
                _app.Do("tap Ok");
                _app.Do("type DephText 1200");
                _app.Do("tap " + T("LabelSendWellView"));

                WaitFor("== TallyPage ==");
                Assert.Equal(TallyPageViewModel.Tally.Id, Settings.GetString("LastTallySendWellView"));
                var well = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(CloudData, "state.json")))["wellview"]["W9"];
                var casing = well["wvcas"].AsArray().Single();
                Assert.Equal("Surface Casing", (string)casing["des"]);
                Assert.Equal(1200, (double)casing["depthbtm"]);
                var component = well["wvcascomp"].AsArray().Single();
                Assert.Equal((string)casing["idrec"], (string)component["idrecparent"]);
                Assert.Equal(3, (long)component["joints"]);
                var rows = well["wvcascomptally"].AsArray();
                Assert.Equal(urcs.OrderBy(u => u), rows.Select(r => (string)r["refid"]).OrderBy(u => u));
                Assert.All(rows, r => Assert.Equal((string)component["idrec"], (string)r["idrecparent"]));
            }
            finally
            {
                restore();
            }
        }
    }
}
