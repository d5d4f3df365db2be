using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using PipeTracer.ViewModels;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using Prism.Navigation;
using PipeTracerShared.Model.Token;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    // Tally work: TallyPage, MainTallyBarPage and their popups (J15-J25).
    [Collection("App")]
    public class JobsTallyTests
    {
        const string ValidUrc = "701000012345";

        // A typed URC carries its Verhoeff check digit first (Code.Validate).
        static readonly string ManualUrc = Verhoeff.GenerateVerhoeff("02000054321") + "02000054321";

        readonly AppFixture _app;
        readonly ITestOutputHelper _out;

        public JobsTallyTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
        }

        // An inbound tally holding the given tubes (stored as ArchivedTalliesPageViewModel stores read tubes), then opened.
        Tally OpenInboundTallyWithTubes(params string[] datasets)
        {
            Settings.Put("SELECTED_INPUT_DEVICE", ((int)DeviceScan.dpm_scanner).ToString());
            Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.Local).ToString());
            var tally = new TallyIn(Catalogs.GetTransports().First(), "TRUCK 1", "YARD A");
            Assert.True(Tallys.AddNewTally(tally));
            AddTubes(tally, datasets);
            TallyPageViewModel.Tally = tally;
            Run(() => Navigation.NavigateAsync("/NavigationPage/HomePage/TallyPage"));
            for (int i = 0; i < 40 && Vm<TallyPageViewModel>().TubesList.Count < datasets.Length; i++) Thread.Sleep(250);
            return tally;
        }

        // A running tally of two tubes a stand, created as RigOperationsPageViewModel creates it, then TallyPage opened.
        Tally OpenNewRunningTally(params string[] datasets)
        {
            Settings.Put("SELECTED_INPUT_DEVICE", ((int)DeviceScan.dpm_scanner).ToString());
            Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.Local).ToString());
            var type = DbAdapter.Instance.GetTallyRunningTypes().First(r => r.Id == 2);
            var tally = new TallyRunning("RIG 1", "WELL 1", string.Empty, string.Empty, 0, "CUSTOMER", type, string.Empty, 2, string.Empty);
            Assert.True(Tallys.AddNewTally(tally));
            AddTubes(tally, datasets);
            TallyPageViewModel.Tally = tally;
            Run(() => Navigation.NavigateAsync("/NavigationPage/HomePage/TallyPage"));
            for (int i = 0; i < 40 && Vm<TallyPageViewModel>().TubesList.Count < datasets.Length; i++) Thread.Sleep(250);
            return tally;
        }

        static void AddTubes(Tally tally, string[] datasets)
        {
            for (int i = 0; i < datasets.Length; i++)
            {
                var tube = new Tube(tally.Id, datasets[i], DateTime.Now, 0, 0, i + 1);
                tube.CreateCode();
                Assert.True(tally.AddTube(tube).Result);
            }
        }

        // A new inbound tally, created as YardOperationsPageViewModel.GotoTally creates it, then TallyPage opened.
        Tally OpenNewInboundTally(string inputDevice)
        {
            Settings.Put("SELECTED_INPUT_DEVICE", inputDevice);
            Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.Local).ToString());
            var tally = new TallyIn(Catalogs.GetTransports().First(), "TRUCK 1", "YARD A");
            Assert.True(Tallys.AddNewTally(tally));
            TallyPageViewModel.Tally = tally;
            Run(() => Navigation.NavigateAsync("/NavigationPage/HomePage/TallyPage"));
            return tally;
        }

        INavigationService Navigation => (INavigationService)_app.App.Container.Resolve(typeof(INavigationService));

        static string[] StoredUrcs(Tally tally)
        {
            var tubes = tally.GetTubes();
            tubes.ForEach(t => t.CreateCode());
            return tubes.Where(t => !t.IsStandHeader).Select(t => t.Id).ToArray();
        }

        // The view model of the page (or popup) on top.
        static T Vm<T>() where T : class
        {
            var popups = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack;
            foreach (var popup in popups.Reverse())
                if (popup.BindingContext is T popupVm)
                    return popupVm;
            Xamarin.Forms.Page page = Xamarin.Forms.Application.Current.MainPage;
            page = page.Navigation.ModalStack.LastOrDefault() ?? page;
            while (page is Xamarin.Forms.NavigationPage navigationPage)
                page = navigationPage.CurrentPage;
            return page.BindingContext as T ?? throw new InvalidOperationException(page.GetType().Name + " is shown");
        }

        // The screen once it shows text (the app's reads and popups run after short delays), or as it is after 10 s.
        string WaitFor(string text)
        {
            string screen = _app.WaitFor(text, 10);
            _out.WriteLine(screen);
            return screen;
        }

        static System.Collections.Generic.IEnumerable<Xamarin.Forms.Element> Descendants(Xamarin.Forms.Element element)
        {
            yield return element;
            foreach (var child in ((Xamarin.Forms.IElementController)element).LogicalChildren)
                foreach (var descendant in Descendants(child))
                    yield return descendant;
        }

        // Lets the page finish what it started on showing (the view models' Execute waits 500 ms first).
        void Settle()
        {
            Thread.Sleep(1000);
            _app.Do("");
        }

        void Run(Func<Task> action)
        {
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () => await action());
            _app.Do("");
        }

        static string cloudUrl, cloudData;

        // phase2: the fixture's cloud stand-in, the aggregator's token and a signed-in user (issue 12) serve this. The
        // cloud stand-in started as its program, on a free port; the token and user as a signed-in phone holds them.
        static void UseCloud()
        {
            if (cloudUrl == null)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                cloudUrl = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                cloudData = Path.Combine(Path.GetTempPath(), "pt-tally-cloud-" + Guid.NewGuid().ToString("N"));
                var start = new ProcessStartInfo("dotnet") { UseShellExecute = false };
                foreach (var argument in new[] { typeof(CloudServer.Program).Assembly.Location, "--urls", cloudUrl, "--data", cloudData })
                    start.ArgumentList.Add(argument);
                var process = Process.Start(start);
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => { try { process.Kill(); } catch { } };
                using (var http = new System.Net.Http.HttpClient())
                    for (int i = 0; i < 100; i++)
                    {
                        try { http.GetAsync(cloudUrl + "/files/none").Wait(); break; }
                        catch { Thread.Sleep(100); }
                    }
            }
            Settings.Put("URL_BASE_CYVAREL", cloudUrl);
            WSClient.TokenCYVAREL = new TokenResponse { Token_type = "Bearer", Access_token = "token", Expires_in = 3600 };
            Xamarin.Essentials.SecureStorage.SetAsync(WSClient.tokenKeyCYVAREL, DateTime.UtcNow.ToString()).Wait();
            FirebaseUser.SetCurrentUser(new FirebaseUserDetails("Ann Example", "EXAMPLE CO", "ann@example.com", "Spain", "Approved", "Yard", "", "Yard", "", "", "", "", "", "", "TRUE") { FirebaseUserID = "uid-ann" });
        }

        // J15: the DPM reader's keyboard wedge types the URC into MainActivity.OnKeyDown; the tube is read, filled and stored.
        // (Cloud attributes: with the cloud connection the read waits on the Microsoft token host, which is not rebuilt.)
        [Fact]
        public void J15_DpmKeyboardWedgeReadsATube()
        {
            var tally = OpenNewInboundTally(((int)DeviceScan.dpm_scanner).ToString());
            _app.Do("key " + ValidUrc);
            for (int i = 0; i < 40 && !tally.GetTubes().Any(); i++) Thread.Sleep(250);
            _app.Do("");
            Assert.Contains(ValidUrc, StoredUrcs(tally));
            Assert.Contains(Vm<TallyPageViewModel>().TubesList, t => t.Id == ValidUrc);
        }

        // J15: the volume key starts a camera read; the Cognex SDK's licence refuses, so the ZXing page opens.
        [Fact]
        public void J15_VolumeKeyWithCameraOpensTheZxingScanner()
        {
            OpenNewInboundTally(((int)DeviceScan.camera).ToString());
            _app.Do("volume");
            Assert.Contains("== CammeraScannerPage ==", WaitFor("== CammeraScannerPage =="));
        }

        // J16: the RFID reader's tags gathered in MassiveReadingPage; "Get Data" hands them back and TallyPage adds them.
        [Fact]
        public void J16_MassiveReadingAddsEveryTagRead()
        {
            var tally = OpenNewInboundTally(((int)DeviceScan.rfid_reader).ToString());
            _app.Do("tap Massive Reading");
            var massive = Vm<PipeTracer.ViewModels.Popups.MassiveReadingPageViewModel>();
            // What AddTubeCustomControlRender hands on for each tag the reader reports (the same tag twice counts once).
            massive.HandleResult(ValidUrc);
            massive.HandleResult(ManualUrc);
            massive.HandleResult(ValidUrc);
            Assert.Equal(2, massive.ReadeTubes.Count);
            _app.Do("tap Get Data");
            for (int i = 0; i < 40 && StoredUrcs(tally).Length < 2; i++) Thread.Sleep(250);
            Assert.Equal(new[] { ValidUrc, ManualUrc }, StoredUrcs(tally).OrderBy(u => u));
        }

        // J17: with manual entry the add button opens AddManualTubePage; a URC typed there becomes a tube of the tally.
        [Fact]
        public void J17_TubeAddedByHandWithItsUrc()
        {
            var tally = OpenNewInboundTally(((int)DeviceScan.manual).ToString());
            _app.Do("tap btnAddTubes");
            Assert.Contains("AddManualTubePage", WaitFor("AddManualTubePage"));
            Settle();
            // The user picks "by attributes", then "by URC" (the segmented stand-in raises no first selection).
            var segments = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Last().LogicalChildren
                .SelectMany(Descendants).OfType<Plugin.Segmented.Control.SegmentedControl>().Single();
            segments.SelectedSegment = 1;
            segments.SelectedSegment = 0;
            _app.Do("type UrcField " + ManualUrc);
            _app.Do("tap Add tube");
            for (int i = 0; i < 40 && StoredUrcs(tally).Length < 1; i++) Thread.Sleep(250);
            Assert.Equal(new[] { ManualUrc }, StoredUrcs(tally));
        }

        // J19: TubeDetailPage lists the tube's fields; Reference, Run Ready and Centralizers are each tapped and typed in
        // SingleTextEnterPage: the reference is stored with the tube, the other two are saved in the cloud for its URC.
        [Fact]
        public void J19_TubeDetailFieldsAreEdited()
        {
            var tally = OpenInboundTallyWithTubes(ValidUrc);
            UseCloud();
            var vm = Vm<TallyPageViewModel>();
            // phase2: the host taps the row's code (issue 13); `pick` reaches the row's checkbox today.
            vm.TubeDetailCommand.Execute(vm.TubesList.Single());
            Assert.Contains("URC | " + ValidUrc, WaitFor("URC | " + ValidUrc));
            foreach (var (field, value) in new[] { ("Reference", "REF-7"), ("Run Ready Number", "RR-9"), ("Centralizers", "4") })
            {
                _app.Do("tap " + field);
                Assert.Contains("-- popup SingleTextEnterPage", WaitFor("-- popup SingleTextEnterPage"));
                _app.Do("type entry " + value, "tap Confirm");
                for (int i = 0; i < 40 && Vm<TubeDetailPageViewModel>().IsBusy; i++) Thread.Sleep(250);
            }
            var tube = tally.GetTubes().Single();
            Assert.Equal("REF-7", tube.Reference);
            var pipe = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(cloudData, "state.json")))["pipes"][ValidUrc];
            Assert.Equal(new[] { "Centralizers=4", "run_ready#=RR-9" }, pipe["additionalData"].AsArray()
                .Select(d => (string)d["additionalDataName"] + "=" + (string)d["additionalDataValue"]).OrderBy(d => d, StringComparer.Ordinal));
        }

        // J20: the header's Edit opens EditContextDataPage; the header edited there (unit picker, final location) is
        // stored with the tally and shown in its header.
        [Fact]
        public void J20_EditedHeaderIsStored()
        {
            var tally = OpenNewInboundTally(((int)DeviceScan.dpm_scanner).ToString());
            _app.Do("tap Edit");
            WaitFor("== EditContextDataPage ==");
            Settle();
            // phase2: the host types into the final location entry by its label (issue 13); then the unit picker and Edit.
            Vm<EditContextDataPageViewModel>().ContextData.FinalLocation.Value = "YARD B";
            _app.Do("tap MyPicker");
            _app.Do("tap TRAIN");
            _app.Do("tap Edit");
            Assert.Contains("== TallyPage ==", WaitFor("== TallyPage =="));
            Assert.Contains("YARD B", _app.Do("tap arrorright.svg"));
            var stored = (TallyIn)Tallys.GetTally(tally.Id, tally.Type);
            Assert.Equal("YARD B", stored.FinalLocation);
            Assert.Equal(2, stored.Transport.Id);
        }

        // J23: moving a tube up in SortTubesPage stores the new order.
        [Fact]
        public void J23_SortTubesStoresTheNewOrder()
        {
            var tally = OpenInboundTallyWithTubes(ValidUrc, ManualUrc);
            _app.Do("tap Sort");
            Assert.Contains(ValidUrc, WaitFor("== SortTubesPage =="));
            // phase2: the host taps the row's up arrow (issue 13).
            var sort = Vm<object>();
            ((System.Windows.Input.ICommand)sort.GetType().GetProperty("SequentialToUpCommand").GetValue(sort)).Execute(1);
            Thread.Sleep(500);
            var tubes = tally.GetTubes();
            tubes.ForEach(t => t.CreateCode());
            Assert.Equal(2, tubes.Single(t => t.Id == ValidUrc).Sequential);
            Assert.Equal(1, tubes.Single(t => t.Id == ManualUrc).Sequential);
        }

        // J24: marked tubes are deleted from the tally once the user confirms.
        [Fact]
        public void J24_MarkedTubeIsDeleted()
        {
            var tally = OpenInboundTallyWithTubes(ValidUrc, ManualUrc);
            Vm<TallyPageViewModel>().TubesList.First(t => t.Id == ValidUrc).IsMarked = true;
            _app.Do("tap Delete");
            WaitFor("Yes");
            _app.Do("tap Yes");
            for (int i = 0; i < 20 && StoredUrcs(tally).Length > 1; i++) Thread.Sleep(250);
            Assert.Equal(new[] { ManualUrc }, StoredUrcs(tally));
        }

        // J21: with stands on, CreateStandPage gives the stand number and the tubes read next make up the stand, shown
        // as its header row; the stand is broken once the user confirms.
        [Fact]
        public void J21_StandIsMadeShownAndBroken()
        {
            var tally = OpenNewRunningTally();
            _app.Do("tap Stands Off");
            WaitFor("CreateStandPage");
            Settle();
            _app.Do("tap Confirm");
            Settle();
            foreach (var urc in new[] { ValidUrc, ManualUrc })
            {
                _app.Do("key " + urc);
                for (int i = 0; i < 20 && !StoredUrcs(tally).Contains(urc); i++) Thread.Sleep(250);
                Settle();
            }
            var tubes = tally.GetTubes();
            Assert.Contains(tubes, t => t.IsStandHeader);
            Assert.Equal(2, tubes.Count(t => !t.IsStandHeader && t.StandNumber == 1));
            Assert.Matches(@"1\. \[ \] \| Stand \| 1 \| .*X", WaitFor("Stand | 1"));

            // phase2: the host taps the header row's X (issue 13).
            Vm<TallyPageViewModel>().BreakStandCommand.Execute(1);
            WaitFor("Yes");
            Assert.DoesNotContain("Stand | 1", _app.Do("tap Yes"));
            Assert.All(tally.GetTubes(), t => Assert.Equal(0, t.StandNumber));
        }

        // J25: an archived reception tally picked in ImportTubesPage, two of its three tubes ticked in
        // SelectTallyRunningItemsPage: those two join the running tally.
        [Fact]
        public void J25_ChosenTubesAreImportedFromAReceptionTally()
        {
            const string OtherUrc = "701000099990";
            var reception = new TallyRunning("RIG 25", "WELL 1", string.Empty, string.Empty, 0, "CUSTOMER",
                DbAdapter.Instance.GetTallyRunningTypes().First(r => r.Id == 1), string.Empty, 0, string.Empty);
            Assert.True(Tallys.AddNewTally(reception));
            AddTubes(reception, new[] { ValidUrc, ManualUrc, OtherUrc });
            Assert.True(reception.Archive());

            var tally = OpenNewRunningTally();
            _app.Do("tap Import");
            WaitFor("RIG 25");
            Assert.Contains("== SelectTallyRunningItemsPage ==", _app.Do("tap RIG 25"));
            _app.Do("tap " + ValidUrc, "tap " + OtherUrc, "tap Accept");
            for (int i = 0; i < 40 && StoredUrcs(tally).Length < 2; i++) Thread.Sleep(250);
            Assert.Equal(new[] { ValidUrc, OtherUrc }, StoredUrcs(tally).OrderBy(u => u));
            Assert.Contains(OtherUrc, WaitFor(OtherUrc));
        }

        // J24: a tube ticked in a running tally is marked as surplus, stored so and shown in the surplus list.
        [Fact]
        public void J24_MarkedTubeBecomesSurplus()
        {
            var tally = OpenNewRunningTally(ValidUrc, ManualUrc);
            Settle();
            Assert.Contains("2. [ ] | 0 | " + ValidUrc, _app.Do(""));
            Assert.Contains("2. [x]", _app.Do("pick 2"));
            _app.Do("tap Mark as Surplus");
            for (int i = 0; i < 20 && !tally.GetTubes().Any(t => t.IsSurplus); i++) Thread.Sleep(250);
            var tubes = tally.GetTubes();
            tubes.ForEach(t => t.CreateCode());
            Assert.Equal(new[] { ValidUrc }, tubes.Where(t => t.IsSurplus).Select(t => t.Id));
            Assert.Matches(@"2\. .*Surplus \| 1 \| .*" + ValidUrc, WaitFor("Surplus | 1"));
        }

        // J18: editing a tube's length needs the cloud connection, then the UPDATE permission of the activation,
        // which this machine's licence check does not grant: the edit stops at each check, EditOverallLengthPage stays shut.
        [Fact]
        public void J18_EditLengthStopsAtTheConnectionAndLicenceChecks()
        {
            OpenInboundTallyWithTubes(ValidUrc);
            var vm = Vm<TallyPageViewModel>();
            vm.TubeDetailCommand.Execute(vm.TubesList.Single());
            WaitFor("== TubeDetailPage ==");
            Settle();
            var detail = Vm<TubeDetailPageViewModel>();

            detail.EditOverallLengthCommand.Execute("");
            Assert.Contains("connected to the Internet", WaitFor("connected to the Internet"));
            _app.Do("back");

            Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.Cloud).ToString());
            try
            {
                detail.EditOverallLengthCommand.Execute("");
                Settle();
                Assert.DoesNotContain("EditOverallLengthPage", _app.Host.Screen());
            }
            finally
            {
                Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.Local).ToString());
            }
        }

        // J22: in a sub-assembly URC creation tally, "Create Sub-Assembly" opens CreationSubAssemblyPage on the tally's tubes.
        [Fact]
        public void J22_CreateSubAssemblyOpensOnTheTallyTubes()
        {
            Settings.Put("SELECTED_INPUT_DEVICE", ((int)DeviceScan.dpm_scanner).ToString());
            Settings.Put("CONNECTION_SETTINGS", ((int)TypeConnection.Local).ToString());
            var tally = new TallyMarking(string.Empty, Catalogs.GetOrderType().First(o => o.Id == 3), string.Empty, string.Empty,
                new ProductFamily("13", "SUB-ASSEMBLIES", "014", true), BaptizerOperationType.MaterialTransformation);
            Assert.True(Tallys.AddNewTally(tally));
            // Whole version 001 datasets (see CoreDatasetTests): the page fills its ends from the tubes' connections.
            const string header001 = "001" + "01" + "244" + "0001" + "24448" + "05953" + "0004" + "1" + "0001" + "1" + "22082" + "110" + "001" + "00123456";
            AddTubes(tally, new[] { header001 + ValidUrc + "12150", header001 + ManualUrc + "11980" });
            TallyPageViewModel.Tally = tally;
            Run(() => Navigation.NavigateAsync("/NavigationPage/HomePage/TallyPage"));
            for (int i = 0; i < 40 && Vm<TallyPageViewModel>().TubesList.Count < 2; i++) Thread.Sleep(250);
            Settle();
            _app.Do("tap Create sub-assembly");
            Assert.Contains("== CreationSubAssemblyPage ==", WaitFor("== CreationSubAssemblyPage =="));
            Settle();
            Assert.Contains("BUTTRESS", _app.Host.Screen());
        }
    }
}
