/*
 * Fills the base dialog's title and message and adds no actions, so the base is set to close on a
 * background tap instead.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BelreTo.Controls.CustomDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoDialog : Base.DialogBase
    {
        public InfoDialog(string title, string message) 
        {
            InitializeComponent();
            Title = title;
            Message = message;
            CloseWhenBackgroundIsClicked = true;
        }
    }
}
