/*
 * Home page that clears any open popups, through its view model's navigation service, when the
 * page disappears.
 */
using Xamarin.Forms;
using PipeTracer.ViewModels;
using Prism.Navigation;

namespace PipeTracer.Views
{
    public partial class HomePage : ContentPage
    {
        private readonly HomePageViewModel viewModel;

        public HomePage()
        {
            InitializeComponent();
            // Read after InitializeComponent so that a view model set by the XAML is already
            // there.
            viewModel = BindingContext as HomePageViewModel;
        }

        protected override void OnDisappearing()
        {
            // The popup clear is started but not awaited.
            viewModel._navigationService.ClearPopupStackAsync(null, true);
            base.OnDisappearing();
        }
    }
}
