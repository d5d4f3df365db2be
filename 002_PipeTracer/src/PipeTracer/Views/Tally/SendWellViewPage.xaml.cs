/*
 * Code-behind for a Xamarin.Forms page that loads its XAML layout and removes commas and hyphens
 * from the depth entry as the user types.
 */
using System;
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Tally
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SendWellViewPage : ContentPage
    {
        public SendWellViewPage()
        {
            InitializeComponent();
        }
        private void Depth_TextChanged(object sender, TextChangedEventArgs e)
        {
            // For example, "1,200-5" becomes "12005". Each change to Text raises this handler
            // again, and that nested call finds nothing left to remove.
            DephText.Text = DephText.Text.Replace(",", "");
            DephText.Text = DephText.Text.Replace("-", "");
        }
    }
}
