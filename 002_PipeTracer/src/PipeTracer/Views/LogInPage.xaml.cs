/*
 * Xamarin.Forms page code-behind that loads its compiled XAML, then turns the BackArrow element
 * half around.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogInPage : ContentPage
    {
        public LogInPage(BelreTo.Controls.CustomDialogs.Services.IDialogService dialogService)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns BackArrow; the turn animates over 50
            // milliseconds.
            BackArrow.RotateTo(180, 50);
        }
    }
}
