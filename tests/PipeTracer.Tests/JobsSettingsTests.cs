using System;
using System.Linq;
using System.Threading.Tasks;
using PipeTracer.ViewModels;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Prism.Ioc;
using Prism.Navigation;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    // Archive, files, settings and devices (J34-J45), through the running app as the host shows it.
    [Collection("App")]
    public class JobsSettingsTests
    {
        readonly AppFixture _app;
        readonly ITestOutputHelper _out;
        public JobsSettingsTests(AppFixture app, ITestOutputHelper output) { _app = app; _out = output; }

        // phase2: a log-in from LogInPage reaches HomePage; the tests tap their way from there instead.
        async Task<string> Go(string uri)
        {
            var result = await _app.App.Container.Resolve<INavigationService>().NavigateAsync(uri);
            if (result.Exception != null) _out.WriteLine("NAV " + uri + ": " + result.Exception);
            return _app.Host.Execute("");
        }

        // "TEXT #K" (or TEXT) for the control showing text that the screen lists under the row showing row.
        static string Under(string screen, string row, string text)
        {
            var lines = screen.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            int at = lines.FindIndex(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\s+\d+\. ") && l.Contains(row));
            string line = lines.Skip(at + 1).First(l => l.Contains(": " + text));
            return line.Contains(" #") ? text + line.Substring(line.LastIndexOf(" #")) : text;
        }

        // The archived tallies that show the searched text.
        async Task<string> Archived(string search)
        {
            await Go("/NavigationPage/HomePage/ArchivedTalliesPage");
            return _app.Do("type Search Pipes " + search);
        }

        // The screen once it shows text (the app answers some taps on a background task).
        string WaitFor(string text, int seconds = 30) => _app.WaitFor(text, seconds);

        object PageNow()
        {
            var main = _app.App.MainPage;
            return main is Xamarin.Forms.NavigationPage nav ? nav.CurrentPage : main;
        }

        // Tally names carry the second they were made in, and a name is archived once.
        static Tally ArchivedInbound(string unitName)
        {
            System.Threading.Thread.Sleep(1100);
            var tally = new TallyIn(Catalogs.GetTransports().First(), unitName, "YARD Z");
            Assert.True(Tallys.AddNewTally(tally));
            Assert.True(tally.Archive());
            return tally;
        }

        // J34: the archived tally is listed, found by search, opened (menu) and given a new version, which opens TallyPage.
        [Fact]
        public async Task J34_ArchivedTallyListedSearchedAndNewVersionOpened()
        {
            var other = ArchivedInbound("OTHER UNIT");
            var tally = ArchivedInbound("ARCH UNIT " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper());
            string screen = await Go("/NavigationPage/HomePage/ArchivedTalliesPage");
            Assert.Contains(tally.NameWithVersion, screen);
            Assert.Contains(other.NameWithVersion, screen);

            screen = _app.Do("type Search Pipes " + tally.ContextData[1].Value.ToLower());
            _out.WriteLine(screen);
            Assert.Contains(tally.NameWithVersion, screen);
            Assert.DoesNotContain(other.NameWithVersion, screen);

            screen = _app.Do("tap " + tally.NameWithVersion);
            _out.WriteLine(screen);
            Assert.Contains("-- popup MenuOptionsArchivedTalliesPage --", screen);
            screen = _app.Do("tap Create new version");
            System.Threading.Thread.Sleep(500);
            screen = _app.Do("");
            _out.WriteLine(screen);
            Assert.Contains("== TallyPage ==", screen);
            Assert.Equal(1, PipeTracerShared.Model.DataBase.DbAdapter.Instance.GetLastVersionNumberOfTally(tally.Id));
            Assert.NotEqual(tally.Id, TallyPageViewModel.Tally.Id);
        }

        // J34: checked archived tallies are deleted after the user confirms; a "No" keeps them.
        [Fact]
        public async Task J34_DeleteCheckedArchivedTallyAfterConfirmation()
        {
            var tally = ArchivedInbound("DELETE ME");
            await Archived("delete me");
            _app.Do("tap [ ]");

            string screen = _app.Do("tap Delete");
            _out.WriteLine(screen);
            _app.Do("tap No");
            Assert.Contains(Tallys.GetArchivedTallys(), t => t.Id == tally.Id);

            _app.Do("tap Delete");
            screen = _app.Do("tap Yes");
            _out.WriteLine(screen);
            Assert.DoesNotContain(tally.NameWithVersion, screen);
            Assert.DoesNotContain(Tallys.GetArchivedTallys(), t => t.Id == tally.Id);
        }

        // J34: a checked archived tally is shared as a tally file by e-mail; after it is deleted, Import brings it
        // back from that file on the phone.
        [Fact]
        public async Task J34_ShareTallyFileThenImportItBack()
        {
            var tally = ArchivedInbound("SHARE UNIT");
            await Go("/NavigationPage/HomePage");
            _app.Do("tap sidebarbutton.svg", "tap PTR", "tap sidebarbutton.svg");
            await Archived("share unit");
            _app.Do("tap [ ]");
            var console = Console.Out;
            var written = new System.IO.StringWriter();
            Console.SetOut(written);
            try
            {
                _app.Do("tap Share");
                for (int i = 0; i < 240 && !written.ToString().Contains("[email] attachment:"); i++)
                    System.Threading.Thread.Sleep(250);
            }
            finally
            {
                Console.SetOut(console);
            }
            var file = written.ToString().Split('\n').Single(l => l.StartsWith("[email] attachment:")).Substring("[email] attachment:".Length).Trim();
            Assert.EndsWith(".ptr", file);
            Assert.True(System.IO.File.Exists(file));

            await Archived("share unit");
            _app.Do("tap [ ]", "tap Delete");
            Assert.DoesNotContain(tally.NameWithVersion, _app.Do("tap Yes"));
            Xamarin.Essentials.FilePicker.HostFilePath = file;
            _app.Do("tap Import");
            string screen = WaitFor(tally.NameWithVersion);
            _out.WriteLine(screen);
            Assert.Contains(tally.NameWithVersion, screen);
            Assert.Contains(Tallys.GetArchivedTallys(), t => t.Name == tally.Name);
            Settings.Put("ATTACHMENTS", "0");
        }

        // J34: an archived reception tally offers "Create running tally", which opens RigOperationsPage for it.
        [Fact]
        public async Task J34_RunningTallyFromReception()
        {
            System.Threading.Thread.Sleep(1100);
            var reception = PipeTracerShared.Model.DataBase.DbAdapter.Instance.GetTallyRunningTypes().First(r => r.Id == 1);
            var tally = new TallyRunning("RIG 7", "WELL 9R", "", "", 0, "ACME", reception, string.Empty, 0, string.Empty);
            Assert.True(Tallys.AddNewTally(tally));
            Assert.True(tally.Archive());
            await Archived("well 9r");
            _app.Do("tap " + tally.NameWithVersion);
            string screen = WaitFor("Create running tally");
            Assert.Contains("Create running tally", screen);
            screen = _app.Do("tap Create running tally");
            screen = WaitFor("== RigOperationsPage ==");
            _out.WriteLine(screen);
            Assert.Contains("== RigOperationsPage ==", screen);
            Assert.Equal(tally.Id, TallyPageViewModel.Tally.Id);
        }

        // The remote configuration a run provides to the Firebase Remote Config stand-in, and the SETTINGS_FIREBASE
        // entries (the hidden config would hold them) that name its parameters.
        string RemoteConfig(string fileServer)
        {
            var dir = System.IO.Path.Combine(_app.DataDir, "remote-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            var file = System.IO.Path.Combine(dir, "remoteconfig.json");
            var config = new Newtonsoft.Json.Linq.JObject
            {
                ["Repositories"] = Newtonsoft.Json.JsonConvert.SerializeObject(new[]
                {
                    new { Id = "r-spec", RepositoryId = 21, Name = "Specs", Url = fileServer + "specs/", LocalFolder = "Specs" },
                }),
                ["FilesMetadata"] = Newtonsoft.Json.JsonConvert.SerializeObject(new[]
                {
                    new { Id = "f-1", FileName = "casing.pdf", CreatedDate = "2026-01-02T00:00:00", LastUpdatedDate = "2026-02-03T00:00:00",
                          DeletedFlag = false, Order = 1, RepositoryId = 21, Type = "pdf", Label = "Casing Spec", OffLineFlag = false, Variables = new object[0] },
                }),
                ["ZPLFormats"] = Newtonsoft.Json.JsonConvert.SerializeObject(new[]
                {
                    new { CLAVE = "ZPL_REMOTE_1", DATA = new { LABEL = "Remote label", ZPL = "^XA^FD{URC}^FS^XZ" } },
                }),
                ["AddDataLabels"] = Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    EventData = new[] { new { AliasName = "REMOTE_ALIAS", AliasValue = "Remote alias", AliasUom = "", _id = "1", Type = "s" } },
                }),
            };
            System.IO.File.WriteAllText(file, config.ToString());
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = file;
            Settings.Put("SETTINGS_FIREBASE", "Repositories|FilesMetadata|ZPLFormats|AddDataLabels|ExcelFormatsList");
            return dir;
        }

        static void LeaveRemoteConfig(string settings)
        {
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = null;
            Settings.Put("SETTINGS_FIREBASE", settings);
        }

        // J44: master data read from remote config lands in the database: repositories, files, ZPL formats, data labels.
        [Fact]
        public async Task J44_SyncMasterDataStoresRemoteConfig()
        {
            string settings = Settings.GetString("SETTINGS_FIREBASE");
            RemoteConfig("http://127.0.0.1:1/files/");
            await PipeTracerShared.Services.WSClient.SyncMasterData();
            LeaveRemoteConfig(settings);
            var db = PipeTracerShared.Model.DataBase.DbAdapter.Instance;
            Assert.Contains(db.GetRepositories(), r => r.RepositoryId == 21 && r.Name == "Specs");
            Assert.Contains(db.GetManagedFiles(), f => f.FileName == "casing.pdf" && f.RepositoryId == 21);
            Assert.Contains(db.GetZPLFormats(), f => f.Id == "ZPL_REMOTE_1");
            Assert.Contains(db.GetDataLabels(), l => l.Id == "REMOTE_ALIAS");
        }

        // A stand-in program of stubs/ started as its Program allows.
        static System.Diagnostics.Process StartProject(string name, params string[] args)
        {
            var start = new System.Diagnostics.ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var a in new[] { System.IO.Path.Combine(AppContext.BaseDirectory, name + ".dll") }.Concat(args))
                start.ArgumentList.Add(a);
            var process = System.Diagnostics.Process.Start(start);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        static void WaitForPort(int port)
        {
            for (int i = 0; i < 240; i++)
            {
                try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) return; }
                catch (Exception) { System.Threading.Thread.Sleep(500); }
            }
            throw new TimeoutException("nothing listens on " + port);
        }

        // The cloud stand-in (stubs/CloudServer) started as its Program allows, serving the files under dataDir/files.
        static System.Diagnostics.Process StartCloud(string dataDir, out string baseUrl)
        {
            int port = 15000 + new Random().Next(4000);
            baseUrl = $"http://127.0.0.1:{port}";
            var start = new System.Diagnostics.ProcessStartInfo("dotnet")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            foreach (var a in new[] { typeof(CloudServer.Program).Assembly.Location, "--urls", baseUrl, "--data", dataDir })
                start.ArgumentList.Add(a);
            var process = System.Diagnostics.Process.Start(start);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            using (var http = new System.Net.Http.HttpClient())
            {
                for (int i = 0; i < 240; i++)
                {
                    try { http.GetAsync(baseUrl + "/files/none").Wait(); return process; }
                    catch (Exception) { System.Threading.Thread.Sleep(500); }
                }
            }
            process.Kill(true);
            throw new TimeoutException("CloudServer did not start");
        }

        // J35: the file manager syncs its repositories from remote config, opens one, downloads a file from the
        // file server (CloudServer), shows it to open, and deletes it after the user confirms.
        [Fact]
        public async Task J35_FileManagerDownloadsOpensAndDeletesAFile()
        {
            var cloudData = System.IO.Path.Combine(_app.DataDir, "cloud-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(cloudData, "files", "specs"));
            System.IO.File.WriteAllText(System.IO.Path.Combine(cloudData, "files", "specs", "casing.pdf"), "%PDF-1.4 casing");
            var cloud = StartCloud(cloudData, out string baseUrl);
            try
            {
                PipeTracerShared.Model.DataBase.DbAdapter.Instance.DeleteRepository("r-spec");
                string settings = Settings.GetString("SETTINGS_FIREBASE");
                RemoteConfig(baseUrl + "/files/");
                await PipeTracerShared.Services.WSClient.SyncMasterData(); // as MainActivity does at start
                LeaveRemoteConfig(settings);
                string screen = await Go("/NavigationPage/HomePage/FileManagerPage");
                _out.WriteLine(screen);
                screen = _app.Do("tap Specs");
                _out.WriteLine(screen);
                Assert.Contains("Casing Spec", screen);
                _app.Do("tap Download");
                screen = WaitFor("Open");
                _out.WriteLine(screen);
                Assert.Contains("Open", screen);
                var local = PipeTracerShared.Model.DataBase.DbAdapter.Instance.GetManagedFiles().First(f => f.FileName == "casing.pdf").LocalFilePath;
                Assert.Equal("%PDF-1.4 casing", System.IO.File.ReadAllText(local));

                _app.Do("tap " + Under(screen, "Casing Spec", "[ ]"));
                _app.Do("tap Delete");
                WaitFor("button: Yes");
                screen = _app.Do("tap Yes");
                _out.WriteLine(screen);
                Assert.False(System.IO.File.Exists(local));
            }
            finally
            {
                cloud.Kill(true);
            }
        }

        // J36: the side bar's quick settings: connection mode, attachments, units, decimal separator, printer, then Advance Settings.
        [Fact]
        public async Task J36_SideBarQuickSettingsAreKept()
        {
            await Go("/NavigationPage/HomePage");
            string screen = _app.Do("tap sidebarbutton.svg");
            Assert.Contains("Units of Measure", screen);
            _app.Do("tap Off");
            _app.Do("tap ZIP");
            _app.Do("tap IMP");
            _app.Do("tap Comma");
            Assert.Equal(0, Settings.GetInt("CONNECTION_SETTINGS"));
            Assert.Equal(2, Settings.GetInt("ATTACHMENTS"));
            Assert.Equal(2, UnitsSystems.Instance.Current.Id);
            Assert.Equal(1, Settings.GetInt("EXCEL_DECIMAL_SEPARATOR"));
            _app.Do("tap MET");
            _app.Do("tap Cloud");
            _app.Do("tap Excel");
            _app.Do("tap Dot");
            Assert.Equal(1, UnitsSystems.Instance.Current.Id);
            Assert.Equal(2, Settings.GetInt("CONNECTION_SETTINGS"));
            Assert.Equal(0, Settings.GetInt("EXCEL_DECIMAL_SEPARATOR"));

            screen = _app.Do("tap Advance Settings");
            _out.WriteLine(screen);
            Assert.Contains("== AdvanceSettingsPage ==", screen);
        }

        // J37: advanced settings: the dark theme and a language are applied (HomePage shown again), and the
        // e-mail setup, technical support, database and reading setup pages open from it.
        [Fact]
        public async Task J37_AdvanceSettingsThemeLanguageAndPages()
        {
            await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
            var light = _app.App.Resources["PrimaryColor"];
            string screen = _app.Do("tap Dark");
            _out.WriteLine(screen);
            Assert.Contains("== HomePage ==", screen);
            Assert.Equal("Dark", _app.App.Properties["ThemeSelected"]);
            Assert.NotEqual(light, _app.App.Resources["PrimaryColor"]);
            await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
            _app.Do("tap Light");
            Assert.Equal(light, _app.App.Resources["PrimaryColor"]);

            await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
            _app.Do("tap English");
            screen = _app.Do("tap Spanish");
            _out.WriteLine(screen);
            Assert.Contains("== HomePage ==", screen);
            Assert.Equal("Spanish", _app.App.Properties["LenguageSelected"]);
            var resources = typeof(App).Assembly.GetType("PipeTracer.Globalization.LenguageResource");
            var culture = (System.Globalization.CultureInfo)resources.GetProperty("Culture", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            Assert.Equal("es", culture.TwoLetterISOLanguageName);
            await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
            _app.Do("tap Spanish");
            _app.Do("tap English");
            Assert.Equal("English", _app.App.Properties["LenguageSelected"]);

            foreach (var (label, page) in new[] { ("Email Setup", "EmailSetpPage"), ("Technical Support", "TechnicalSupportPage"), ("Database Settings", "DataBseSettingsPage"), ("Reading setup", "ReadingSetupPage") })
            {
                await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
                screen = _app.Do("tap " + label);
                _out.WriteLine(screen);
                Assert.Contains(page, screen);
            }
        }

        // J43: Database Settings > Update Database downloads the catalogue zip from the DB-file URL (CloudServer),
        // unpacks it (AndroidDbUpdater) and replaces the catalogues (DbUpdater); Restore Database brings the old ones back.
        [Fact]
        public async Task J43_CatalogueUpdateAndRestore()
        {
            var cloudData = System.IO.Path.Combine(_app.DataDir, "cloud-" + Guid.NewGuid().ToString("N"));
            var db = System.IO.Path.Combine(cloudData, "db");
            System.IO.Directory.CreateDirectory(db);
            var csv = new System.Text.StringBuilder("CATALOG_ID,ATRIBUTTE_ID,ATTRIBUTE_DESC,STATUS\n");
            var tables = new[] { "manufacture_norm", "grade", "type_of_thread", "recommended_thread_compound", "product_family" };
            for (int i = 0; i < tables.Length; i++)
                foreach (var item in Catalogs.GetItems(tables[i]))
                    csv.Append($"{i + 1},{item.Code},\"{item.Description}\",\n");
            csv.Append("2,99,\"Q125\",\n");
            using (var zip = System.IO.Compression.ZipFile.Open(System.IO.Path.Combine(db, "ProductAttribute2.zip"), System.IO.Compression.ZipArchiveMode.Create))
            using (var writer = new System.IO.StreamWriter(zip.CreateEntry("ProductAttribute2.csv").Open()))
                writer.Write(csv.ToString());
            var cloud = StartCloud(cloudData, out string baseUrl);
            try
            {
                Settings.Put("!DB_FILE_URL", baseUrl + "/db/ProductAttribute2.zip");
                int families = Catalogs.GetItems("product_family").Count;
                await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
                _app.Do("tap Database Settings");
                _app.Do("tap Update Database");
                string screen = WaitFor("btnOk");
                _out.WriteLine(screen);
                Assert.Contains(Catalogs.GetItems("grade"), g => g.Description == "Q125");
                Assert.Equal(families, Catalogs.GetItems("product_family").Count);

                _app.Do("tap Ok");
                await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
                _app.Do("tap Database Settings");
                _app.Do("tap Restore Database");
                screen = WaitFor("btnOk");
                _out.WriteLine(screen);
                _app.Do("tap Ok");
                Assert.DoesNotContain(Catalogs.GetItems("grade"), g => g.Description == "Q125");
                Assert.Equal(families, Catalogs.GetItems("product_family").Count);
            }
            finally
            {
                cloud.Kill(true);
            }
        }

        // J38: an EBS connection is tested against the marker (stubs/Markers: its HTTP upload) and kept, a REA-JET
        // connection is added; PrintSetupPage lists both, opens one to edit and deletes one after the user confirms.
        [Fact]
        public async Task J38_PrinterConnectionsAddTestEditDelete()
        {
            int port = 21000 + new Random().Next(4000);
            var marker = StartProject("Markers", "--reajet-port", port.ToString(), "--ebs-http-port", (port + 1).ToString());
            try
            {
                WaitForPort(port + 1);
                await Go("/NavigationPage/HomePage/AdvanceSettingsPage");
                _app.Do("tap Print Setup");
                _app.Do("tap Add New Connection");
                _app.Do("tap Zebra Printer");
                _app.Do("tap EBS Printer");
                _app.Do("type Name Printer Ebs One");
                _app.Do("type Email Address 127.0.0.1:" + (port + 1));
                _app.Do("tap Test Connection");
                string screen = WaitFor("popup InfoDialog");
                _out.WriteLine(screen);
                Assert.Contains("Test connection sucesfull", screen);
                _app.Do("tap background");
                screen = _app.Do("tap Connect");
                Assert.Contains("Ebs One", screen);

                _app.Do("tap Add New Connection");
                _app.Do("tap Zebra Printer");
                _app.Do("tap REA Jet Printer");
                _app.Do("type Name Printer Marker One");
                _app.Do("type Email Address 127.0.0.1");
                _app.Do("type Port " + port);
                screen = _app.Do("tap Connect");
                _out.WriteLine(screen);
                Assert.Contains("== PrintSetupPage ==", screen);
                Assert.Contains("Marker One", screen);
                Assert.Contains(PipeTracerShared.Model.DataBase.DbAdapter.Instance.GetPrinterConnections(), c => c.Name == "Marker One");

                screen = _app.Do("tap Marker One");
                _out.WriteLine(screen);
                Assert.Contains("== ConnectionsPage ==", screen);
                Assert.Contains("\"Marker One\"", screen);
                _app.Do("back");

                _app.Do("tap " + Under(_app.Do(""), "Ebs One", "Delete"));
                _app.Do("tap Yes");
                screen = _app.Do("");
                _out.WriteLine(screen);
                Assert.DoesNotContain("Ebs One", screen);
                Assert.DoesNotContain(PipeTracerShared.Model.DataBase.DbAdapter.Instance.GetPrinterConnections(), c => c.Name == "Ebs One");
            }
            finally
            {
                marker.Kill(true);
            }
        }

        // J42: an incident report is refused without a pipe or SAP order, then, with a URC, a comment and a photo,
        // zipped (photo and report JSON) and handed to e-mail; the page closes.
        [Fact]
        public async Task J42_IncidentReportZipsPhotoAndReportForEmail()
        {
            var user = FirebaseUser.CurrentUser;
            FirebaseUser.CurrentUser = new FirebaseUserDetails { EMAIL = "yard@example.com", GROUP_ASSIGNED = "G1" };
            Settings.Put("FIREBASE_GROUP_CONFIGURATION", "[{\"GROUPID\":\"G1\",\"GROUPNAME\":\"Yard\"}]");
            Settings.Put("!INCIDENT_REPORT_EMAIL", "support@example.com");
            var photo = System.IO.Path.Combine(_app.DataDir, "photo-" + Guid.NewGuid().ToString("N") + ".jpg");
            using (var image = new SixLabors.ImageSharp.Image<SixLabors.ImageSharp.PixelFormats.Rgb24>(16, 8))
                SixLabors.ImageSharp.ImageExtensions.SaveAsJpeg(image, photo);
            Plugin.Media.CrossMedia.HostPhotoPath = photo;

            await Go("/NavigationPage/HomePage/AdvanceSettingsPage/IncidenReportPage");
            string screen = _app.Do("tap Send Report");
            Assert.Contains("popup ErrorDialog", screen);
            _app.Do("tap Ok");

            var vm = (IncidenReportPageViewModel)((Xamarin.Forms.Page)PageNow()).BindingContext;
            _app.Do("type Pipe With Problems 701000012345", "type Comments Thread damaged");
            screen = _app.Do("tap Take a Picture");
            _out.WriteLine(screen);
            Assert.Single(vm.TakenImages);
            var before = System.IO.Directory.GetFiles(PipeTracerShared.Local.FileSystem.AppIncidentReportFolderPath, "*.zip");
            screen = _app.Do("tap Send Report");
            _out.WriteLine(screen);
            Assert.Contains("== AdvanceSettingsPage ==", screen);
            var zip = System.IO.Directory.GetFiles(PipeTracerShared.Local.FileSystem.AppIncidentReportFolderPath, "*.zip").Except(before).Single();
            using (var archive = System.IO.Compression.ZipFile.OpenRead(zip))
            {
                Assert.Contains(archive.Entries, e => e.Name.EndsWith(".jpg"));
                var json = archive.Entries.Single(e => e.Name.EndsWith(".json"));
                using (var reader = new System.IO.StreamReader(json.Open()))
                {
                    var text = reader.ReadToEnd();
                    Assert.Contains("701000012345", text);
                    Assert.Contains("Thread damaged", text);
                }
            }
            FirebaseUser.CurrentUser = user;
        }

        // The remote configuration a run provides: the PlatformVersions parameter (named by SETTINGS_FIREBASE) holds the
        // platform versions and the release notes. Returns what the test puts back.
        string VersionConfig(string limitDate, params (string Version, string Notes)[] notes)
        {
            var file = System.IO.Path.Combine(_app.DataDir, "remote-" + Guid.NewGuid().ToString("N") + ".json");
            System.IO.File.WriteAllText(file, Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                PlatformVersions = new
                {
                    platforms = new[] { new { platform = "android", current_version = "2.5.0", min_version_allowed = "2.0.0", limit_date_allowed = limitDate } },
                    release_notes = new[] { new { platform = "android", notes = notes.Select(n => new { version = n.Version, notes = n.Notes }) } },
                },
            }));
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = file;
            string settings = Settings.GetString("SETTINGS_FIREBASE");
            Settings.Put("SETTINGS_FIREBASE", "PlatformVersions");
            return settings;
        }

        // What the app writes to the console (the launcher, Android's intents) while the host runs the commands.
        string Written(Func<string> commands, string until)
        {
            var console = System.Console.Out;
            var written = new System.IO.StringWriter();
            System.Console.SetOut(written);
            try
            {
                _out.WriteLine(commands());
                for (int i = 0; i < 120 && !written.ToString().Contains(until); i++)
                    System.Threading.Thread.Sleep(250);
            }
            finally
            {
                System.Console.SetOut(console);
            }
            return written.ToString();
        }

        // J45: an installed version below the minimum is asked to update (after the limit date, Update alone) and
        // the store opens; before the limit date the user may go on (Later).
        [Fact]
        public async Task J45_VersionBelowMinimumAskedToUpdateStoreOpens()
        {
            string installed = Xamarin.Essentials.AppInfo.VersionString;
            Xamarin.Essentials.AppInfo.VersionString = "1.9.0"; // the version the phone has installed
            string settings = VersionConfig(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
            try
            {
                await Go("/NavigationPage/HomePage"); // phase2: the log-in (issue 12's token) shows HomePage
                _out.WriteLine(WaitFor("New Version Available!"));
                string written = Written(() => _app.Do("tap Update"), "android.intent.action.VIEW");
                _out.WriteLine(written);
                Assert.Contains("[Android] Intent android.intent.action.VIEW https://play.google.com/store/apps/details", written);

                VersionConfig(DateTime.Now.AddDays(5).ToString("yyyy-MM-dd HH:mm:ss"));
                await Go("/NavigationPage/HomePage"); // phase2: the log-in shows HomePage
                string screen = WaitFor("New Version Available!");
                _out.WriteLine(screen);
                Assert.Contains("This release will be required by " + DateTime.Now.AddDays(5).ToString("dd/MM/yyyy"), screen);
                screen = _app.Do("tap Later");
                _out.WriteLine(screen);
                Assert.Contains("== HomePage ==", screen);
                Assert.DoesNotContain("-- popup", screen);
            }
            finally
            {
                LeaveRemoteConfig(settings);
                Xamarin.Essentials.AppInfo.VersionString = installed;
            }
        }

        // J45: an optional update lets the user go on; once the new version is installed (and its notes published),
        // its release notes show, once.
        [Fact]
        public async Task J45_OptionalUpdateThenReleaseNotesShowOnce()
        {
            string installed = Xamarin.Essentials.AppInfo.VersionString;
            Xamarin.Essentials.AppInfo.VersionString = "2.3.0";
            string limit = DateTime.Now.AddDays(5).ToString("yyyy-MM-dd HH:mm:ss");
            string settings = VersionConfig(limit, ("2.2.0", "Old scanner"));
            try
            {
                await Go("/NavigationPage/HomePage"); // phase2: the log-in shows HomePage
                string screen = WaitFor("New Version Available!");
                _out.WriteLine(screen);
                Assert.Contains("You have found version 2.5.0", screen);
                screen = _app.Do("tap Later");
                Assert.DoesNotContain("-- popup", screen);

                VersionConfig(limit, ("2.2.0", "Old scanner"), ("2.5.0", "File manager"));
                Xamarin.Essentials.AppInfo.VersionString = "2.5.0"; // the update is installed
                await Go("/NavigationPage/HomePage"); // phase2: the log-in shows HomePage
                screen = WaitFor("File manager");
                _out.WriteLine(screen);
                Assert.Contains("Version 2.5.0:", screen);
                Assert.DoesNotContain("Old scanner", screen);
                Assert.DoesNotContain("New Version Available!", screen);
                _app.Do("tap Ok");

                screen = await Go("/NavigationPage/HomePage"); // phase2: the log-in shows HomePage
                _out.WriteLine(screen);
                Assert.DoesNotContain("-- popup", screen);
            }
            finally
            {
                LeaveRemoteConfig(settings);
                Xamarin.Essentials.AppInfo.VersionString = installed;
            }
        }

        // J36: the side bar's "Application manual" downloads the manual from the storage (the Firebase Storage
        // stand-in serves it over HTTP) and opens it.
        [Fact]
        public async Task J36_AppManualDownloadsAndOpens()
        {
            var stored = System.IO.Path.Combine(Firebase.StandInStorage.Folder, "storage", Settings.GetString("FIREBASE_STORAGE_BUCKET"), "Manual_PipeTracer.pdf");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(stored));
            System.IO.File.WriteAllText(stored, "%PDF-1.4 manual");
            await Go("/NavigationPage/HomePage"); // phase2: the log-in shows HomePage
            _app.Do("tap sidebarbutton.svg");
            string written = Written(() => _app.Do("tap Application manual"), "[launcher] open file");
            _out.WriteLine(written);
            var opened = written.Split('\n').Single(l => l.StartsWith("[launcher] open file")).Substring("[launcher] open file".Length).Trim();
            Assert.Equal("%PDF-1.4 manual", System.IO.File.ReadAllText(opened));
        }

        // J38: print settings: Zebra copies (+/-), the REA-JET font and the CYNENIA write power (its slider) are kept on Confirm.
        [Fact]
        public async Task J38_PrintSettingsKeepCopiesAndFont()
        {
            Settings.Put("ZEBRA_PRINT_COPIES", "1");
            string power = Settings.GetString("CYNENIA_POWER_WRITE");
            await Go("/NavigationPage/HomePage/AdvanceSettingsPage/PrintSetupPage/PrintSettingsPage");
            _app.Do("tap Zebra Printer");
            _app.Do("tap +");
            _app.Do("tap +");
            string screen = _app.Do("tap -");
            Assert.Contains("label: Copies\n  label: 2", screen);
            _app.Do("tap REA Jet");
            _app.Do("tap 10x10 regular");
            screen = _app.Do("pick 2");
            _out.WriteLine(screen);
            string font = screen.Split('\n').SkipWhile(l => !l.Contains("label: Font")).ElementAt(1).Split(':')[1].Trim();
            Assert.NotEqual("10x10 regular", font);
            _app.Do("tap CYNENIA©");
            Assert.Contains("label: Max\n  slider: 21", _app.Do("slide Max 21"));
            screen = _app.Do("tap Confirm");
            Assert.Equal(2, Settings.GetInt("ZEBRA_PRINT_COPIES"));
            Assert.Equal(21, Settings.GetInt("CYNENIA_POWER_WRITE"));
            Settings.Put("CYNENIA_POWER_WRITE", power);
            await Go("/NavigationPage/HomePage/AdvanceSettingsPage/PrintSetupPage/PrintSettingsPage");
            screen = _app.Do("tap REA Jet");
            _out.WriteLine(screen);
            Assert.Contains("label: Font\n  picker MyPicker: " + font, screen);
            Assert.Contains("label: Copies\n  label: 2", _app.Do("tap Zebra Printer"));
        }
    }
}
