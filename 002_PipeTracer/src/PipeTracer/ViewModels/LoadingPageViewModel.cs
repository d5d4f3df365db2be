/*
 * Serves as a pass-through page. When it is opened with a ReloadTallyView parameter, it sends the
 * same parameters, plus a RemoveFromStack flag, on to TallyPage through Prism navigation. If that
 * navigation fails, one catch block logs the error and shows an error dialog.
 */
using Prism.Navigation;
using System;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;
using PipeTracerShared.Utilities;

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

        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Without the ReloadTallyView key, arriving at this page does nothing.
            if (parameters.ContainsKey("ReloadTallyView"))
            {
                IsBusy = true;

                try
                {
                    parameters.Add("RemoveFromStack", true);
                    IsBusy = false;
                    var result = await _navigationService.NavigateAsync("TallyPage", parameters);
                    // The navigation result reports failure, and rethrowing its exception sends it
                    // to the catch below.
                    if (!result.Success)
                        throw result.Exception;
                }
                catch (Exception ex)
                {
                    Logger.Error("ReloadTallyView", ex.Message);
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
                }
            }
        }
    }
}
