/*
 * Popup page whose length entry handler cleans what the user types, turning commas into dots and
 * removing minus signs, and writes the cleaned text back.
 */
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditRepairAndRethreadingPage : PopupPage
    {
        /// <summary>
        /// Set while the handler runs, so the TextChanged raised by its own write to NewLength
        /// returns at once instead of recursing.
        /// </summary>
        bool _isHandlingTextChanged = false;
        public EditRepairAndRethreadingPage()
        {
            InitializeComponent();
        }

       
        private void LengthTextChange(object sender, TextChangedEventArgs e)
        {

            if (_isHandlingTextChanged)
            {
                return;
            }
            _isHandlingTextChanged = true;


            if ((sender as Entry).Text == null)
            {
                _isHandlingTextChanged = false;
                return;
            }

            Entry entry = sender as Entry;
            // For example, "-1,5" becomes "1.5".
            var text = entry.Text.Replace(",", ".").Replace("-", "");

            if (entry.Text != text)
            {
            
                this.NewLength.Text = text;
               

             
            }

            // Cleared so the next user edit is handled again.
            _isHandlingTextChanged = false;
        }
    }
}
