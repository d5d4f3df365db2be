/*
 * Lists the archived running tallies whose tubes can be imported into the open tally ("Tallies").
 * Picking one closes the popup and opens SelectTallyRunningItemsPage with it ("tallySelected"), which
 * hands the tubes chosen there back to the tally.
 */
using System.Collections.Generic;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using Prism.Navigation;

namespace PipeTracer.ViewModels.Popups
{
    /// <summary>
    /// A popup view model: Prism passes the candidate list in, and a selection both closes the
    /// popup and opens the next page.
    /// </summary>
    public class ImportTubesPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private List<TallyRunning> _tallies;
        private TallyRunning _tallySelected;

        public List<TallyRunning> Tallies
        {
            get => _tallies;
            set
            {
                if (Equals(_tallies, value))
                    return;
                _tallies = value;
                RaisePropertyChanged(nameof(Tallies));
            }
        }

        /// <summary>
        /// Setting a non-null tally starts OpenTally; setting the same tally again does nothing
        /// because of the Equals check.
        /// </summary>
        public TallyRunning TallySelected
        {
            get => _tallySelected;
            set
            {
                if (Equals(_tallySelected, value))
                    return;
                _tallySelected = value;
                RaisePropertyChanged(nameof(TallySelected));
                if (value != null)
                {
                    OpenTally(value);
                }
            }
        }

        public ImportTubesPageViewModel(INavigationService navigationService, IStyleManager styleManager) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            Title = LenguageResource.TitleImportTubes;
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            // Without a "Tallies" parameter, the previous list is kept.
            if (parameters.ContainsKey("Tallies"))
            {
                Tallies = (List<TallyRunning>)parameters["Tallies"];
            }
        }

        /// <summary>
        /// Runs as async void from the setter, so the setter returns before the navigation ends.
        /// </summary>
        private async void OpenTally(TallyRunning tally)
        {
            var navigationParams = new NavigationParameters
            {
                { "tallySelected", tally }
            };
            // Closes the popup before SelectTallyRunningItemsPage is opened with the picked tally.
            await _navigationService.GoBackAsync();
            await _navigationService.NavigateAsync("SelectTallyRunningItemsPage", navigationParams);
            // Clearing the selection lets the same tally be picked again; the null check in the
            // setter keeps this reset from opening anything.
            TallySelected = null;
        }
    }
}
