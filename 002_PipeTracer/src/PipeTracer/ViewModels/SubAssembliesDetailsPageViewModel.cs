/*
 * Backs the page that shows one sub-assembly tube's detail fields and lets the user change its
 * overall length or break it apart. Initialize takes the tube from the navigation parameters,
 * copies its detail fields without the "Version" entry and renames paired aliases with TOP/BOTTOM
 * labels. The length command opens EditOverallLengthPage only with a cloud connection, internet
 * access and an enabled update action, and callCount limits it to one navigation per visit. When
 * the edit page returns with ReloadLength and a true SuccessOperation, this page goes back too and
 * passes those parameters on. Breaking the sub-assembly asks for confirmation, calls the web
 * service and goes back with the tube flagged for removal.
 */
using Prism.Common;
using Prism.Navigation;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using PipeTracer.Interfaces;
using PipeTracerShared.Services;
using PipeTracerShared.Model;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Views;
using PipeTracer.Views.Popups;
using PipeTracerShared.Utilities;
using PipeTracer.Globalization;
using Xamarin.CommunityToolkit.Extensions;
using System.Collections.Generic;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class SubAssembliesDetailsPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;

        private IDialogService _dialogService;

        private Tube tube;
        public Tube Tube
        {
            get { return tube; }
            set
            {
                if (Equals(tube, value))
                {
                    return;
                }
                tube = value;
                RaisePropertyChanged(nameof(Tube));
            }
        }

        private ObservableCollection<CodeField> details;
        public ObservableCollection<CodeField> Details
        {
            get { return details; }
            set
            {
                if (Equals(Details, value))
                {
                    return;
                }
                details = value;
                RaisePropertyChanged(nameof(Details));
            }
        }

        /// <summary>
        /// Counts length-edit requests during the current visit. Initialize and OnNavigatedFrom
        /// reset it to zero.
        /// </summary>
        private int _callCount;
        public int callCount
        {
            get { return _callCount; }
            set
            {
                if (_callCount == value)
                {
                    return;
                }
                _callCount = value;
                RaisePropertyChanged(nameof(callCount));
            }
        }

        private bool isBreakSubaVisible = false;
        public bool IsBreakSubaVisible
        {
            get { return isBreakSubaVisible; }
            set
            {
                if (isBreakSubaVisible == value)
                {
                    return;
                }
                isBreakSubaVisible = value;
                RaisePropertyChanged(nameof(IsBreakSubaVisible));
            }
        }

        public Command<string> EditOverallLengthCommand => new Command<string>(OpenEditLength);

        public Command BreakSubaCommand => new Command(BreakSubAssembly);

        public SubAssembliesDetailsPageViewModel(
            INavigationService navigationService,
            IStyleManager styleManager,
            IDialogService dialogService
        ) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
        }

        public override void Initialize(INavigationParameters parameters)
        {
            callCount = 0;
            base.Initialize(parameters);

            // The break button is shown if either creator action is unlocked.
            IsBreakSubaVisible = LockedActions.UrcCreatorFullEnabled() || LockedActions.UrcCreatorAccesoriesEnabled();

            if (parameters.ContainsKey("Tube"))
            {
                Tube = (Tube)parameters["Tube"];
                // The collection is new, but its items are the tube's own CodeField objects, so
                // the renames below also change the names inside Tube.Details.
                Details = new ObservableCollection<CodeField>(Tube.Details);
                // If there is no "Version" field, Remove gets null and the list stays the same.
                Details.Remove(Details.Where(c => c.Name == "Version").FirstOrDefault());

                Settings.GetInt("EXCEL_DECIMAL_SEPARATOR");

                // Only the six paired aliases are renamed, so the view can tell the two ends
                // apart; every other field keeps its name.
                foreach (CodeField codeField in Details)
                {
                    switch (codeField.Alias)
                    {
                        case "ConfigurationEnd":
                            codeField.Name = "Configuration End TOP";
                            break;
                        case "ConfigurationEnd2":
                            codeField.Name = "Configuration End BOTTOM";
                            break;
                        case "Connection":
                            codeField.Name = "Connection TOP";
                            break;
                        case "Connection2":
                            codeField.Name = "Connection BOTTOM";
                            break;
                        case "MakeUpLoss":
                            codeField.Name = "Make Up Loss TOP";
                            break;
                        case "MakeUpLoss2":
                            codeField.Name = "Make Up Loss BOTTOM";
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            // Both keys must be present. A missing SuccessOperation or a false one leaves the user
            // on this page.
            if(parameters.ContainsKey("ReloadLength") && parameters.ContainsKey("SuccessOperation"))
            {
                if ((bool)parameters["SuccessOperation"])
                {
                    await _navigationService.GoBackAsync(parameters);
                }
            }
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            callCount = 0;
        }

        public async void OpenEditLength(string newLength = "")
        {
            // Editing needs both the cloud connection setting and live internet access; if either
            // is missing, only a warning is shown.
            if (Settings.GetInt("CONNECTION_SETTINGS") != (int)PipeTracerShared.Enums.TypeConnection.Cloud || Xamarin.Essentials.Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
            {
                await _dialogService.ShowOkDialogAsync(
                   LenguageResource.TitleAttention,
                   LenguageResource.LabelActiveInternetAndCloud
               );
            }
            else
            {
                // The count goes up even when the lock check below fails. For example, two quick
                // taps give counts 1 and 2, and only the first can navigate; later taps do nothing
                // until the page is left or initialized again.
                callCount++;
                if (callCount == 1)
                {
                    if (LockedActions.UpdateEnabled() || LockedActions.RethreadingUpdateEnabled())
                    {
                        // The edit page gets the same Tube instance, so changes made there are
                        // visible here.
                        NavigationParameters navParameters = new NavigationParameters
                        {
                            { "Tube", Tube }
                        };
                        await _navigationService.NavigateAsync(nameof(EditOverallLengthPage), navParameters);
                    }
                }
            }
        }

        public async void BreakSubAssembly()
        {
            bool answer = false;
            answer = await _dialogService.ShowConfirmationDialogAsync(
                LenguageResource.TitleConfirmation,
                string.Format(LenguageResource.LabelConfirmBreakSuba, Tube.Id),
                LenguageResource.LabelConfirm,
                LenguageResource.LabelCancel
            );
            // On cancel, the method returns without any service call or navigation.
            if (answer)
            {
                IsBusy = true;
                try
                {
                    // Any exception from the call or from the status check lands in the catch
                    // below, which shows the message and logs it.
                    PipesDataModel response = await WSClient.BreakSubAssembly(Tube.Id);

                    // Any status other than 200 becomes an exception carrying the first error
                    // description. If that description is null, the exception falls back to its
                    // default message.
                    if (response.statusCode != 200)
                    {
                        string errorMessage = response.errors.FirstOrDefault()?.errorDescription;
                        throw new Exception(errorMessage);
                    }

                    // These parameters tell the previous page to remove this sub-assembly's header
                    // entry, which is identified by the tube object.
                    NavigationParameters navigationParameters = new NavigationParameters
                    {
                        { "RemoveSubaHeader", true },
                        { "SubaHeader", Tube }
                    };

                    // The busy flag is cleared before navigating back, so the indicator does not
                    // stay on while the page closes.
                    IsBusy = false;
                    await _navigationService.GoBackAsync(navigationParameters);
                }
                catch (Exception ex)
                {
                    await _dialogService.ShowErrorDialogAsync(
                        LenguageResource.TitleError,
                        ex.Message
                    );
                    Logger.Error(nameof(BreakSubAssembly), ex.Message);
                    // The flag is cleared only after the error dialog has been dismissed.
                    IsBusy = false;
                    return;
                }
            }

            return;
        }
    }
}
