/*
 * Xamarin.Forms page whose layout comes from compiled XAML; its code only builds that layout and
 * passes disappearance to the base page.
 */
using PipeTracer.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingPage : ContentPage
    {

        LoadingPageViewModel viewModel;

        public LoadingPage()
        {
            // Loads the compiled XAML layout, so the page's controls exist only after this call.
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
 

    }
}
