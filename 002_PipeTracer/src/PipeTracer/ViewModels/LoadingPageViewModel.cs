/*
 * Acts as a relay page. When it arrives with a "ReloadTallyView" parameter, it adds
 * "RemoveFromStack" and sends the same parameters on to TallyPage. Without that key it does
 * nothing.
 */
using Prism.Navigation;
using System;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels
{
    public class LoadingPageViewModel : ViewModelBase
    {
        private INavigationService _navigationService;
        private IDialogService _dialogService;

        public LoadingPageViewModel(INavigationService navigationService, PipeTracer.Interfaces.IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
        }


        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
        }

        /// <summary>
        /// The method is async void, so its caller cannot await it. Failures from the navigation
        /// inside the try are caught and dropped.
        /// </summary>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters.ContainsKey("ReloadTallyView"))
            {
                IsBusy = true;

                try
                {
                    parameters.Add("RemoveFromStack", true);
                    IsBusy = false;
                    // The forwarded set still contains "ReloadTallyView" along with the added
                    // "RemoveFromStack".
                    await _navigationService.NavigateAsync("TallyPage", parameters);
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
