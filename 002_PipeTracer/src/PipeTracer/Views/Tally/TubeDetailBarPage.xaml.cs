/*
 * A Xamarin.Forms view whose tap handler flips a flag and swaps EmptyFieldsImage between two
 * resource-keyed images.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;

namespace PipeTracer.Views.Tally
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TubeDetailBarPage : ContentView
    {
        /// <summary>
        /// Starts false, so the first tap sets it true and shows the strikethrough image.
        /// </summary>
        bool ShowEmptyFields;

        public TubeDetailBarPage()
        {
            InitializeComponent();
        }

        void ShowEmptyFields_Tapped(object sender, EventArgs e)
        {
            ShowEmptyFields = !ShowEmptyFields;

            if (ShowEmptyFields)
            {
                // A dynamic resource follows later changes to that resource key.
                EmptyFieldsImage.SetDynamicResource(FFImageLoading.Forms.CachedImage.SourceProperty, "EmptyFieldsStrikethrough");
            }
            else
            {
                EmptyFieldsImage.SetDynamicResource(FFImageLoading.Forms.CachedImage.SourceProperty, "EmptyFields");
            }
        }
    }
}
