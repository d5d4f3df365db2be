/*
 * Keeps the page's view model and, while the page is shown, listens for a "VerifyActivation"
 * message from AuthorizationPageViewModel so that the SSP activation state is refreshed on the
 * main thread. Leaving the page clears the popup stack and removes the subscription.
 */
using PipeTracer.ViewModels;
using PipeTracer.ViewModels.Popups;
using Prism.Navigation;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestActivationPage : ContentPage
    {
        readonly RequestActivationPageViewModel viewModel;
        public RequestActivationPage()
        {
            InitializeComponent();

            // Read after InitializeComponent so any binding context set by the XAML is in place;
            // any other context type leaves viewModel null.
            viewModel = BindingContext as RequestActivationPageViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            MessagingCenter.Instance.Subscribe<AuthorizationPageViewModel>(this, "VerifyActivation", (sender) =>
            {
                // The refresh is marshalled to the main thread.
                MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await viewModel.RefreshSSPActivation();
                });
            });
        }

        protected override void OnDisappearing()
        {
            viewModel._navigationService.ClearPopupStackAsync();

            // Matches the Subscribe in OnAppearing, so the handler runs only while the page is
            // shown.
            MessagingCenter.Instance.Unsubscribe<AuthorizationPageViewModel>(this, "VerifyActivation");

            base.OnDisappearing();
        }
    }
}
