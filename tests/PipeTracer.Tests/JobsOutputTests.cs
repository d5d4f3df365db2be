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
using PipeTracerShared.ReaJet;
using PipeTracerShared.Enums;
using PipeTracerShared.Utilities;
using Prism.Ioc;
using Prism.Navigation;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    [Collection("App")]
    public class JobsOutputTests
    {
        // A version 001 dataset up to the URC (as in CoreDatasetTests), then URC and overall length.
        const string Header001 = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456";
        const string Urc = "701000012345";

        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        public JobsOutputTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        // Console lines of this process (the device stand-ins print what they receive).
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
        }

        static Tee console;

        // Listens to the console from now on (other tests may have put their own writer in place).
        static void ListenToConsole()
        {
            if (Console.Out != console)
                Console.SetOut(console = new Tee(Console.Out));
        }

        static string ConsoleText() => console.Text;

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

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

        // The tally open on TallyPage, as the creation page leaves it (Tallys.AddNewTally, then TallyPage), with one
        // tube read by the DPM reader's keyboard wedge; local mode, so that no cloud look-up is made.
        async Task<TallyPageViewModel> OpenTallyWithTube(Tally tally, bool readTube = true)
        {
            ListenToConsole();
            while (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
            Settings.Put("CONNECTION_SETTINGS", "1");
            Settings.Put("SELECTED_INPUT_DEVICE", "4");
            var navigation = _app.App.Container.Resolve<INavigationService>();
            Assert.True((await navigation.NavigateAsync("/NavigationPage/HomePage")).Success);
            Assert.True(Tallys.AddNewTally(tally));
            TallyPageViewModel.Tally = tally;
            Assert.True((await navigation.NavigateAsync("TallyPage")).Success);
            WaitFor("== TallyPage ==");
            if (readTube)
            {
                _app.Host.Execute("key " + Header001 + Urc + "12150");
                WaitFor("1. [");
                Assert.True(WaitUntil(() => !_app.Host.Screen().Contains("(busy)")));
            }
            var page = ((Xamarin.Forms.NavigationPage)_app.App.MainPage).CurrentPage;
            return (TallyPageViewModel)page.BindingContext;
        }

        static DateTime lastTally;

        // A new inbound tally; its name carries its creation time to the second, and an archived name is unique.
        static TallyIn Inbound()
        {
            while (DateTime.Now.ToString("yyyyMMddHHmmss") == lastTally.ToString("yyyyMMddHHmmss"))
                Thread.Sleep(100);
            lastTally = DateTime.Now;
            return new TallyIn(Catalogs.GetTransports().First(), "Truck 1", "Rack A");
        }

        // The read tube marked in the list, as the user taps it.
        void Mark()
        {
            _app.Do("pick 1");
            WaitFor("1. [x]");
        }

        // The printer chosen in the side bar's printer list, as SettingsSideBarPage chooses it (a connection saved on
        // ConnectionsPage is its type's selected one).
        void ChoosePrinter(string id)
        {
            var sideBar = _app.App.Container.Resolve<SettingsSideBarPageViewModel>();
            sideBar.SelectedPrinter = DbAdapter.Instance.GetPrinterConnections().Single(p => p.Id == id);
        }

        static readonly System.Resources.ResourceManager Texts = new System.Resources.ResourceManager("PipeTracer.Globalization.LenguageResource", typeof(App).Assembly);

        static string T(string key) => Texts.GetString(key);

        // J31: the marked tube marked by the REA-JET marker: the logos, then the tube's telegram from the selected format.
        [Fact]
        public async Task J31_ReaJetMarksTheMarkedTube()
        {
            int port = FreePort();
            _ = Markers.Program.ServeReaJet(port);
            var connection = new REAJetConnection(Guid.NewGuid().ToString(), "REA-JET", "127.0.0.1", port, true);
            Assert.True(DbAdapter.Instance.AddREAJetConnection(connection));
            DbAdapter.Instance.UpdateSelectedREAJetConnection(connection.Id);
            await OpenTallyWithTube(Inbound());
            ChoosePrinter(connection.Id);

            Mark();
            _app.Do("tap " + T("LabelPrint"));

            WaitFor(T("LabelPrintSucces"), 30);
            Assert.Matches("REA-JET prints: .*" + Urc, ConsoleText());
        }

        // Printing rests on marked tubes and on the marker's answer: with no tube marked nothing is sent, and a
        // marker that does not answer is reported as a failed print.
        [Fact]
        public async Task PrintNeedsAMarkedTubeAndReportsAnUnreachableMarker()
        {
            var connection = new REAJetConnection(Guid.NewGuid().ToString(), "REA-JET", "127.0.0.1", FreePort(), true);
            Assert.True(DbAdapter.Instance.AddREAJetConnection(connection));
            DbAdapter.Instance.UpdateSelectedREAJetConnection(connection.Id);
            await OpenTallyWithTube(Inbound());
            ChoosePrinter(connection.Id);

            _app.Do("tap " + T("LabelPrint"));
            WaitFor(T("Text_print_error_no_tubes_selected"));
            _app.Do("tap Ok");

            Mark();
            _app.Do("tap " + T("LabelPrint"));
            WaitFor(T("LabelPrintFail"), 30);
        }

        static Task ebsCommands;

        // J32: the marked tube marked by the EBS marker: its fields uploaded as text files over HTTP, then the print
        // command over TCP (the stand-in prints the files it keeps).
        [Fact]
        public async Task J32_EbsMarksTheMarkedTube()
        {
            if (ebsCommands == null)
            {
                ebsCommands = Markers.Program.ServeEbsCommands(3121);
                _ = Markers.Program.ServeEbsUpload(80);
                WaitUntil(() => { try { new TcpClient("127.0.0.1", 80).Dispose(); return true; } catch { return false; } });
            }
            var connection = new PipeTracerShared.EBS.EBSConnection(Guid.NewGuid().ToString(), "EBS", "127.0.0.1", true);
            Assert.True(DbAdapter.Instance.AddEBSConnection(connection));
            DbAdapter.Instance.UpdateSelectedEBSConnection(connection.Id);
            await OpenTallyWithTube(Inbound());
            ChoosePrinter(connection.Id);

            Mark();
            _app.Do("tap " + T("LabelPrint"));

            WaitFor(T("LabelPrintSucces"), 30);
            // The command port (3121) is the app's fixed one: a marker stand-in run elsewhere on this machine may hold it.
            if (!ebsCommands.IsFaulted)
            {
                Assert.True(WaitUntil(() => ConsoleText().Contains("EBS prints URC.txt: " + Urc)));
                Assert.Contains("EBS prints HEAT.txt: 123456", ConsoleText());
            }
        }

        // J29: the baptizer template (an embedded CSV) copied to the app's files folder and shared.
        [Fact]
        public async Task J29_SendTemplateSharesTheBaptizerCsv()
        {
            var family = Catalogs.GetProductFamilies().First();
            var orderType = Catalogs.GetOrderType().First(o => !o.ConsumeService);
            var tally = new TallyMarking("", orderType, "", "", family, BaptizerOperationType.MaterialTransformation);
            await OpenTallyWithTube(tally, false);
            string path = Path.Combine(PipeTracerShared.Local.FileSystem.AppFilesFolderPath, "template_baptizer.csv");
            if (File.Exists(path))
                File.Delete(path);

            _app.Do("tap " + T("LabelSendTemplate"));

            Assert.True(WaitUntil(() => ConsoleText().Contains("[share] Send template .csv baptizer: " + path)));
            Assert.NotEmpty(File.ReadAllText(path));
        }

        static void SignedIn()
        {
            FirebaseUser.SetCurrentUser(new FirebaseUserDetails("Ann Example", "EXAMPLE CO", "ann@example.com", "Spain", "Approved", "Yard", "", "Yard", "", "", "", "", "", "", "TRUE") { FirebaseUserID = "uid-ann" });
        }

        // J26: an outbound tally saved with "send to SAP" switched on: the user confirms, the tally goes to the cloud
        // (TDP aggregator) with its SAP flag, is marked as on SAP, archived, and its Excel file is mailed.
        [Fact]
        public async Task J26_SaveArchivesAndSendsTheTallyToCloudAndSap()
        {
            var tally = new TallyOut(Catalogs.GetDestinations().First(), "Rig 7", "Yard A");
            await OpenTallyWithTube(tally);
            _app.UseCloud();
            Xamarin.Essentials.Connectivity.NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet;
            SignedIn();
            Settings.Put("CONNECTION_SETTINGS", "2");
            Settings.Put("ATTACHMENTS", "0");
            _app.Do("tap arrorright.svg", "tap SendToSapSwitch");

            _app.Do("tap " + T("LabelSaveTally"));
            WaitFor(T("Text_confirm_archive").Split('\n')[0]);
            _app.Do("tap " + T("LabelYes"));
            WaitFor(T("Text_ask_to_send").Split('{')[0], 30);
            _app.Do("tap " + T("LabelYes"));

            Assert.True(WaitUntil(() => ConsoleText().Contains("[email] attachment: " + ViewModelBase._filePath)));
            Assert.EndsWith(".xlsx", ViewModelBase._filePath);
            var saved = (TallyOut)Tallys.GetTally(tally.Id, tally.Type);
            Assert.True(saved.Archived);
            Assert.True(saved.IsTallyOnSap);
            var state = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(AppFixture.CloudData, "state.json")));
            var sent = state["tallies"].AsObject().Select(t => t.Value).Single(t => (string)t["PTR"]["name"] == saved.Name);
            Assert.Equal("True", (string)sent["integrationflag"]);
            Assert.Contains(Urc, sent["PTR"].ToJsonString());
        }

        // J28: a tally exported as the ATTACHMENTS setting asks when it is archived (local mode): its Excel file, its
        // tally file (.ptr, the tally as JSON) or both in a zip; the user mails it.
        [Theory]
        [InlineData("0", ".xlsx")]
        [InlineData("1", ".ptr")]
        [InlineData("2", ".zip")]
        public async Task J28_ExportsTheTallyAsTheSettingAsks(string attachments, string extension)
        {
            await OpenTallyWithTube(Inbound());
            Settings.Put("ATTACHMENTS", attachments);

            _app.Do("tap " + T("LabelSaveTally"));
            WaitFor(T("Text_confirm_archive").Split('\n')[0]);
            _app.Do("tap " + T("LabelYes"));
            WaitFor(T("Text_ask_to_send").Split('{')[0], 30);
            _app.Do("tap " + T("LabelYes"));

            string file = ViewModelBase._filePath;
            Assert.True(WaitUntil(() => ConsoleText().Contains("[email] attachment: " + file)));
            Assert.EndsWith(extension, file);
            if (extension == ".xlsx")
                using (var book = new ClosedXML.Excel.XLWorkbook(file))
                    Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == Urc);
            if (extension == ".ptr")
                Assert.Contains(Urc, File.ReadAllText(file));
            if (extension == ".zip")
                using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
                    Assert.Equal(new[] { ".ptr", ".xlsx" }, zip.Entries.Select(e => Path.GetExtension(e.Name)).OrderBy(e => e));
        }

        // J27: a running tally sent to WellView (stubs/CloudServer stands in for it): the user signs in to WellView,
        // saves a running tally of three tubes and picks "send to WellView"; SendWellViewPage offers the user's profiles
        // and that profile's libraries; a well WellView doesn't hold gets the page's message, one it holds is picked and
        // the tally sent: WellView holds the casing, its component and each tube's tally row.
        [Fact]
        public async Task J27_RunningTallySentToWellView()
        {
            _app.UseCloud();
            File.WriteAllText(Path.Combine(AppFixture.CloudData, "wellview.json"),
                "{\"wells\": [{\"idwell\": \"W9\", \"wellname\": \"WELL 9\"}], \"profiles\": {\"All Data\": [\"Production Casing\", \"Surface Casing\"]}}");
            var keys = new[] { "IsAuthWellView", "AppProfile" };
            var kept = keys.ToDictionary(k => k, Settings.GetString);
            Settings.Put("AppProfile", "");
            try
            {
                // phase2: the log-in and the menu reach AdvanceSettingsPage.
                _app.Show("/NavigationPage/HomePage/AdvanceSettingsPage");
                _app.Do("tap " + T("LabelLoginWellView"));
                WaitFor(T("Text_Wellview_login_successful"));
                Assert.True(Settings.GetBool("IsAuthWellView"));
                _app.Do("tap Ok");

                // phase2: the log-in, HomePage and the rig operations open a new running tally, and the reader reads
                // its tubes (J15); here they are stored as the tally page stores read tubes.
                Settings.Put("CONNECTION_SETTINGS", "1");
                var navigation = _app.App.Container.Resolve<INavigationService>();
                Assert.True((await navigation.NavigateAsync("/NavigationPage/HomePage")).Success);
                var tally = new TallyRunning("RIG 7", "WELL 9", "", "", 0);
                Assert.True(Tallys.AddNewTally(tally));
                string[] urcs = { Urc, "101000012346", "201000012344" };
                for (int i = 0; i < urcs.Length; i++)
                {
                    var tube = new Tube(tally.Id, Header001 + urcs[i] + "12150", DateTime.Now, 0, 0, i + 1);
                    tube.CreateCode();
                    Assert.True(await tally.AddTube(tube));
                }
                TallyPageViewModel.Tally = tally;
                Assert.True((await navigation.NavigateAsync("TallyPage")).Success);
                WaitFor("3. [");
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
                _app.Do("type DephText 1200");
                _app.Do("tap " + T("LabelSendWellView"));

                WaitFor("== TallyPage ==");
                Assert.Equal(TallyPageViewModel.Tally.Id, Settings.GetString("LastTallySendWellView"));
                var well = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(AppFixture.CloudData, "state.json")))["wellview"]["W9"];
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
                foreach (var setting in kept)
                    Settings.Put(setting.Key, setting.Value);
            }
        }
    }
}
