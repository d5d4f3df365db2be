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

        // J30: a marked tube printed on the selected Zebra network printer: the label goes through IZebraPrinter
        // (MainActivity -> ZebraHandler) to the 005 binding's TcpConnection, a device whose Java calls reach the plain
        // stand-in (never connected), so the page reports the failed print.
        [Fact]
        public async Task J30_ZebraPrintReachesThePrinterBinding()
        {
            var connection = new PipeTracerShared.Zebra.ZebraConnection(Guid.NewGuid().ToString(), "Zebra", "127.0.0.1", 9100, true, "", PipeTracerShared.Zebra.ConnectionType.Network, false);
            Assert.True(DbAdapter.Instance.AddZebraConnection(connection));
            DbAdapter.Instance.UpdateSelectedZebraConnection(connection.Id);
            await OpenTallyWithTube(Inbound());
            ChoosePrinter(connection.Id);
            Settings.Put("ZEBRA_SELECTED_PRINT_TYPE", "");

            Mark();
            _app.Do("tap " + T("LabelPrint"));

            WaitFor(T("LabelPrintFail"));
            Assert.Contains("device=zebra, result=error", ConsoleText());
        }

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

        // J33: writing the marked tube's tag with the RFID reader: with no reader connected, the renderer's
        // CyneniaHandler (004 binding) is not connected and the page asks for the reader among the paired devices.
        [Fact]
        public async Task J33_RfidWriteAsksForTheReader()
        {
            await OpenTallyWithTube(Inbound());
            ChoosePrinter("cynenia");

            Mark();
            _app.Do("tap " + T("LabelPrint"));

            WaitFor("-- popup GenericList2Page --");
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

        static string cloudUrl, cloudData;

        // The cloud stand-in (stubs/CloudServer) run as its own program on a free port; the app's URL settings point
        // at it. The client-credentials tokens come from the Microsoft identity platform, a sign-in host that is not
        // rebuilt: the app's token cache holds the tokens that host hands out.
        static void UseCloud()
        {
            if (cloudUrl == null)
            {
                cloudUrl = "http://127.0.0.1:" + FreePort();
                cloudData = Path.Combine(Path.GetTempPath(), "pt-output-cloud-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(cloudData);
                var start = new System.Diagnostics.ProcessStartInfo("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
                foreach (var argument in new[] { typeof(CloudServer.Program).Assembly.Location, "--urls", cloudUrl, "--data", cloudData })
                    start.ArgumentList.Add(argument);
                var process = System.Diagnostics.Process.Start(start);
                process.OutputDataReceived += (sender, e) => { };
                process.BeginOutputReadLine();
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => { try { process.Kill(); } catch { } };
                using (var http = new System.Net.Http.HttpClient())
                    WaitUntil(() => { try { http.GetAsync(cloudUrl + "/files/none").Wait(); return true; } catch { return false; } });
            }
            Settings.Put("URL_BASE_TDP", cloudUrl);
            Settings.Put("URL_BASE_CYVAREL", cloudUrl);
            Xamarin.Essentials.Connectivity.NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet;
            PipeTracerShared.Services.WSClient.TokenTDP = new PipeTracerShared.Model.Token.TokenResponse { Token_type = "Bearer", Access_token = "token", Expires_in = 3600 };
            Xamarin.Essentials.SecureStorage.SetAsync(PipeTracerShared.Services.WSClient.tokenKeyTDP, DateTime.UtcNow.ToString()).Wait();
            PipeTracerShared.Services.WSClient.TokenCYVAREL = new PipeTracerShared.Model.Token.TokenResponse { Token_type = "Bearer", Access_token = "token", Expires_in = 3600 };
            Xamarin.Essentials.SecureStorage.SetAsync(PipeTracerShared.Services.WSClient.tokenKeyCYVAREL, DateTime.UtcNow.ToString()).Wait();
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
            UseCloud();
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
            var state = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(cloudData, "state.json")));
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

        // J27: "send to WellView" picked as the send method: the reminder popup, confirmed, takes the tally page on to
        // SendWellViewPage with the tally's well.
        [Fact]
        public async Task J27_WellViewReminderLeadsToSendWellViewPage()
        {
            var vm = await OpenTallyWithTube(Inbound(), false);
            Settings.Put("DontShowMessaggeWellView", "");

            await vm._navigationService.NavigateAsync("SendWellViewReminderPage");
            WaitFor(T("Text_message_wellview").Split('\n')[0]);
            _app.Do("tap " + T("LabelConfirm"));

            WaitFor("== SendWellViewPage ==");
            Assert.Equal("False", Settings.GetString("DontShowMessaggeWellView"));
            var sendPage = (SendWellViewPageViewModel)((Xamarin.Forms.NavigationPage)_app.App.MainPage).CurrentPage.BindingContext;
            Assert.Equal(vm.ContextData.ContextDataValue_Two, sendPage.WellText);
        }
    }
}
