using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Xunit;
using Xunit.Abstractions;

namespace PipeTracer.Tests
{
    // Archive, files and settings (J34-J38, J42-J45), driven through the host from the log-in as a user does.
    [Collection("App")]
    public class JobsSettingsTests : IDisposable
    {
        // A version 001 dataset (L80 buttress casing) up to the URC, then the overall length.
        const string Header001 = "001012440001244480595300041000112208211000100123456";

        // Settings the tests change through the app, put back after each test as they were.
        static readonly string[] Kept = { "SELECTED_INPUT_DEVICE", "ATTACHMENTS", "DEFAULT_SEND_MAIL_ADDRESS", "DUPLICATE_TUBE_ALERT", "FIRST_SELECTED_RELEVANT_ATRIBUTE",
            "SECOND_SELECTED_RELEVANT_ATRIBUTE", "ZEBRA_PRINT_COPIES", "REA_JET_FONT", "CYNENIA_POWER_WRITE", "SELECTED_PRINTER", "SETTINGS_FIREBASE", "RELEASE_NOTES_VERSION" };

        readonly AppFixture _app;
        readonly ITestOutputHelper _out;
        readonly Dictionary<string, object> _kept;

        public JobsSettingsTests(AppFixture app, ITestOutputHelper output)
        {
            _app = app;
            _out = output;
            var properties = _app.App.Properties;
            _kept = Kept.Where(properties.ContainsKey).ToDictionary(k => k, k => properties[k]);
        }

        public void Dispose()
        {
            foreach (var key in Kept)
                if (_kept.ContainsKey(key))
                    _app.App.Properties[key] = _kept[key];
                else
                    _app.App.Properties.Remove(key);
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = null;
        }

        static string T(string key) => AppFixture.T(key);

        string WaitFor(string text, int seconds = 30)
        {
            string screen = _app.WaitFor(text, seconds);
            _out.WriteLine(screen);
            Assert.Contains(text, screen);
            return screen;
        }

        // The side bar's Advance Settings.
        string Advanced() => _app.Do("tap sidebarbutton.svg", "tap Advance Settings");

        // What the app writes to the console (e-mail, launcher, Android's intents) while the commands run, until it
        // shows `until`; gives the rest of the line after it.
        string Written(string until, params string[] commands)
        {
            var console = System.Console.Out;
            var written = new StringWriter();
            System.Console.SetOut(TextWriter.Synchronized(written));
            try
            {
                _out.WriteLine(_app.Do(commands));
                for (int i = 0; i < 120 && !written.ToString().Contains(until); i++)
                    Thread.Sleep(250);
            }
            finally
            {
                System.Console.SetOut(console);
            }
            return written.ToString().Split('\n').Single(l => l.Contains(until)).Split(until)[1].Trim();
        }

        // A tally made as a user makes it from HomePage (the header commands, Create tally), a tube read by the DPM
        // reader's keyboard wedge. Gives the screen.
        string TallyWithATube(params string[] header)
        {
            // The phone's DPM reader, as a run sets it (--set): Android's scan-method list leaves it out.
            Settings.Put("SELECTED_INPUT_DEVICE", "4");
            _app.Home();
            _app.Do(header);
            _app.Do("tap Create tally");
            WaitFor("== TallyPage ==");
            _app.Do("key " + Header001 + "701000012345" + "12150");
            return WaitFor("1. [");
        }

        // That tally saved and archived, not sent. Gives the archived tally, found by its header value.
        Tally Archived(string value, params string[] header)
        {
            TallyWithATube(header);
            _app.Do("tap Save Tally");
            WaitFor("ConfirmationDialog");
            _app.Do("tap Yes");
            NotSent();
            return Tallys.GetArchivedTallys().Single(t => t.ContextData.Any(c => c.Value == value));
        }

        // The saved tally is not sent by e-mail: the app goes back to HomePage.
        void NotSent()
        {
            WaitFor(T("Text_ask_to_send"));
            _app.Do("tap No");
            WaitFor("== HomePage ==");
        }

        static string Unique(string text) => text + " " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();

        // J34: an archived tally is listed and found by search; a new version of it is made, a tube read into it and
        // saved with its comment; the archived tally itself is opened for edit, a tube added and saved.
        [Fact]
        public void J34_ArchivedTallyFoundVersionedAndEdited()
        {
            string unit = Unique("ARCH");
            var tally = Archived(unit, "tap Yard Operations", "type Unit Name is required " + unit, "type Final location LOC-1");
            _app.Do("tap Archived Tallies");
            Assert.Contains(tally.Name, WaitFor("== ArchivedTalliesPage =="));
            Assert.DoesNotContain(tally.Name, _app.Do("type Search Pipes no such unit"));
            Assert.Contains(tally.Name, _app.Do("type Search Pipes " + unit.ToLower()));

            _app.Do("tap " + tally.Name, "tap Create new version");
            WaitFor("== TallyPage ==");
            _app.Do("key " + Header001 + "701000054321" + "12150");
            WaitFor("2. [");
            _app.Do("tap Save Tally");
            WaitFor("SingleTextEnterPage");
            _app.Do("type #1 second count", "tap Confirm");
            NotSent();
            var version = Tallys.GetArchivedTallys().Single(t => t.Name == tally.Name && t.Version == 1);
            Assert.Equal((2, "second count"), (version.GetTubes().Count, version.Comment));
            Assert.Single(tally.GetTubes());

            _app.Do("tap Archived Tallies", "tap " + tally.Name + " |", "tap Edit Tally");
            WaitFor("== TallyPage ==");
            _app.Do("key " + Header001 + "701000054321" + "12150");
            WaitFor("2. [");
            _app.Do("tap Save Tally");
            WaitFor("ConfirmationDialog");
            _app.Do("tap Yes");
            NotSent();
            Assert.Equal(2, Tallys.GetTally(tally.Id, tally.Type).GetTubes().Count);
        }

        // J34: a checked archived tally is shared as a tally file (the side bar's PTR attachments) by e-mail; a "No"
        // to Delete keeps it, a "Yes" deletes it; Import brings it back from that file on the phone.
        [Fact]
        public void J34_ShareDeleteAndImportBack()
        {
            string unit = Unique("SHARE");
            var tally = Archived(unit, "tap Yard Operations", "type Unit Name is required " + unit, "type Final location LOC-2");
            _app.Do("tap sidebarbutton.svg", "tap PTR", "tap sidebarbutton.svg", "tap Archived Tallies", "type Search Pipes " + unit, "tap [ ]");
            string file = Written("[email] attachment:", "tap Share");
            Assert.EndsWith(".ptr", file);

            _app.Do("tap Delete", "tap No");
            Assert.Contains(Tallys.GetArchivedTallys(), t => t.Id == tally.Id);
            Assert.DoesNotContain(tally.Name, _app.Do("tap Delete", "tap Yes"));
            Assert.DoesNotContain(Tallys.GetArchivedTallys(), t => t.Id == tally.Id);
            // With the search cleared the deleted tally stays gone from the list.
            Assert.DoesNotContain(tally.Name, _app.Do("type Search Pipes"));

            _app.Do("tap Import", "type file " + file, "tap Open");
            WaitFor(tally.Name);
            Assert.Contains(Tallys.GetArchivedTallys(), t => t.Name == tally.Name);
        }

        // J34: an archived reception tally offers "Create running tally": RigOperationsPage shows its rig and well,
        // and the running tally made there holds the reception's tubes.
        [Fact]
        public void J34_RunningTallyFromReception()
        {
            string well = Unique("WELL");
            var reception = Archived(well, "tap Rig Operations", "tap Running Tally", "tap " + T("LabelReceptionTally"), "type Rig RIG 7", "type Well " + well);
            _app.Do("tap Archived Tallies", "type Search Pipes " + well, "tap " + reception.Name);
            _app.Do("tap Create running tally");
            string screen = WaitFor("== RigOperationsPage ==");
            Assert.Contains("\"" + well + "\"", screen);
            _app.Do("tap Create tally");
            Assert.Contains("701000012345", WaitFor("== TallyPage =="));
            var made = Tallys.GetArchivedTallys().Single(t => t.ContextData.Any(c => c.Value == well) && t.Id != reception.Id);
            var running = Assert.IsType<TallyRunning>(Tallys.GetTally(made.Id, made.Type));
            Assert.Equal(("RIG 7", reception.GetTubes().Single().ReadCode), (running.Rig, running.GetTubes().Single().ReadCode));
        }

        // The remote configuration a run provides to the Firebase Remote Config stand-in; gives its file.
        string RemoteConfig(object config)
        {
            var file = Path.Combine(_app.DataDir, "remote-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, Newtonsoft.Json.JsonConvert.SerializeObject(config));
            return file;
        }

        // The e-mail of the account Home() logs in with, as Advance Settings shows it.
        string HomeEmail()
        {
            _app.Home();
            return Regex.Match(Advanced(), @"Mail: (\S+)").Groups[1].Value;
        }

        // J44, J35: the app started (the README's run of the host, in its own process) with master data in the remote
        // configuration stores it: repositories, files, ZPL formats, Excel formats, data labels. The file manager shows
        // the repository's file, downloads it from the file server (the fixture's cloud), opens it and deletes it; the
        // side bar offers the Excel format for export (J36).
        [Fact]
        public void J44_J35_MasterDataAtStartAndFileManager()
        {
            string email = HomeEmail();
            string cloud = _app.UseCloud();
            Directory.CreateDirectory(Path.Combine(AppFixture.CloudData, "files", "specs"));
            File.WriteAllText(Path.Combine(AppFixture.CloudData, "files", "specs", "casing.pdf"), "%PDF-1.4 casing");
            string config = RemoteConfig(new Dictionary<string, string>
            {
                ["Repositories"] = "[{\"Id\":\"r-spec\",\"RepositoryId\":21,\"Name\":\"Specs\",\"Url\":\"" + cloud + "/files/specs/\",\"LocalFolder\":\"Specs\"}]",
                ["FilesMetadata"] = "[{\"Id\":\"f-1\",\"FileName\":\"casing.pdf\",\"CreatedDate\":\"2026-01-02T00:00:00\",\"LastUpdatedDate\":\"2026-02-03T00:00:00\",\"DeletedFlag\":false,"
                    + "\"Order\":1,\"RepositoryId\":21,\"Type\":\"pdf\",\"Label\":\"Casing Spec\",\"OffLineFlag\":false,\"Variables\":[]}]",
                ["ZPLFormats"] = "[{\"CLAVE\":\"ZPL_REMOTE_1\",\"DATA\":{\"LABEL\":\"Remote label\",\"ZPL\":\"^XA^FD{URC}^FS^XZ\"}}]",
                ["AddDataLabels"] = "{\"EventData\":[{\"AliasName\":\"REMOTE_ALIAS\",\"AliasValue\":\"Remote alias\",\"AliasUom\":\"\",\"_id\":\"1\",\"Type\":\"s\"}]}",
                ["ExcelFormatsList"] = "[{\"CLAVE\":\"XLS_REMOTE\",\"DATA\":{\"EXCEL_FORMAT\":\"[{\\\"formatId\\\":\\\"remote\\\",\\\"formatName\\\":\\\"Remote format\\\",\\\"description\\\":\\\"Remote export\\\","
                    + "\\\"fields\\\":[{\\\"id\\\":\\\"URC\\\",\\\"title\\\":\\\"URC\\\",\\\"order\\\":1,\\\"visible\\\":true}],\\\"format\\\":{\\\"headerCells\\\":[],\\\"widths\\\":[]}}]\"}}]",
            });
            // The README's --set lines, as the fixture's cloud put them.
            var sets = new[] { "URL_BASE_CYVAREL", "URL_BASE_TDP", "URL_BASE_ZENNOZA", "F5_SERVICE_BASE_URL", "IWC_SERVICE_URL", "TMAP_URL", "!FILE_SERVER_URL", "!DB_FILE_URL", "AuthUrl",
                "AccessTokenUrl", "OUTSYSTEM_URL", "LOGIN_URL", "GRAPH_URL", "TENAND_ID", "QUADEBEX_USER_PASSWORD", "!ClientID", "RedirectUri", "URL_BASE_WELLVIEW" }
                .Select(k => k + "=" + Settings.GetString(k)).Append("SETTINGS_FIREBASE=Repositories|FilesMetadata|ZPLFormats|AddDataLabels|ExcelFormatsList");
            string data = Path.Combine(_app.DataDir, "phone-" + Guid.NewGuid().ToString("N"));
            using (var phone = new Phone(data, config, sets))
            {
                string screen = phone.Do("certificate " + cloud + "/identity.crt", "tap Are you not a PipeTracer account user?", "type Email " + email, "type Password " + AppFixture.HomePassword, "tap Log In");
                for (int i = 0; i < 20 && (!screen.Contains("== HomePage ==") || screen.Contains("-- popup")); i++)
                    screen = screen.Contains("TermsAndConditionsPage") ? phone.Do("tap [ ]", "tap Terms and Conditions") : phone.Do(screen.Contains("== IntroductionPage ==") ? "tap Skip" : "");
                Assert.Contains("Casing Spec", phone.Do("tap File Manager", "tap Specs"));
                phone.Do("tap Download");
                string opened = Regex.Match(phone.Do("tap Open"), @"\[launcher\] open file (.*)").Groups[1].Value.Trim();
                Assert.Equal("%PDF-1.4 casing", File.ReadAllText(opened));
                phone.Do("tap [ ]", "tap Delete", "tap Yes");
                Assert.False(File.Exists(opened));
                // The side bar's export formats hold the remote Excel format; chosen, its description shows.
                Assert.Contains("label: Remote export", phone.Do("back", "tap sidebarbutton.svg", "tap Default", "tap Remote format"));
            }
            using (var db = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(data, "Documents", "digitaltallyredesing.db3")))
            {
                db.Open();
                foreach (var query in new[] { "select name from repositories where repository_id = 21", "select label from files where file_name = 'casing.pdf'",
                    "select name from zebra_formats where id = 'ZPL_REMOTE_1'", "select label from data_labels where id = 'REMOTE_ALIAS'" })
                    using (var command = new Microsoft.Data.Sqlite.SqliteCommand(query, db))
                        Assert.False(string.IsNullOrEmpty(command.ExecuteScalar() as string), query);
            }
        }

        // The README's run of the host (stubs/AndroidHost) in a process of its own: its data folder, the remote
        // configuration and the --set settings given, the Firebase stand-ins' accounts shared with the fixture's.
        sealed class Phone : IDisposable
        {
            readonly Process _process;
            readonly StringBuilder _output = new StringBuilder();

            public Phone(string data, string remoteConfig, IEnumerable<string> sets)
            {
                var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                foreach (var arg in new[] { Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"), "--data", data }.Concat(sets.SelectMany(s => new[] { "--set", s })))
                    start.ArgumentList.Add(arg);
                start.Environment["PT_REMOTE_CONFIG"] = remoteConfig;
                start.Environment["PT_FIREBASE_FOLDER"] = Firebase.StandInStorage.Folder;
                _process = Process.Start(start);
                _process.OutputDataReceived += (s, e) => { lock (_output) _output.Append(e.Data + "\n"); };
                _process.BeginOutputReadLine();
            }

            // Runs the commands; gives what the host printed for the last one: its echo, what the app wrote, the screen.
            // An empty line after each marks the end of that screen with its own echo.
            public string Do(params string[] commands)
            {
                string shown = null;
                foreach (var command in commands)
                {
                    int from;
                    lock (_output) from = _output.Length;
                    shown = null;
                    _process.StandardInput.WriteLine(command);
                    _process.StandardInput.WriteLine();
                    for (int i = 0; i < 240 && shown == null; i++)
                    {
                        string text;
                        lock (_output) text = _output.ToString(from, _output.Length - from);
                        int at = text.IndexOf("> " + command + "\n"), end = at < 0 ? -1 : text.IndexOf("\n> \n", at);
                        if (end < 0)
                            Thread.Sleep(250);
                        else
                            shown = text.Substring(at, end - at);
                    }
                    Assert.NotNull(shown);
                }
                return shown;
            }

            public void Dispose()
            {
                _process.StandardInput.WriteLine("quit");
                if (!_process.WaitForExit(15000))
                    _process.Kill(true);
            }
        }

        // J36: the side bar's quick settings (connection mode, attachments, units, decimal separator) are kept and
        // shown again; they are put back as they were. Its "Application manual" downloads the manual from the storage
        // (the Firebase Storage stand-in serves it) and opens it.
        [Fact]
        public void J36_SideBarQuickSettingsAndAppManual()
        {
            _app.Home();
            string before = _app.Do("tap sidebarbutton.svg");
            var selected = Regex.Matches(before, @"segment \(tap\): (.*) \(selected\)").Select(m => m.Groups[1].Value).ToList();
            _app.Do("tap Locals files", "tap ZIP", "tap MET", "tap Comma", "tap sidebarbutton.svg");
            _app.Home();
            string after = _app.Do("tap sidebarbutton.svg");
            foreach (var segment in new[] { "Locals files", "ZIP", "MET", "Comma" })
                Assert.Contains(segment + " (selected)", after);
            Assert.Equal((1, 2, 1, 1), (Settings.GetInt("CONNECTION_SETTINGS"), Settings.GetInt("ATTACHMENTS"), UnitsSystems.Instance.Current.Id, Settings.GetInt("EXCEL_DECIMAL_SEPARATOR")));
            _app.Do(selected.Select(s => "tap " + s).ToArray());

            var stored = Path.Combine(Firebase.StandInStorage.Folder, "storage", Settings.GetString("FIREBASE_STORAGE_BUCKET"), "Manual_PipeTracer.pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(stored));
            File.WriteAllText(stored, "%PDF-1.4 manual");
            string opened = Written("[launcher] open file", "tap Application manual");
            Assert.Equal("%PDF-1.4 manual", File.ReadAllText(opened));
        }

        // J37: advanced settings: the dark theme and a language are applied (HomePage shown anew) and put back; the
        // e-mail setup keeps an address; the technical support log, once enabled, is sent by e-mail; the reading setup
        // switches the duplicate-tube alert on, shown on a tube read twice; the side bar's pipe key attributes keep the
        // attribute chosen, and a tube row's detail shows the two chosen with the tube's values.
        [Fact]
        public void J37_AdvanceSettings()
        {
            _app.Home();
            Advanced();
            _app.Do("tap Technical Support", "tap off", "tap Confirm", "tap Yes");
            Assert.True(Settings.GetBool("LOG_ENABLED"));
            var light = _app.App.Resources["PrimaryColor"];
            Assert.Contains("== HomePage ==", _app.Do("tap Dark"));
            Assert.Equal(("Dark", false), (_app.App.Properties["ThemeSelected"], light.Equals(_app.App.Resources["PrimaryColor"])));
            Advanced();
            _app.Do("tap Light");
            Assert.Equal(light, _app.App.Resources["PrimaryColor"]);

            Advanced();
            Assert.Contains("== HomePage ==", _app.Do("tap English", "tap Spanish"));
            Assert.Equal("Spanish", _app.App.Properties["LenguageSelected"]);
            var culture = typeof(App).Assembly.GetType("PipeTracer.Globalization.LenguageResource").GetProperty("Culture", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            Assert.Equal("es", ((System.Globalization.CultureInfo)culture.GetValue(null)).TwoLetterISOLanguageName);
            Assert.Contains("picker: Spanish", Advanced());
            _app.Do("tap Spanish", "tap English");

            Advanced();
            _app.Do("tap Email Setup", "type New Email qa@example.com", "tap +", "tap Save Changes");
            Assert.Contains("qa@example.com", Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS"));
            _app.Do("tap Reading setup", "tap off", "tap Save Changes");
            string log = Written("[email] attachment:", "tap Technical Support", "tap Send Log File");
            Assert.Contains("PipeTracer_", log);
            _app.Do("tap Technical Support", "tap on", "tap Confirm");
            Assert.False(Settings.GetBool("LOG_ENABLED"));

            // The duplicate-tube alert switched on in Reading setup: Advance Settings shows it On.
            _app.Home();
            string screen = Advanced();
            _out.WriteLine(screen);
            Assert.Matches(T("LabelDuplicateTubeAlert") + "\n.*\n.*: On \\(selected\\)", screen);

            _app.Home();
            Assert.Contains("Former Code(Default)", _app.Do("tap sidebarbutton.svg", "tap Pipe Key Attributes"));
            _app.Do("tap Drift type");
            Assert.Contains("[x] | Drift type", _app.Do(""));
            Assert.Equal("Drift type", Settings.GetString("SECOND_SELECTED_RELEVANT_ATRIBUTE"));
            Assert.Contains("== HomePage ==", _app.Do("tap Norm", "back"));
            // A tally's row detail, then the same tube read again.
            Assert.DoesNotContain("Norm", TallyWithATube("tap Yard Operations", "type Unit Name is required KEYS", "type Final location LOC-1"));
            string row = _app.Do("tap arrorright.svg #2").Split('\n').Single(l => l.StartsWith("  1. "));
            Assert.Contains("| Norm | API 5CT", row);
            Assert.Contains("| Drift type | STANDARD", row);
            _app.Do("key " + Header001 + "701000012345" + "12150");
            WaitFor(T("TextDuplicateTubeAlert"));
            _app.Do("tap Ok");
        }

        // J38: print setup: a Zebra network printer and an EBS marker are tested against them (stubs/Markers) and
        // kept, a REA-JET marker is added, opened and renamed, the EBS marker is deleted after the user confirms; the
        // side bar chooses the REA-JET marker. Print settings keep the Zebra copies, the REA-JET font and the CYNENIA
        // write power on Confirm.
        [Fact]
        public void J38_PrinterConnectionsAndPrintSettings()
        {
            int port = AppFixture.FreePort(), ebsPort = AppFixture.FreePort();
            _ = Markers.Program.ServeZebra(port);
            _ = Markers.Program.ServeEbsUpload(ebsPort);
            string zebra = Unique("Label"), ebs = Unique("Ebs"), marker = Unique("Marker");
            _app.Home();
            Advanced();
            _app.Do("tap Print Setup", "tap Add New Connection", "type Name Printer " + zebra, "type Email Address 127.0.0.1", "type Port " + port, "tap Test Connection");
            WaitFor(T("Text_PrintConnectionTest_Ok"));
            _app.Do("tap background", "tap Connect");
            // A port typed with decimals is refused with the port message, and no connection is kept.
            _app.Do("tap Add New Connection", "type Name Printer " + zebra + "P", "type Email Address 127.0.0.1", "type Port 91.00", "tap Connect");
            Assert.Contains(T("LabelPortRequired"), WaitFor("-- popup ErrorDialog"));
            _app.Do("tap Ok", "back");
            Assert.DoesNotContain(PipeTracerShared.Model.DataBase.DbAdapter.Instance.GetPrinterConnections(), c => c.Name == zebra + "P");
            _app.Do("tap Add New Connection", "tap Zebra Printer", "tap EBS Printer", "type Name Printer " + ebs, "type Email Address 127.0.0.1:" + ebsPort, "tap Test Connection");
            WaitFor(T("Text_PrintConnectionTest_Ok"));
            _app.Do("tap background", "tap Connect");
            _app.Do("tap Add New Connection", "tap Zebra Printer", "tap REA Jet Printer", "type Name Printer " + marker, "type Email Address 127.0.0.1", "type Port " + port, "tap Connect");
            Assert.Contains("== ConnectionsPage ==", _app.Do("tap " + marker));
            Assert.Contains("== PrintSetupPage ==", _app.Do("type Name Printer " + marker + "X", "tap Connect"));
            string screen = _app.Do("tap Delete #" + (Regex.Matches(_app.Do(""), @"^  \d+\. .*\| Delete \|", RegexOptions.Multiline).Select(m => m.Value).ToList().FindIndex(l => l.Contains(ebs)) + 1), "tap Yes");
            Assert.Contains(marker + "X", screen);
            Assert.Contains(zebra, screen);
            Assert.DoesNotContain(ebs, screen);
            var connections = PipeTracerShared.Model.DataBase.DbAdapter.Instance.GetPrinterConnections();
            Assert.DoesNotContain(connections, c => c.Name == ebs);
            var kept = connections.Single(c => c.Name == marker + "X");

            _app.Home();
            string printer = Regex.Match(_app.Do("tap sidebarbutton.svg"), @"Select Printer\s+picker MyPicker: (.*)").Groups[1].Value.Trim();
            _app.Do("tap " + printer, "tap " + marker + "X", "tap sidebarbutton.svg");
            Assert.Equal(kept.Id, Settings.GetString("SELECTED_PRINTER"));

            Advanced();
            _app.Do("tap Print Setup", "tap Print Settings", "tap Zebra Printer", "tap +", "tap +", "tap -", "tap REA Jet", "tap 10x10 regular", "tap 5x5 bold", "tap CYNENIA©", "slide #1 21", "tap Confirm");
            Assert.Equal((Settings.GetInt("ZEBRA_PRINT_COPIES"), Settings.GetInt("CYNENIA_POWER_WRITE")), (2, 21));
            screen = _app.Do("tap Print Settings", "tap Zebra Printer", "tap REA Jet", "tap CYNENIA©");
            Assert.Contains(": 5x5 bold", screen);
            Assert.Contains(": 21 (min", screen);
            _app.Do("back");
        }

        // J42: the incident report is offered by the permission of the activation code; without it Advance Settings
        // does not offer it.
        [Fact]
        public void J42_IncidentReportNotOfferedWithoutItsPermission()
        {
            LockedActions.SavePermission("", false);
            _app.Home();
            string screen = Advanced();
            Assert.Contains("Database Settings", screen);
            Assert.DoesNotContain(T("LabelIncidentReport"), screen);
        }

        // J43: Database Settings > Update Database downloads the catalogue zip from the DB-file URL (the fixture's
        // cloud), unpacks it (AndroidDbUpdater) and replaces the catalogues (DbUpdater); Restore Database brings the
        // old ones back.
        [Fact]
        public void J43_CatalogueUpdateAndRestore()
        {
            _app.UseCloud();
            var csv = new StringBuilder("CATALOG_ID,ATRIBUTTE_ID,ATTRIBUTE_DESC,STATUS\n");
            var tables = new[] { "manufacture_norm", "grade", "type_of_thread", "recommended_thread_compound", "product_family" };
            for (int i = 0; i < tables.Length; i++)
                foreach (var item in Catalogs.GetItems(tables[i]))
                    csv.Append($"{i + 1},{item.Code},\"{item.Description}\",\n");
            csv.Append("2,99,\"Q125\",\n");
            // A description with a doubled quote inside its quotes, as CSV writes a quote.
            csv.Append("2,98,\"5\"\" PIPE\",\n");
            Directory.CreateDirectory(Path.Combine(AppFixture.CloudData, "db"));
            string zip = Path.Combine(AppFixture.CloudData, "db", "ProductAttribute2.zip");
            File.Delete(zip);
            using (var archive = System.IO.Compression.ZipFile.Open(zip, System.IO.Compression.ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry("ProductAttribute2.csv").Open()))
                writer.Write(csv.ToString());
            int families = Catalogs.GetItems("product_family").Count;

            _app.Home();
            Advanced();
            _app.Do("tap Database Settings", "tap Update Database");
            WaitFor("btnOk");
            _app.Do("tap Ok");
            Assert.Contains(Catalogs.GetItems("grade"), g => g.Description == "Q125");
            Assert.Contains(Catalogs.GetItems("grade"), g => g.Description == "5\" PIPE");
            Assert.Equal(families, Catalogs.GetItems("product_family").Count);

            Advanced();
            _app.Do("tap Database Settings", "tap Restore Database");
            WaitFor("btnOk");
            _app.Do("tap Ok");
            Assert.DoesNotContain(Catalogs.GetItems("grade"), g => g.Description == "Q125");
            Assert.Equal(families, Catalogs.GetItems("product_family").Count);
        }

        // Logs out (Advance Settings) and logs in again as the user Home() logs in with, with the platform versions
        // and release notes of the remote configuration (the PlatformVersions parameter), the installed version
        // being the stand-in's 1.0.0. Gives the screen once the log-in is done.
        string LogInWithVersions(string email, string limitDate)
        {
            Firebase.RemoteConfig.FirebaseRemoteConfig.ConfigFile = RemoteConfig(new
            {
                PlatformVersions = new
                {
                    platforms = new[] { new { platform = "android", current_version = "2.0.0", min_version_allowed = "1.5.0", limit_date_allowed = limitDate } },
                    release_notes = new[] { new { platform = "android", notes = new[] { new { version = "1.0.0", notes = "Old scanner" }, new { version = "2.0.0", notes = "File manager" } } } },
                },
            });
            Settings.Put("SETTINGS_FIREBASE", "PlatformVersions");
            if (!_app.Do("").Contains("== AdvanceSettingsPage =="))
                Advanced();
            _app.Do("tap Log Out", "tap Yes");
            WaitFor("Are you not a PipeTracer account user?");
            _app.Do("tap Are you not a PipeTracer account user?", "type Email " + email, "type Password " + AppFixture.HomePassword, "tap Log In");
            return WaitFor("== HomePage ==");
        }

        // J45: after the limit date an installed version below the minimum is asked to update (Update alone) and the
        // store opens; before it the user may go on (Later), and the release notes of the versions above the installed one show, once.
        [Fact]
        public void J45_VersionUpdateAndReleaseNotes()
        {
            string email = HomeEmail();
            LogInWithVersions(email, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.DoesNotContain("button: Later", WaitFor("New Version Available!"));
            Assert.Contains("https://play.google.com/store/apps/details", Written("Intent android.intent.action.VIEW", "tap Update"));

            string limit = DateTime.Now.AddDays(5).ToString("yyyy-MM-dd HH:mm:ss");
            LogInWithVersions(email, limit);
            Assert.Contains("This release will be required by " + DateTime.Now.AddDays(5).ToString("dd/MM/yyyy"), WaitFor("New Version Available!"));
            _app.Do("tap Later");
            string notes = WaitFor("File manager");
            Assert.DoesNotContain("Old scanner", notes);
            _app.Do("tap Ok");

            LogInWithVersions(email, limit);
            WaitFor("New Version Available!");
            Assert.DoesNotContain("-- popup", _app.Do("tap Later"));
        }
    }
}
