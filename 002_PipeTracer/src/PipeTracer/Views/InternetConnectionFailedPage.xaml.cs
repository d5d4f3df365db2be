/*
 * Xamarin.Forms page whose constructor only builds the layout declared in its paired XAML.
 */
using Xamarin.Forms;

namespace PipeTracer.Views
{
    public partial class InternetConnectionFailedPage : ContentPage
    {
        public InternetConnectionFailedPage()
        {
            InitializeComponent();
        }
    }
}
