/*
 * Builds a screen model that lists locally managed files grouped by repository, with
 * expand/collapse per repository, a label search, downloading, opening and bulk deletion.
 * LoadFiles fills AllGroups with one full group per repository, and UpdateListContent rebuilds
 * ExpandedGroups from it as fresh group objects that share the same ManagedFile instances. Those
 * display groups carry files only when the source group is expanded. The constructor's LoadFiles
 * and Initialize may finish in either order, so each calls UpdateListContent only once the other's
 * collection exists. FilesSearch swaps ExpandedGroups between a filtered copy and the last
 * unfiltered one, and ManagedFileGroup supplies the per-repository title, count, expansion and
 * check-all state the view binds to.
 */
using PipeTracer.Globalization;
using PipeTracerShared.Local;
using PipeTracerShared.Model;
using Prism.Mvvm;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using PipeTracerShared.Enums;
using Humanizer;
using PipeTracerShared.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using PipeTracer.Interfaces;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Essentials;

namespace PipeTracer.ViewModels
{
    //This class represents the management of local files for processing, grouped by repository
    public class FileManagerPageViewModel : ViewModelBase
    {
        INavigationService _navigationService;
        IDialogService dialogService;
        string _searchText;
        #region Properties

        /// <summary>
        /// Search string for custom search filter
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (string.Equals(_searchText, value, StringComparison.Ordinal))
                    return;

                _searchText = value;
                // The search runs only when SearchCommand executes, not when the text changes
                // here.
                OnPropertyChanged(nameof(SearchCommand));
                RaisePropertyChanged(nameof(SearchText));
            }
        }
        public Command SearchCommand
        {
            get
            {
                // A new Command is built on every read, so raising a change for SearchCommand
                // makes bindings fetch a fresh instance.
                return new Command(FilesSearch);
            }
        }
        public Command DeleteFilesCommand
        {
            get
            {
                // The !IsBusy predicate is read when the bound control queries it, which happens
                // for each newly built command.
                return new Command(async () => await Execute(DeleteFiles),
                                    () => !IsBusy);
            }
        }

        public Command<ManagedFileGroup> OpenRepositoryCommand
        {
            get
            {
                // The argument is the display copy of a group taken from ExpandedGroups, not the
                // group stored in AllGroups.
                return new Command<ManagedFileGroup>(obj => OpenRepository(obj),
                                    (obj) => !IsBusy);
            }

        }

        /// <summary>
        /// Master list with one group per repository holding all of its files, whether or not the
        /// group is expanded. Expansion state lives on these groups.
        /// </summary>
        private List<ManagedFileGroup> _allGroups;
        /// <summary>
        /// Repositories with Managed Files
        /// Saved For Filters
        /// </summary>
        public List<ManagedFileGroup> AllGroups
        {
            get { return _allGroups; }
            set
            {
                // List<T> does not override Equals, so only assigning a different list instance
                // passes this check.
                if (object.Equals(AllGroups, value))
                    return;

                _allGroups = value;
                OnPropertyChanged(nameof(SearchCommand));
                OnPropertyChanged(nameof(OpenRepositoryCommand));
                OnPropertyChanged(nameof(AllGroups));
            }
        }

        /// <summary>
        /// Collection the view shows. After UpdateListContent it is the same instance as
        /// ExpandedGroupsUnfiltered, and during a search it is replaced by ExpandedGroupsFiltered.
        /// </summary>
        private ObservableCollection<ManagedFileGroup> _expandedGroups;
        /// <summary>
        /// Repositories selected to be shown
        /// </summary>
        public ObservableCollection<ManagedFileGroup> ExpandedGroups
        {
            get { return _expandedGroups; }
            set
            {
                if (object.Equals(ExpandedGroups, value))
                    return;

                _expandedGroups = value;
                OnPropertyChanged(nameof(OpenRepositoryCommand));
                OnPropertyChanged(nameof(ExpandedGroups));
            }
        }
        private ObservableCollection<ManagedFileGroup> _expandedGroupsFiltered;
        /// <summary>
        /// Repositories Filtered By Custom Filter
        /// </summary>
        public ObservableCollection<ManagedFileGroup> ExpandedGroupsFiltered
        {
            get { return _expandedGroupsFiltered; }
            private set
            {
                if (object.Equals(ExpandedGroupsFiltered, value))
                    return;

                _expandedGroupsFiltered = value;
                OnPropertyChanged(nameof(SearchCommand));
                OnPropertyChanged(nameof(ExpandedGroupsFiltered));
            }
        }

        private ObservableCollection<ManagedFileGroup> _expandedGroupsUnfiltered;
        /// <summary>
        /// Repositories Without Filter Applied
        /// </summary>
        public ObservableCollection<ManagedFileGroup> ExpandedGroupsUnfiltered
        {
            get { return _expandedGroupsUnfiltered; }
            private set
            {
                if (object.Equals(ExpandedGroupsUnfiltered, value))
                    return;

                _expandedGroupsUnfiltered = value;
                OnPropertyChanged(nameof(SearchCommand));
                OnPropertyChanged(nameof(ExpandedGroupsUnfiltered));
            }
        } 
        #endregion

        #region Constructor
        public FileManagerPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) 
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            this.dialogService = dialogService;
            // LoadFiles is async void, so the constructor can return before AllGroups is set if a
            // repository sync has to be awaited.
            LoadFiles();
        }
        private async void LoadFiles()
        {
            //get all repositories from file manager singleton
            var Groups = new List<ManagedFileGroup>();
            var files = FileManager.Instance.GetMergedPTFiles();
            var repositories = FileManager.Instance.Repositories; //All Groups
            //If there are no repositories then attempt to sync them
            if (repositories == null || repositories?.Count == 0)
            {
                await WSClient.SyncRepositories();
                repositories = FileManager.Instance.Repositories;
            }
            repositories.ForEach(repository =>
            {
                // Title and short name both come from the repository name, and every group starts
                // collapsed and unchecked. Reloading through this method therefore collapses all
                // groups.
                var group = new ManagedFileGroup(repository.RepositoryId, repository.Name, repository.Name, false, false);
                // Files whose RepositoryId matches no repository are not placed in any group.
                files.Where(f => f.RepositoryId.Equals(repository.RepositoryId))
                    .ForEach(file => group.Add(file));
                Groups.Add(group);
            });
            AllGroups = Groups;
            // Initialize creates ExpandedGroups, and this guard covers the case where loading ends
            // after Initialize has run.
            if (ExpandedGroups != null)
                UpdateListContent();
        }
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            // A new empty collection means UpdateListContent finds no previous group state, so
            // every file takes the unchecked default.
            ExpandedGroups = new ObservableCollection<ManagedFileGroup>();
            if (AllGroups != null)
                UpdateListContent();

        }
        private void OpenRepository(ManagedFileGroup repository)
        {
            if (repository != null)
            {
                // The master group is looked up by id because toggling the display copy would be
                // lost on the next rebuild.
                var repo = AllGroups.Where(g => g.RepositoryId == repository.RepositoryId).FirstOrDefault();
                // The new state is the inverse of the copy's flag, which was copied from this
                // master group during the last rebuild.
                repo.Expanded = !repository.Expanded;
                UpdateListContent();
            }
        }
        #endregion

        #region Methods

        public async Task DownloadFile(ManagedFile fileProcess)
        {
            IsBusy = true;
            if (!await FileManager.Instance.DownloadFile(fileProcess))
                await dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_file_not_found);
            // The list is rebuilt whether or not the download succeeded, so button text and icons
            // match the file's current StateFile.
            UpdateListContent();
            IsBusy = false;
        }

        private async Task DeleteFiles()
        {
            // When no deletable file is checked, no confirmation dialog is shown.
            if (ThereAreCheckedItems())
            {
                var response = await dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, LenguageResource.Text_RemoveTube, LenguageResource.LabelYes, LenguageResource.LabelNo);

                if (response)
                {
                    AllGroups.ForEach(repository => repository.ForEach(managedFile =>
                    {
                        // A file must be both checked and deletable to be removed.
                        if (managedFile.IsFileChecked && managedFile.AllowDelete)
                        {
                            if (PipeTracerShared.Local.FileSystem.DeleteFile(managedFile.LocalFilePath))
                            {
                                // After the local copy is deleted, a file that also exists
                                // remotely goes back to Cloud state with a default date and no
                                // path, so the next rebuild offers a download again. Files in
                                // Local state keep their fields.
                                if (managedFile.StateFile != StateFile.Local)
                                {
                                    managedFile.StateFile = StateFile.Cloud;
                                    managedFile.DownloadedFileModifiedAt = new DateTime();
                                    managedFile.LocalFilePath = null;
                                }
                            }

                        }
                    })
                    );
                    // When repositories already exist, LoadFiles reaches no await and runs to
                    // completion here, including its own UpdateListContent. That gives new
                    // collapsed master groups before this second rebuild.
                    LoadFiles();
                    UpdateListContent();
                }
            }
        }
        private bool ThereAreCheckedItems()
        {
            bool result = false;
            AllGroups.ForEach(repository =>
            {
                // Every group is scanned even after a match is found. The result is true if any
                // group has a file that is both checked and deletable.
                if (repository.Where(file => file.IsFileChecked && file.AllowDelete).Any())
                    result = true;
            }
            );
            return result;
        }

        public async void OpenFile(ManagedFile fileProcess)
        {
            // Files that have no local path or are still in Cloud state are ignored.
            if (!String.IsNullOrEmpty(fileProcess.LocalFilePath) && fileProcess.StateFile != StateFile.Cloud)
            {
                // The file whose name equals this literal goes to OpenAppManual, and every other
                // file is handed to the platform launcher as a read-only file.
                if (fileProcess.FileName.Equals("Pipe Tracer® User Manual"))
                {
                    await OpenAppManual();
                }
                else
                {
                    await Launcher.OpenAsync(new OpenFileRequest
                    {
                        File = new ReadOnlyFile(fileProcess.LocalFilePath)
                    });
                }
            }
        }

        public void FilesSearch()
        {
            if (string.IsNullOrWhiteSpace(_searchText))
            {
                // Empty or whitespace text restores the snapshot saved by the last
                // UpdateListContent, which clears the search.
                ExpandedGroups = ExpandedGroupsUnfiltered;
                return;
            }
            else
            {
                var listFilesFilters = new List<ManagedFileGroup>();

                AllGroups.ForEach(repository =>
                {
                    // When a search is already active, ExpandedGroups is the filtered collection,
                    // so the check state comes from the previous search's groups.
                    var group = ExpandedGroups.Where(g => g.RepositoryId.Equals(repository.RepositoryId)).FirstOrDefault();
                    var isChecked = group != null ? group.IsAllFilesChecked : false;
                    int count = 0;
                    // The group constructor sets IsAllFilesChecked while the group is still empty,
                    // so the check state is applied to each matching file inside the loop.
                    var newGroup = new ManagedFileGroup(repository.RepositoryId, repository.Title, repository.ShortName, repository.Expanded, isChecked);
                    // Matching is a case-insensitive substring test on Label. For example, "pipe"
                    // matches a file labelled "Main Pipe" but not one labelled "Valve".
                    repository.Where(file => file.Label.ToLower().Contains(_searchText.ToLower()))
                    .ForEach(file =>
                    {
                        // Only groups with at least one match are forced open, and this changes
                        // the copy only, not the master group.
                        newGroup.Expanded = true;
                        file.IsFileChecked = isChecked;
                        newGroup.Add(file);
                        count++;
                    });
                    // Groups with no matches are still added, with a count of 0. With one match
                    // out of five files, the header reads "Title (1)".
                    newGroup.ManagedFileCount = count;
                    listFilesFilters.Add(newGroup);
                });
                ExpandedGroupsFiltered = new ObservableCollection<ManagedFileGroup>(listFilesFilters);
            }
            ExpandedGroups = ExpandedGroupsFiltered;
        }

        public void UpdateListContent()
        {
            // The old groups are copied to a list before Clear, because their check states are
            // needed after the collection is emptied.
            var _tempExpandedGroups = ExpandedGroups.ToList();
            ExpandedGroups.Clear();
            AllGroups.ForEach(group =>
            {
                var activeGroup = _tempExpandedGroups.Where(g => g.RepositoryId.Equals(group.RepositoryId)).FirstOrDefault();
                var isActiveChecked = activeGroup != null ? activeGroup.IsAllFilesChecked : false;

                // A new group object is built each time, so the view gets fresh headers while the
                // ManagedFile objects are shared with AllGroups.
                var newGroup = new ManagedFileGroup(group.RepositoryId, group.Title, group.ShortName, group.Expanded, isActiveChecked);
                // The header count is the full file count of the repository, even when the group
                // is collapsed and holds no files.
                newGroup.ManagedFileCount = group.Count;
                if (group.Expanded)
                {
                    group.ForEach(file =>
                    {
                        // Per-file checks are overwritten only when there was no earlier group, or
                        // when the earlier group was checked while collapsed and so held no files
                        // for its setter to update. Otherwise individual checkbox choices survive
                        // the rebuild.
                        if (activeGroup == null || (activeGroup.Count == 0 && isActiveChecked))
                            file.IsFileChecked = isActiveChecked;
                        file.ButtonIsVisible = true;
                        switch (file.StateFile)
                        {
                            case StateFile.Cloud:
                                file.TextButton = LenguageResource.LabelDownload;
                                file.ImageFile = "resource://PipeTracer.Resources.Images.download-green.svg";
                                break;
                            case StateFile.Download:
                                // A downloaded copy whose stored modification time differs from
                                // the file's Modified time is offered as an update, with a
                                // humanized age measured against DateTime.Now.
                                if (file.DownloadedFileModifiedAt != file.Modified)
                                {
                                    file.TextButton = LenguageResource.LabelUpdate;
                                    file.ImageFile = "resource://PipeTracer.Resources.Images.update-green.svg";
                                    file.LastDateUpdate = file.DownloadedFileModifiedAt.Humanize(true, DateTime.Now);
                                }
                                else
                                {
                                    file.ButtonIsVisible = false;
                                    file.TextButton = LenguageResource.LabelOpen;
                                    file.ButtonOpenIsVisible = true;
                                }
                                break;
                            case StateFile.Local:
                                file.ButtonIsVisible = false;
                                file.TextButton = LenguageResource.LabelOpen;
                                file.ButtonOpenIsVisible = true;
                                break;
                        }
                        newGroup.Add(file);
                    });
                }
                ExpandedGroups.Add(newGroup);
            }
            );
            // This stores a reference to the same collection, not a copy, so later Clear and Add
            // calls on ExpandedGroups affect it too.
            ExpandedGroupsUnfiltered = ExpandedGroups;

        }
        #endregion
    }

    //This class represents a managed files group, every file stored in a repo
    public class ManagedFileGroup : ObservableCollection<ManagedFile>, INotifyPropertyChanged
    {
        private bool _expanded;

        private int _repositoryId;
        public int RepositoryId
        {
            get { return _repositoryId; }
            set
            {
                if (_repositoryId == value) return;
                _repositoryId = value;
                OnPropertyChanged();
            }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (string.Equals(_title, value, StringComparison.Ordinal)) return;
                _title = value;
                OnPropertyChanged(nameof(TitleWithItemCount));
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Example: Title "Main" and ManagedFileCount 3 give "Main (3)". The count is set
        /// separately and need not equal Count.
        /// </summary>
        public string TitleWithItemCount
        {
            get { return $"{Title} ({ManagedFileCount})"; }
        }

        private bool _isAllFilesChecked;
        public bool IsAllFilesChecked
        {
            get { return _isAllFilesChecked; }
            set
            {
                if (_isAllFilesChecked == value) return;
                _isAllFilesChecked = value;
                // Only files currently in the group are updated. Files added afterwards keep their
                // own IsFileChecked value.
                this.ForEach(file => file.IsFileChecked = _isAllFilesChecked);
                OnPropertyChanged();
            }
        }

        private string _shortName;
        public string ShortName
        {
            get { return _shortName; }
            set
            {
                if (string.Equals(_shortName, value, StringComparison.Ordinal)) return;
                _shortName = value;
                OnPropertyChanged();
            }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded != value)
                {
                    _expanded = value;
                    OnPropertyChanged();
                }
            }
        }

        private int _managedFileCount;
        public int ManagedFileCount
        {
            get { return _managedFileCount; }
            set
            {
                // Both the count and the combined title are announced, because TitleWithItemCount
                // depends on this value.
                if (_managedFileCount == value) return;
                _managedFileCount = value;
                OnPropertyChanged(nameof(TitleWithItemCount));
                OnPropertyChanged();
            }
        }

        public ManagedFileGroup(int repositoryId, string title, string shortName, bool expanded = false, bool isChecked = false)
        {
            RepositoryId = repositoryId;
            Title = title;
            ShortName = shortName;
            Expanded = expanded;
            // This is set while the group has no files, so here it only stores the flag and raises
            // the notification.
            IsAllFilesChecked = isChecked;
        }

        /// <summary>
        /// The group's own property notifications, such as Title, Expanded and IsAllFilesChecked,
        /// are raised through this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills the name of the calling property when none is given.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        }
    }
}
