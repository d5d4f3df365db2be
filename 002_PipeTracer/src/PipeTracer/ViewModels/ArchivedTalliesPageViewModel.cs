/*
 * Backs the page that lists archived tallies, and lets the user search, delete, share, import,
 * version and recover them. LoadData fills one collection, which ArchivedTalliesListUnfiltered and
 * ArchivedTalliesList both point to; the search then swaps ArchivedTalliesList for a filtered
 * copy. Opening a tally stores it in the static TallyPageViewModel.Tally, and the menu page's
 * messages and the later navigation parameters act on that stored tally. Imports come from a
 * picked .ptr (JSON) or .csv file, or from the app's own folders. After each import the list is
 * reloaded. Sharing builds one file, or an archive for several tallies, and hands it to email or
 * the share sheet depending on the platform.
 */
using PipeTracer.Globalization;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Interfaces;
using PipeTracerShared.Local;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Xamarin.Forms.Internals;
using PipeTracerShared.Model.DataBase;
using FileSystem = PipeTracerShared.Local.FileSystem;

namespace PipeTracer.ViewModels
{
    public class ArchivedTalliesPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Kept in addition to the base class so this view model can navigate to the menu, tally,
        /// WellView and rig pages.
        /// </summary>
        public INavigationService _navigationService;

        #region -----Services -----       
        private IDialogService _dialogService;
        #endregion

        #region ---- Attributes -----

        /// <summary>
        /// Backing field for SearchText. LoadData writes it directly, which clears the text without
        /// raising a change notification.
        /// </summary>
        private string _searchText;
        #endregion

        #region -----Publics Properties -----

        /// <summary>
        /// Only stores the text. The list is not filtered until SearchCommand runs
        /// ArchivedTalliesSearch.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // Ordinal comparison, so a change in letter case alone still counts as a new value
                // and raises the notification.
                if (string.Equals(_searchText, value, StringComparison.Ordinal))
                    return;

                _searchText = value;
                RaisePropertyChanged(nameof(SearchText));
            }
        }
        #endregion


        #region ----- Commands Properties -----
        private Command searchCommand;
        public Command SearchCommand
        {
            get { return searchCommand; }
            private set
            {
                if (Equals(searchCommand, value)) return;
                searchCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Receives the option string "Import", "Delete" or "Share" and passes it to
        /// ManageArchivedTallyBarCommand.
        /// </summary>
        private Command<string> archivedTallyBarCommand;
        public Command<string> ArchivedTallyBarCommand
        {
            get { return archivedTallyBarCommand; }
            set
            {
                if (Equals(ArchivedTallyBarCommand, value)) return;
                archivedTallyBarCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Runs when a tally row is chosen. It loads the full tally and opens the menu options
        /// page.
        /// </summary>
        private Command<Tally> openTallyCommand;
        public Command<Tally> OpenTallyCommand
        {
            get { return openTallyCommand; }
            private set
            {
                if (Equals(OpenTallyCommand, value)) return;
                openTallyCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts GetTalliesFromPhone, which re-imports tally files found under the app folder that
        /// are not already listed.
        /// </summary>
        private Command getTalliesFromPhoneCommand;
        public Command GetTalliesFromPhoneCommand
        {
            get { return getTalliesFromPhoneCommand; }
            set
            {
                if (Equals(getTalliesFromPhoneCommand, value)) return;
                getTalliesFromPhoneCommand = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region ----- Properties -----
        /// <summary>
        /// The collection the page shows. It is the full list after LoadData or an empty search,
        /// and the filtered copy after a search.
        /// </summary>
        private ObservableCollection<Tally> archivedTalliesList;
        public ObservableCollection<Tally> ArchivedTalliesList
        {
            get { return archivedTalliesList; }
            private set
            {
                if (Equals(ArchivedTalliesList, value))
                    return;
                archivedTalliesList = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rebuilt on each non-empty search from ArchivedTalliesListUnfiltered.
        /// </summary>
        private ObservableCollection<Tally> archivedTalliesListFiltered;
        public ObservableCollection<Tally> ArchivedTalliesListFiltered
        {
            get { return archivedTalliesListFiltered; }
            private set
            {
                if (Equals(ArchivedTalliesListFiltered, value))
                    return;
                archivedTalliesListFiltered = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Full result of the last LoadData. Search always starts from this list, so earlier
        /// filters never narrow later ones.
        /// </summary>
        private ObservableCollection<Tally> archivedTalliesListUnfiltered;
        public ObservableCollection<Tally> ArchivedTalliesListUnfiltered
        {
            get { return archivedTalliesListUnfiltered; }
            private set
            {
                if (Equals(ArchivedTalliesListUnfiltered, value))
                    return;
                archivedTalliesListUnfiltered = value;
                OnPropertyChanged();
            }
        }

        private bool hastToShowRecoverTallies;
        public bool HastToShowRecoverTallies
        {
            get { return hastToShowRecoverTallies; }
            set
            {
                if (hastToShowRecoverTallies == value) return;
                hastToShowRecoverTallies = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region ---- Contructor ----
        public ArchivedTalliesPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            // Commands are created here, before any navigation callback, so bindings never see
            // them null.
            InitializeComponents();
        }
        #endregion

        #region ---- Overrides ----

        /// <summary>
        /// Loads the archived list on the main thread, because LoadData replaces bound collections
        /// and may show dialogs.
        /// </summary>
        public override async void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            await MainThread.InvokeOnMainThreadAsync(LoadData);
        }
        #endregion

        #region ---- Methods ----
        private void InitializeComponents()
        {
            RegisterCommands();
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            // Subscribes on each arrival and unsubscribes in OnNavigatedFrom, so the menu page's
            // messages only reach this page while it is shown.
            RegisterMessages();

            // These keys arrive when the menu page navigates back here. Each one acts on the tally
            // that OpenMenuOptions stored in TallyPageViewModel.Tally.
            if (parameters.ContainsKey("SendWellView"))
            {
                var serviceParameters = new NavigationParameters();
                // Takes the value at ContextData[1] of the open tally and passes it as the "Well"
                // parameter.
                serviceParameters.Add("Well", TallyPageViewModel.Tally.ContextData[1].Value);
                await _navigationService.NavigateAsync("SendWellViewPage", serviceParameters);
            }

            if (parameters.ContainsKey("EditTally"))
            {
                await GoToTally(TallyPageViewModel.Tally);
            }
            if (parameters.ContainsKey("CreateNewRunningTally"))
            {
                var serviceParameters = new NavigationParameters();
                serviceParameters.Add("CreateNewRunningTally", true);
                serviceParameters.Add("Tally", TallyPageViewModel.Tally);
                await _navigationService.NavigateAsync("RigOperationsPage", serviceParameters);
            }
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);
            UnRegisterMessages();
        }

        /// <summary>
        /// Public so other code can detach the subscriptions. It is also called at the start of
        /// RegisterMessages.
        /// </summary>
        public void UnRegisterMessages()
        {            
            MessagingCenter.Instance.Unsubscribe<MenuOptionsArchivedTalliesPageViewModel>
                (this, "CreateNewVersion");
            MessagingCenter.Instance.Unsubscribe<MenuOptionsArchivedTalliesPageViewModel>
                (this, "SendWellView");
                }

        private void RegisterMessages()
        {
            // Removing any existing subscriptions first keeps a repeated OnNavigatedTo from adding
            // a second handler, which would run each action twice.
            UnRegisterMessages();
            MessagingCenter.Instance.Subscribe<MenuOptionsArchivedTalliesPageViewModel>(this,
               "CreateNewVersion", async sender =>
               {
                   // The sender's arguments are not used. The new version is always based on the
                   // tally currently held in TallyPageViewModel.Tally.
                   await CreateNewTallyVersion(TallyPageViewModel.Tally);
               });

            MessagingCenter.Instance.Subscribe<MenuOptionsArchivedTalliesPageViewModel>(this,
                 "SendWellView", sender =>
                 {
                     SendToWellViwe();                     
                 });
        }
        private void RegisterCommands()
        {
            SearchCommand = new Command(ArchivedTalliesSearch);
            ArchivedTallyBarCommand = new Command<string>(ManageArchivedTallyBarCommand);
            // The can-execute check blocks opening a tally while IsBusy is set by a load or
            // another open.
            OpenTallyCommand = new Command<Tally>(async (Tally) => await OpenMenuOptions(Tally), (Tally) => !IsBusy);
            GetTalliesFromPhoneCommand = new Command(GetTalliesFromPhone);
        }
        /// <summary>
        /// Creates a new version of the tally and reloads the list, then opens the new version
        /// through its id and the base tally's type. If creation fails, the id is null, nothing is
        /// opened, and IsBusy is still cleared.
        /// </summary>
        public async Task CreateNewTallyVersion(Tally basedOnTally)
        {
            // The short delay comes before IsBusy is set, giving the UI a turn before the work
            // starts.
            await Task.Delay(100);
            IsBusy = true;
            var newTallyId = await CreateTally(basedOnTally);
            if (!string.IsNullOrWhiteSpace(newTallyId))
            {
                await LoadData();
                await GoToTally(Tallys.GetTally(newTallyId, basedOnTally.Type));
            }
            IsBusy = false;
            
        }
        /// <summary>
        /// Runs on a thread-pool task so the database calls stay off the UI thread. The result is
        /// the new tally's id, or null on failure.
        /// </summary>
        private Task<string> CreateTally(Tally basedOnTally) => Task.Run(() =>
        {
            try
            {
                // The new version number is the stored last version plus one; for example, if the
                // last version is 3 the new one is 4.
                int currentVersion = DbAdapter.Instance.GetLastVersionNumberOfTally(basedOnTally.Id);
                string newTallyId = Guid.NewGuid().ToString();
                DateTime tmStmp = DateTime.Now;
                DbAdapter.Instance.CreateNewTallyVersion(basedOnTally.Id, basedOnTally.Type,
                    newTallyId, currentVersion + 1, tmStmp);

                return newTallyId;
            }
            catch (Exception ex)
            {
                Logger.Error("CreateNewTallyVersion", ex.Message);
                // The error dialog is marshalled to the main thread because this code runs inside
                // Task.Run. It is not awaited, so null is returned without waiting for the user to
                // close it.
                MainThread.InvokeOnMainThreadAsync(async () =>
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError,
                    LenguageResource.Text_tally_new_version_error_creating_tally));
                return null;
            }
        });

        /// <summary>
        /// Reloads the full tally from storage, because list items may not be fully loaded. It then
        /// publishes the tally through the static TallyPageViewModel.Tally, where the menu page and
        /// the messages here pick it up.
        /// </summary>
        private async Task OpenMenuOptions(Tally tally)
        {
            try
            {
                IsBusy = true;
                await Task.Delay(100);
                Tally tallyOpen = Tallys.GetTally(tally.Id, tally.Type);
                TallyPageViewModel.Tally = tallyOpen;
                await _navigationService.NavigateAsync("MenuOptionsArchivedTalliesPage");
                IsBusy = false;
            }
            catch (Exception ex)
            {
                // On failure the whole exception is logged, but only its message is shown to the
                // user.
                Logger.Error("OpenMenuOptions", ex.ToString());
                IsBusy = false;
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
            }
        }

        /// <summary>
        /// Sets the reference tube and the reloaded tally on the static TallyPageViewModel
        /// properties before navigating, so TallyPage finds them when it opens.
        /// </summary>
        private async Task GoToTally(Tally tally)
        {
            TallyPageViewModel.ReferenceTube = tally.TubeMaterialReference;
            Tally tallyOpen = Tallys.GetTally(tally.Id, tally.Type);
            TallyPageViewModel.Tally = tallyOpen;
            await _navigationService.NavigateAsync("TallyPage");
        }

        /// <summary>
        /// Any string other than the three handled options is ignored.
        /// </summary>
        private void ManageArchivedTallyBarCommand(string option)
        {
            switch (option)
            {
                case "Import":
                    {
                        ImportTally();
                        break;
                    }
                case "Delete":
                    {
                        DeleteSelectedTallies();
                        break;
                    }
                case "Share":
                    {
                        ShareSelectedTallies();
                        break;
                    }
            }

        }

        /// <summary>
        /// An async void wrapper, so the bar command can start the picker without awaiting it.
        /// </summary>
        private async void ImportTally()
        {
            await OpenFileBrowser();
        }
        private async Task OpenFileBrowser()
        {
            // Let user pick & get file
            try
            {
                // A cancelled pick returns null and leads to no action. Exceptions thrown by the
                // picker are only logged.
                var file = await FilePicker.PickAsync();

                if (file != null)
                {
                    // The choice is made on the file name's ending, case-insensitive: names ending
                    // "ptr" are read as JSON tallies, names ending "csv" as lists of codes. Any
                    // other file gets an attention dialog.
                    if (file.FileName.EndsWith("ptr", StringComparison.OrdinalIgnoreCase))
                    {
                        //leer contenido del archivo
                        ImportTallies(file.FullPath);
                    }
                    else
                        if (file.FileName.EndsWith("csv", StringComparison.OrdinalIgnoreCase))
                    {
                        ImportCsvFile(file.FullPath);
                    }
                    else
                    {
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_allowed_ptr_extension);
                    }
                }
            }
            catch (Exception ex)
            {
                // The user canceled or something went wrong
                Logger.Error("OpenFileBrowser", ex.ToString());
            }

        }

        /// <summary>
        /// Builds a new pipe-overview tally from a text file with one 12-character code per line.
        /// The work is queued on the main thread, and errors there are only logged.
        /// </summary>
        private void ImportCsvFile(string filePath)
        {
            MainThread.InvokeOnMainThreadAsync( async () =>
            {
                try
                {
                    var content = Encoding.UTF8.GetString(FileSystem.ReadFile(filePath.Replace("file://", string.Empty)));
                    using (var sr = new System.IO.StreamReader(filePath))
                    {
                        // Lines are split on the platform's Environment.NewLine and empty lines
                        // are dropped. A leftover "\r" is stripped later in
                        // AddedTubesToTallyPipeDisplay.
                        string[] urcs = sr.ReadToEnd().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                        // If any trimmed line is not exactly 12 characters, the whole file is
                        // rejected and nothing is imported.
                        if (urcs.Any(u => u.Trim().Length != 12))
                        {
                            await _dialogService.ShowOkDialogAsync
                                (LenguageResource.TitleAttention, LenguageResource.Text_Message_Error_Load_CsvFile);
                            return;
                        }

                        Tally tally = null;
                        var tallyId = Guid.NewGuid().ToString();
                        var pocalId = string.Empty;
                        var tmStmp = DateTime.Now;
                        // The name comes from a default-constructed TallyPipeOverview instance.
                        var tallyName = new TallyPipeOverview().Name;
                        // A new tally is created with version 1 and a fresh id, and the same
                        // timestamp is used for both of its date arguments.
                        tally = new TallyPipeOverview(tallyId, tallyName, tmStmp, 1, tmStmp,
                                                    Tally.MIN_USER_SEQUENTIAL, pocalId, 0, String.Empty, false);
                        await AddedTubesToTallyPipeDisplay(urcs, tally, tmStmp);
                        // The tally is registered and then its changes are applied; ApplyChanges
                        // is skipped if AddNewTally fails. If either step fails, the partly saved
                        // tally is deleted and the exception reaches the outer catch, which logs
                        // it.
                        bool done = Tallys.AddNewTally(tally) && tally.ApplyChanges(false);
                        if (!done)
                        {
                            tally.Delete();
                            throw new Exception("Couldn't save tally");
                        }

                        await LoadData();

                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("ImportCsvFile", ex.ToString());
                }
                
            });
        }

        /// <summary>
        /// Adds one tube per code line, in file order, with sequential numbers starting at 1; for
        /// example, three lines give tubes numbered 1, 2 and 3. Each tube gets a new id, the
        /// current time, and the base class's Latitude and Longitude.
        /// </summary>
        private async Task AddedTubesToTallyPipeDisplay(string[] urcs, Tally tally, DateTime currentDate)
        {
            int sequential = 0;
            for (int i = 0; i < urcs.Length; i++)
            {
                // Removes any "\r" left when the file's line endings differ from
                // Environment.NewLine, so the code matches the 12-character line that was checked.
                var unique = urcs[i].Replace("\r", "");
                Code code = Code.CreateCode(tally.Id, unique, 0, String.Empty, 0, String.Empty, 0);
                var tube = new Tube(tally.Id, Guid.NewGuid().ToString(), DateTime.Now,
                                           Latitude, Longitude, ++sequential, string.Empty, string.Empty, code);
                await tally.AddTube(tube);
            }
        }

        /// <summary>
        /// Decodes a .ptr JSON file into a tally and saves it. isRestore is true when recovering
        /// files from the app folder, and it is passed to both the decoder and ApplyChanges.
        /// </summary>
        private async void ImportTallies(string filePath, bool isRestore = false)
        {
            IsBusy = true;
            // Setting IsBusy and then yielding lets the busy indicator appear before the file is
            // read on the main thread.
            await Task.Delay(100);

            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    var content = Encoding.UTF8.GetString(FileSystem.ReadFile(filePath.Replace("file://", string.Empty)));
                    Tally tally = JsonParser.Instance.DecodeTally(content, isRestore);
                    // Reads the same file again and checks only its tube codes for duplicates. If
                    // any are found, an analytics event is sent and the user is shown the codes,
                    // but the import continues.
                    string tubesRepeated = CheckRepeatedURCS(Encoding.UTF8.GetString(FileSystem.ReadFile(filePath.Replace("file://", string.Empty))));
                    if (!string.IsNullOrEmpty(tubesRepeated))
                    {
                        FirebaseLogger.SendUrcRepeatedInTally(tubesRepeated, tally.Name);

                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_urc_repeated_and_deleted + " " + tubesRepeated);
                    }                    
                    // The save is rolled back through Delete if registering or applying changes
                    // fails.
                    bool done = Tallys.AddNewTally(tally) && tally.ApplyChanges(isRestore);
                    if (!done)
                    {
                        tally.Delete();
                        throw new Exception("Couldn't save tally");
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("ImportTallies", ex.ToString());
                    // On failure the busy flag is cleared here and the reload is skipped. On
                    // success, LoadData clears it in its finally block.
                    IsBusy = false;
                    return;
                }

                await LoadData();
            });
        }

        /// <summary>
        /// Returns the duplicated unique reference codes as a comma-separated list, each named
        /// once, or null. For codes A, B, A, C, B the result is "A, B". If any duplicated code is
        /// null or empty, null is returned.
        /// </summary>
        string CheckRepeatedURCS(string jtally)
        {
            // Deserializes into the small jTubes shape, which reads only the tube codes from the
            // tally JSON.
            var jtubes = Newtonsoft.Json.JsonConvert.DeserializeObject<jTubes>(jtally);
            List<string> uniqueRefCodes = new List<string>();
          
            foreach (var item in jtubes.Tubes)
            {
                uniqueRefCodes.Add(item.UniqueRefCode);     
                
            }

            if (uniqueRefCodes.GroupBy(t => t).Any(g => g.Count() > 1))
            {
                List<string> list = uniqueRefCodes
                    .GroupBy(t => t)
                    .Where(g => g.Count() > 1)
                    .SelectMany(g => g)
                    .ToList();

                // Groups again and keeps one of each, so a code that appears three times is named
                // once.
                list = list.GroupBy(t => t).Select(g => g.First()).ToList();

                if (!list.Any(t => string.IsNullOrEmpty(t)))
                {
                    return string.Join(", ", list);
                }               
            }

            return null;          

        }

        /// <summary>
        /// Does nothing when no tally is checked. Only the checked items of the displayed list,
        /// which may be filtered, are sent.
        /// </summary>
        private void ShareSelectedTallies()
        {
            if (ArchivedTalliesList.Where(t => t.IsTallyChecked).Any())
            {
                GenerateAndSendFiles(ArchivedTalliesList.Where(t => t.IsTallyChecked).ToList());
            }
        }

        /// <summary>
        /// Asks once for confirmation, then deletes each checked tally. A tally leaves the lists
        /// only if its Delete call succeeds.
        /// </summary>
        private async void DeleteSelectedTallies()
        {
            if (ArchivedTalliesList.Where(t => t.IsTallyChecked).Any()) {

                var b = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation,
                   LenguageResource.Text_RemoveTube, LenguageResource.LabelYes, LenguageResource.LabelNo);

                  if (b)
                {              
                ArchivedTalliesList.Where(t => t.IsTallyChecked).ToList().ForEach((tally) =>
                {
                    if (tally.Delete())
                    {
                        // Removes the tally from both lists, so it also disappears from later
                        // searches. When no search is active, both properties hold the same
                        // collection, so the second Remove finds nothing.
                        ArchivedTalliesList.Remove(tally);
                        ArchivedTalliesListUnfiltered.Remove(tally);
                    }

                });

                }
            }
        }   

        /// <summary>
        /// Filters case-insensitively on the context values. Tallies with more than two context
        /// entries are matched on their first three values; tallies with exactly two are matched on
        /// both. Tallies with fewer than two entries never match.
        /// </summary>
        void ArchivedTalliesSearch()
        {
            // An empty or whitespace search restores the full list without building a copy.
            if (string.IsNullOrWhiteSpace(_searchText))
            {
                this.ArchivedTalliesList = ArchivedTalliesListUnfiltered;
                return;
            }
            else
            {
                ArchivedTalliesListFiltered = new ObservableCollection<Tally>(ArchivedTalliesListUnfiltered.Where
                (
                    i => (i.ContextData.Count > 2) ? (i.ContextData[0].Value.ToLower().Contains(_searchText.ToLower()))
                  || (i.ContextData[1].Value.ToLower().Contains(_searchText.ToLower()))
                  || (i.ContextData[2].Value.ToLower().Contains(_searchText.ToLower())) : false
                ));

                var collection2 = new ObservableCollection<Tally>(ArchivedTalliesListUnfiltered.Where
                    (
                    i => (i.ContextData.Count > 0 && i.ContextData.Count == 2) ? (i.ContextData[0].Value.ToLower().Contains(_searchText.ToLower()))
                      || (i.ContextData[1].Value.ToLower().Contains(_searchText.ToLower())) : false
                    ));

                // Each match with two context entries is inserted at position 0, so these end up
                // before the other matches and in reverse order; for example, matches P then Q
                // appear as Q, P at the top.
                if (collection2.Count != 0)
                {
                    collection2.ForEach((tally) =>
                    {
                        ArchivedTalliesListFiltered.Insert(0, tally);
                    });
                }

                this.ArchivedTalliesList = ArchivedTalliesListFiltered;
            }

        }

        /// <summary>
        /// Reloads the archived tallies from storage and clears the search text. Both list
        /// properties are then set to one new collection. Errors show a dialog, and IsBusy is
        /// always cleared.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                IsBusy = true;
                await Task.Delay(100);
                _searchText = string.Empty;
                List<Tally> result = Tallys.GetArchivedTallys();
                // The id stored under "LastTallySendWellView" marks that one loaded tally as sent
                // to WellView, if it is in the result.
                string tallyId = Settings.GetString("LastTallySendWellView");
                if (!String.IsNullOrEmpty(tallyId))
                {
                    var tally = result.Where(a => a.Id == tallyId).DefaultIfEmpty().FirstOrDefault();
                    if (tally != null)
                        tally.SentWellView = true;
                }

                this.ArchivedTalliesListUnfiltered = this.ArchivedTalliesList = new ObservableCollection<Tally>(result);
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
            }
            finally
            {
                IsBusy = false;
            }

        }
        /// <summary>
        /// Reloads the full data of each checked tally, asks for confirmation if any was created
        /// more than a day ago, and then builds the file to send. One tally becomes a single file;
        /// several are compressed into one archive.
        /// </summary>
        private async void GenerateAndSendFiles(List<Tally> checkedItems)
        {
            List<Tally> detailedTallys = new List<Tally>();
            foreach (var tally in checkedItems)
            {
                detailedTallys.Add(Tallys.GetTally(tally.Id, tally.Type));
            }

            //check date created 
            var tallieWithDateOlder = detailedTallys.Where(t => t.DateCreated < DateTime.Now.AddDays(-1)).ToList();
            if (tallieWithDateOlder.Any())
            {
                string msg = tallieWithDateOlder.Count() > 1 ? LenguageResource.LabelMulipleTallyCreateDateOld : LenguageResource.LabelTallyCreateDateOld;
                List<string> list = tallieWithDateOlder.Select(t =>
                {
                    // These lookups read .Value on the result of FirstOrDefault, so each tally is
                    // expected to have "Rig" and "Well" context entries. If either value is empty,
                    // only the tally's name and date are listed.
                    var rigValue = t.ContextData.FirstOrDefault(c => c.Name == "Rig").Value;
                    var wellValue = t.ContextData.FirstOrDefault(c => c.Name == "Well").Value;
                    if (string.IsNullOrEmpty(rigValue) || string.IsNullOrEmpty(wellValue))
                    {
                        return $"\n Tally: {t.Name}\nDate: {t.DateCreated}";
                    }

                    return $"\n Tally: {t.Name} \nRig: {rigValue}\nWell: {wellValue}\nDate: {t.DateCreated}";
                }).ToList();
                msg += string.Join("\n", list);
                // Answering no cancels the whole send, including any tallies that are not old.
                if (!await _dialogService.ShowConfirmationDialogAsyncTwo(LenguageResource.TitleAttention, msg,
                    LenguageResource.LabelYes, LenguageResource.LabelNo))
                    return;
            }
            string fileToSend = "";
            string error = "";
            var subject = "";
            var body = "";
            try
            {
                // Subject and body differ by count. One tally uses the summary line as the subject
                // and a fixed body; several use a subject with the total count and list every
                // tally in the body.
                if (checkedItems.Count == 1)
                {
                    fileToSend = await DependencyService.Get<IFileWriter>().CreateFileToSend(detailedTallys[0], DeviceId);
                    subject = GetTextForMail(detailedTallys);
                    body = LenguageResource.Text_mail_tally_body;
                }
                else
                {
                    fileToSend = await DependencyService.Get<IFileWriter>().Compress(detailedTallys, DeviceId);
                    subject = $"{LenguageResource.Text_mail_tally_subject} - Total Tallies: {checkedItems.Count}";
                    body = GetTextForMail(detailedTallys);
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept. An empty error string then selects the send path
                // below, and any other value is shown as an error dialog.
                error = ex.Message;
            }

            // Dialogs, email and share are started on the main thread. The method returns without
            // waiting for them.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                switch (error.Length)
                {
                    case 0:
                        FirebaseLogger.SendSendTallyEvent();
                        // On iOS, the "ALWAYS_SEND_BY_MAIL" setting chooses between composing an
                        // email and opening the share sheet. Android always composes an email. On
                        // other platforms only the analytics event is sent.
                        if (Device.RuntimePlatform == "iOS")
                        {
                            if (Settings.GetBool("ALWAYS_SEND_BY_MAIL"))
                            {
                                try
                                {
                                    // The default address setting is split on commas to give one
                                    // recipient per entry.
                                    var toRecipients = Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS").Split(',').ToList();

                                    var message = new EmailMessage
                                    {
                                        To = toRecipients,
                                        Subject = subject,
                                        Body = body,
                                        Attachments = { new EmailAttachment(fileToSend) }
                                    };

                                    await Email.ComposeAsync(message);
                                }
                                catch (FeatureNotSupportedException fbsEx)
                                {
                                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_email_not_supported);                                    
                                    Logger.Error("SendEmail", fbsEx.Message);
                                   
                                }
                                catch (Exception ex)
                                {
                                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_sending_email);                                    
                                    Logger.Error("SendEmail", ex.Message);
                                }
                            }
                            else
                            {
                                try
                                {
                                    var request = new ShareFileRequest();
                                    request.Title = "Share Files Quadebex Pipe Tracer";

                                    // Local file
                                    request.File = new ShareFile(fileToSend, "/");
                                    await Share.RequestAsync(request);
                                }
                                catch (Exception exception)
                                {
                                    Logger.Error("ShareFile", exception.Message);
                                }
                            }
                        }
                        else
                             if (Device.RuntimePlatform == "Android")
                        {
                            try
                            {
                                // Here a missing address setting becomes an empty string before
                                // splitting.
                                var toRecipients = (Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS") ?? string.Empty).Split(',').ToList();
                                var message = new EmailMessage
                                {
                                    To = toRecipients,
                                    Subject = subject,
                                    Body = body,
                                    Attachments = { new EmailAttachment(fileToSend) }
                                };

                                await Email.ComposeAsync(message);
                            }
                            catch (FeatureNotSupportedException fbsEx)
                            {
                                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_email_not_supported);                               
                                Logger.Error("SendEmail", fbsEx.Message);
                               
                            }
                            catch (Exception ex)
                            {
                                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_sending_email);                               
                                Logger.Error("SendEmail", ex.Message);
                            }
                        }
                        break;
                    default:
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, error);
                        break;
                }
            });
        }

        /// <summary>
        /// Builds one line per tally, with parts joined by " - ": a label, the date (yyyy MMM dd),
        /// the type name, the piece count without stand headers, the name, and then the context
        /// values. For a single tally the label is the mail subject text; for several it is a
        /// counter starting at 1.
        /// </summary>
        private string GetTextForMail(List<Tally> tallies)
        {
            var msg = "";
            var plural = tallies.Count > 1;
            var counter = 1;
            foreach (var tally in tallies)
            {
                if (msg.Length > 0)
                    msg += $"{Environment.NewLine}";
                msg += $"{(!plural ? LenguageResource.Text_mail_tally_subject : $"{counter++}")} - {tally.TmStmp.ToString("yyyy MMM dd")} - "
                    + $"{GetTallyTypeName(tally)} - Total Pcs:{tally.GetTubesWitoutStandHeaders().Count()} - Tally # ({tally.Name}) - "
                    + $"{string.Join(" - ", tally.ContextData.Select(o => o.Value).ToArray())}";
                // If the last part was empty, the line ends with " - ", and that trailing
                // separator is cut off. For example, a tally with no context data does not end in
                // a dangling dash.
                if (msg.EndsWith(" - "))
                    msg = msg.Remove(msg.LastIndexOf(" - "));
            }
            return msg;
        }

        /// <summary>
        /// Maps the stored type string to a localized label. Running tallies whose running type id
        /// is 1 are labelled as reception tallies. Unknown types give an empty string.
        /// </summary>
        private string GetTallyTypeName(Tally tally)
        {
            var value = string.Empty;
            switch (tally.Type)
            {
                case "tallys_in":
                    value = LenguageResource.LabelInboudTally;
                    break;
                case "tallys_out":
                    value = LenguageResource.LabelOutboundTally;
                    break;
                case "tallys_inspection":
                    value = LenguageResource.LabelInspectionTally;
                    break;
                case "pipe_overview":
                    value = LenguageResource.TitlePipeDisplay;
                    break;
                case "tallys_running":
                    var t = (TallyRunning)tally;
                    if (t.TallyRunningType.Id.Equals(1))
                    {
                        value = LenguageResource.LabelReceptionTally;
                    }
                    else
                    {
                        value = LenguageResource.LabelRunningTally;
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Shows the reminder page unless the "DontShowMessaggeWellView" setting is set. Otherwise
        /// it opens the send page directly, with the open tally's ContextData[1] value as the well.
        /// </summary>
        private async void SendToWellViwe()
        {
            if (!Settings.GetBool("DontShowMessaggeWellView"))
            {
                await _navigationService.NavigateAsync("SendWellViewReminderPage");
            }
            else
            {
                var serviceParameters = new NavigationParameters();
                serviceParameters.Add("Well", TallyPageViewModel.Tally.ContextData[1].Value);
                await _navigationService.NavigateAsync("SendWellViewPage", serviceParameters);
            }
        }

        /// <summary>
        /// Recovers tallies from files stored in the app folder's subfolders, except
        /// "IncidentReport" and "Files". Each file that is not .xlsx and has no matching
        /// NameWithVersion in the displayed list is imported in restore mode.
        /// </summary>
        private void GetTalliesFromPhone()
        {
            try
            {
                // Only subfolders are read; files at the top of the app folder are not considered.
                string[] telephoneDirectory = System.IO.Directory.GetDirectories(FileSystem.AppFolderPath).ToList().ToArray();

                if (telephoneDirectory.Count() == 0)
                    return;

                List<string> talliesFile = new List<string>();
                var list = telephoneDirectory.ToList();
                list.Remove(System.IO.Path.Combine(FileSystem.AppFolderPath, "IncidentReport"));
                list.Remove(System.IO.Path.Combine(FileSystem.AppFolderPath, "Files"));
                if (list.Count() == 0)
                    return;

                foreach (var item in list)
                {
                    talliesFile.AddRange(System.IO.Directory.GetFiles(item).ToList());
                }
                foreach (var item in talliesFile)
                {
                    if (!item.Contains(".xlsx"))
                    {
                        // Derives a name from the file name: the part after the last '/' with
                        // ".ptr" removed, then any "-RE" removed. For example, "T7-RE.ptr" becomes
                        // "T7".
                        var tallyId = item.Split('/').Last().Replace(".ptr", "");
                        if (tallyId.Contains("-RE"))
                        {
                            tallyId = tallyId.Replace("-RE", "");
                        }
                        
                        if (tallyId.Contains("-RU-RU"))
                        {
                            // Drops three characters starting four from the end. For example,
                            // "A-RU-RU" becomes "A-RU".
                            tallyId = tallyId.Remove(tallyId.Length - 4, 3);
                        }
                        
                        // Strips one trailing dash left by the removals above, so the name can
                        // match NameWithVersion.
                        if (tallyId[tallyId.Length - 1] == '-')
                        {
                            tallyId = tallyId.Remove(tallyId.Length - 1);
                        }
                        // The check is against the displayed list, which may be filtered by a
                        // search. Each ImportTallies call is started without being awaited.
                        if (ArchivedTalliesList.Where(t => t.NameWithVersion == tallyId).Count() == 0)
                        {
                            ImportTallies(item, true);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Logger.Error("GetTalliesFromPhone", ex.ToString());
                // The failure is logged, and the error dialog is queued on the main thread.
                MainThread.BeginInvokeOnMainThread(async () =>
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message));
            }
        }
        #endregion


        #region ----- Classes -----

        /// <summary>
        /// Minimal JSON shape used only by CheckRepeatedURCS to read each tube's unique_ref_code.
        /// </summary>
        public class jTube
        {
            [Newtonsoft.Json.JsonProperty("unique_ref_code")]
            public string UniqueRefCode { get; set; }
        }
        /// <summary>
        /// Root of that shape; it maps only the "tubes" array and ignores the other tally fields.
        /// </summary>
        public class jTubes
        {
            [Newtonsoft.Json.JsonProperty("tubes")]
            public List<jTube> Tubes { get; set; }
        }
        #endregion

    }
}
