/*
 * Lets the user mark tubes of a tally received through navigation and sends them back, ordered and
 * serialized, to the previous page. OnNavigatedTo reads the "tallySelected" parameter and starts
 * LoadData, which fills Tubes and TallyName, or navigates back if loading throws. MarkAllTubes
 * copies one flag onto every tube. ImportTubes turns the marked tubes into datasets through
 * GetOrderedItems and returns them with the tally Id and type through GoBackAsync, while
 * CancelImport goes back with no parameters. The tally field is shared by all of these steps, so
 * ImportTubes relies on OnNavigatedTo having set it.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using BelreTo.Controls.CustomDialogs.Services;
using Prism.Navigation;

namespace PipeTracer.ViewModels
{
    public class SelectTallyRunningItemsPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private IDialogService _dialogService;

        /// <summary>
        /// Set only in OnNavigatedTo, then read by LoadData and ImportTubes.
        /// </summary>
        private Tally tally;

        private List<Tube> tubes;
        public List<Tube> Tubes
        {
            get { return tubes; }
            set
            {
                if (Equals(Tubes, value))
                    return;

                tubes = value;
                OnPropertyChanged(nameof(Tubes));
            }
        }

        private string tallyName;
        public string TallyName
        {
            get { return tallyName; }
            set
            {
                if (string.Equals(tallyName, value, System.StringComparison.Ordinal))
                    return;

                tallyName = value;
                OnPropertyChanged(nameof(TallyName));
            }
        }

        private bool reverseJoint;
        public bool ReverseJoint
        {
            get { return reverseJoint; }
            set
            {
                if (reverseJoint == value)
                    return;
                reverseJoint = value;
                OnPropertyChanged(nameof(ReverseJoint));
            }
        }
        /// <summary>
        /// Copy of tally.Id. An empty value makes OnNavigatedTo go back without loading anything.
        /// </summary>
        private string tallyId = string.Empty;
        private bool _markAllTubes;

        /// <summary>
        /// The setter writes the new value into IsMarked of every tube, so Tubes must already be
        /// loaded.
        /// </summary>
        public bool MarkAllTubes
        {
            get
            {
                return _markAllTubes;
            }
            set
            {
                if (_markAllTubes == value)
                    return;
                _markAllTubes = value;
                Tubes.ForEach(tube =>
                {
                    tube.IsMarked = _markAllTubes;
                });
                RaisePropertyChanged(nameof(MarkAllTubes));
            }
        }

        /// <summary>
        /// A new Command instance is built on each read of the property.
        /// </summary>
        public Command ImportTubesCommand
        {
            get
            {
                return new Command(ImportTubes);
            }
        }
        public Command CancelImportCommand
        {
            get
            {
                return new Command(CancelImport);
            }
        }

        public SelectTallyRunningItemsPageViewModel(INavigationService navigationService,
            IStyleManager styleManager, IDialogService dialogService)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
        }

        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Without "tallySelected", tally stays null and nothing is loaded.
            if (parameters.ContainsKey("tallySelected"))
            {
                tally = (Tally)parameters["tallySelected"];
                tallyId = tally.Id;
                if (string.IsNullOrEmpty(tallyId))
                {
                    await _navigationService.GoBackAsync();
                    return;
                }
                LoadData();
            }
        }


        /// <summary>
        /// Reports failure as false instead of throwing: any exception is swallowed, and LoadData
        /// decides to navigate back.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> LoadTubes()
        {
            bool result = false;
            try
            {
                Tubes = await tally.LoadTubes(tally.GetTubes());
                result = true;
            }
            catch (System.Exception )
            {


            }

            return result;
        }

        /// <summary>
        /// Declared async void, so OnNavigatedTo does not wait for it. IsBusy stays true for the
        /// whole load.
        /// </summary>
        private async void LoadData()
        {
            IsBusy = true;

            // After a failed load it navigates back but does not return, so TallyName is still set
            // and IsBusy is still cleared.
            if (!await LoadTubes())
            {
                await _navigationService.GoBackAsync();
            }

            if(tally != null)
            {
                TallyName = tally.Name;
            }
            

            IsBusy = false;
        }

        private async void CancelImport()
        {
            await _navigationService.GoBackAsync();
        }

        private async void ImportTubes()
        {
            var navigationParams = new NavigationParameters();
            navigationParams.Add("TubesToImport", JsonConvert.SerializeObject(GetOrderedItems()));
            navigationParams.Add("TallyId", tally.Id);
            navigationParams.Add("TallyType", tally.Type);
            await _navigationService.GoBackAsync(navigationParams);
        }

        IEnumerable<string> GetOrderedItems()
        {
            // This query is deferred and only runs at the AddRange below, after the stand-header
            // pass, so stand-0 tubes marked by that pass are included too.
            var first = Tubes.Where(t => t.StandNumber == 0 && t.IsMarked);

            // A marked stand header marks every tube of its stand. This changes the tubes
            // themselves, not a copy.
            Tubes.Where(t => t.IsStandHeader && t.IsMarked).ToList().ForEach(tube =>
            {
                Tubes.Where(x => x.StandNumber == tube.StandNumber).ForEach(a => a.IsMarked = true);
            });

            // Grouping keeps stands in the order in which their numbers first appear in Tubes.
            var second = from s in Tubes
                         where s.StandNumber != 0 && s.IsMarked
                         group s by s.StandNumber;

            var ordered = new List<Tube>();
            ordered.AddRange(ReverseJoint ? first.OrderByDescending(t => t.JointNumber) : first.OrderBy(t => t.JointNumber));
            // Stands are emitted in reverse order. If stands 1 then 2 appear, stand 2 comes first.
            // With ReverseJoint, a stand gives its non-header tubes in list order and then at most
            // one header. Otherwise the stand is emitted in reversed list order.
            foreach (var item in second.Reverse())
            {
                if (ReverseJoint)
                {
                    ordered.AddRange(item.Where(t => !t.IsStandHeader));
                    ordered.AddRange(item.Where(t => t.IsStandHeader).Take(1));
                }
                else
                    ordered.AddRange(item.Reverse());
            }

            // Only each tube's Dataset is returned. ImportTubes serializes this sequence to JSON.
            return ordered.Select(x => x.Dataset);
        }


    }
}
