/*
 * A Xamarin.Forms page with build-time-compiled XAML; its code only loads the markup and leaves
 * back-button handling to the base page.
 */
using PipeTracer.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderJoinNumberSubassemblyPage : ContentPage
    {
        public OrderJoinNumberSubassemblyPage()
        {
            InitializeComponent();
        }
        protected override bool OnBackButtonPressed()
        {
            // Returning the base result keeps the platform's default back navigation unchanged.
            return base.OnBackButtonPressed();
        }
    }
}
