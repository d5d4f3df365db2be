/*
 * Assigns and checks joint numbers for a selection of tubes passed in through navigation, then
 * saves them to the current tally. Both commands reload every tube of `TallyPageViewModel.Tally`
 * and treat the joint numbers of tubes outside the selection as reserved. Auto-assign gives the
 * selection a block of consecutive numbers above every reserved one. Confirm rejects zero or
 * negative values, duplicates within the selection and clashes with reserved numbers, then updates
 * each tube and goes back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Navigation;
using PipeTracerShared.Model;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    /// <summary>
    /// Commands are registered by name in the base `Commands` collection, so the view binds to them
    /// through the keys "AutoAsignJoinsCommand" and "ConfirmAndSaveCommand".
    /// </summary>
    public class OrderJoinNumberSubassemblyPageViewModel : ViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly BelreTo.Controls.CustomDialogs.Services.IDialogService _dialogService;
        private ObservableCollection<Tube> _tubes;
        private string _headerRnLenght;

        public OrderJoinNumberSubassemblyPageViewModel(INavigationService navigationService, PipeTracer.Interfaces.IStyleManager styleManager, BelreTo.Controls.CustomDialogs.Services.IDialogService dialogService)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            Tubes = new ObservableCollection<Tube>();

            Commands.Add("AutoAsignJoinsCommand", new Command(async () => await Execute(AutoAsignJointsCommandAsync)));
            Commands.Add("ConfirmAndSaveCommand", new Command(async () => await Execute(ConfirmAndSaveCommandAsync)));
            SetHeadersForRnlength();
        }

        public ObservableCollection<Tube> Tubes
        {
            get => _tubes;
            set
            {
                if (ReferenceEquals(Tubes, value)) return;
                _tubes = value;
                OnPropertyChanged(nameof(Tubes));
            }
        }

        public string HeaderRnLenght
        {
            get => _headerRnLenght;
            set
            {
                if (string.Equals(_headerRnLenght, value, StringComparison.Ordinal)) return;
                _headerRnLenght = value;
                this.RaisePropertyChanged(nameof(HeaderRnLenght));
            }
        }

        /// <summary>
        /// Received tubes are appended to the existing collection, so items already shown stay in
        /// it; without the "Tubes" key, the list is replaced with an empty one.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            if (parameters.ContainsKey("Tubes"))
            {
                var tubes = parameters.GetValue<List<Tube>>("Tubes");
                tubes.ForEach(t => Tubes.Add(t));
            }
            else
            {
                Tubes = new ObservableCollection<Tube>();
            }
        }

        /// <summary>
        /// Rewrites `JointNumber` in memory only; nothing is saved until
        /// `ConfirmAndSaveCommandAsync` runs. `IsBusy` is cleared in `finally` on every exit,
        /// including the empty-selection return.
        /// </summary>
        private async Task AutoAsignJointsCommandAsync()
        {
            try
            {
                IsBusy = true;
                if (Tubes.Count == 0)
                {   
                    // Handle the case where there are no tubes selected
                    await _dialogService.ShowOkDialogAsync("Error", "No tubes to process.");
                    return;
                }

                // Fetch the last used joint numbers and calculate new starting joint number based on processed tubes
                var tubes = await TallyPageViewModel.Tally.LoadTubes(TallyPageViewModel.Tally.GetTubes());
                // Tubes in the current selection are matched by `Id` and left out, so their old
                // numbers can be reused; only positive numbers count as reserved here.
                var reservedJointNumbers = tubes
                    .Where(t => !Tubes.Any(currentTube => currentTube.Id == t.Id))
                    .Select(t => t.JointNumber)
                    .Where(j => j > 0)
                    .ToHashSet();

                // Example: reserved {1, 2, 3, 7} with three selected tubes gives a start of 8.
                // Because the start is above every reserved number, the first block checked, 8 to
                // 10, is free.
                var startingJointNumber = (reservedJointNumbers.Count > 0 ? reservedJointNumbers.Max() : 0) + 1;
                // Moves the start up by one until every number from start to start + count - 1 is
                // unreserved.
                while (true)
                {
                    var availableBlock = true;
                    for (var offset = 0; offset < Tubes.Count; offset++)
                    {
                        if (reservedJointNumbers.Contains(startingJointNumber + offset))
                        {
                            availableBlock = false;
                            break;
                        }
                    }

                    if (availableBlock)
                    {
                        break;
                    }

                    startingJointNumber++;
                }

                var maxJointNumber = startingJointNumber + Tubes.Count - 1;

                // Numbers are given in descending order of collection position: with a block of 8
                // to 10, the first tube gets 10 and the last gets 8.
                foreach (var tube in Tubes)
                {
                    tube.JointNumber = maxJointNumber;
                    maxJointNumber--;
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowOkDialogAsync("Error", "An error occurred while assigning joint numbers: " + ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Builds an empty tube only to ask it for the length header code field; if none exists,
        /// the header is blank.
        /// </summary>
        private void SetHeadersForRnlength()
        {
            var tubeEmpty = new Tube(string.Empty, string.Empty, DateTime.Now, 0, 0, -1, "", "", Code.CreateCode(string.Empty, string.Empty,0, string.Empty,0,string.Empty, 0), false);
            var headerLengthCodefield = tubeEmpty.GetLengthHeaderCodefield(false);
            HeaderRnLenght = headerLengthCodefield == null ? string.Empty : headerLengthCodefield.GetFormattedHeaderName();
        }

        /// <summary>
        /// Validation stops at the first failing tube and shows one message. Tubes are then updated
        /// one by one, so if an update throws, the earlier ones stay saved and the error dialog is
        /// shown without navigating back.
        /// </summary>
        private async Task ConfirmAndSaveCommandAsync()
        {
            try
            {
                IsBusy = true;

                var tubes = await TallyPageViewModel.Tally.LoadTubes(TallyPageViewModel.Tally.GetTubes());
                // Unlike auto-assign, zero and negative numbers are kept here as well, but
                // selected tubes with such values are rejected before the reserved check.
                var reservedJointNumbers = tubes
                    .Where(t => !Tubes.Any(currentTube => currentTube.Id == t.Id))
                    .Select(t => t.JointNumber)
                    .ToHashSet();
                var seenJointNumbers = new HashSet<int>();

                foreach (var tube in Tubes)
                {
                    if (tube.JointNumber <= 0)
                    {
                        await _dialogService.ShowOkDialogAsync("Attention", "Joint numbers must be greater than zero.");
                        return;
                    }

                    // `HashSet.Add` returns false for a number already seen, which marks a
                    // duplicate within the selection.
                    if (!seenJointNumbers.Add(tube.JointNumber))
                    {
                        await _dialogService.ShowOkDialogAsync("Attention", $"Joint number {tube.JointNumber} is used multiple times in the current selection.");
                        return;
                    }

                    if (reservedJointNumbers.Contains(tube.JointNumber))
                    {
                        await _dialogService.ShowOkDialogAsync("Attention", $"Joint number {tube.JointNumber} is already in use in another tube.");
                        return;
                    }
                }

                // Save the tubes if all checks pass
                foreach (var tube in Tubes)
                {
                    await TallyPageViewModel.Tally.UpdateTube(tube);
                }

                // Navigates back only after every tube has been saved.
                await _navigationService.GoBackAsync();
            }
            catch (Exception ex)
            {
                await _dialogService.ShowOkDialogAsync("Error", "An error occurred while saving: " + ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
