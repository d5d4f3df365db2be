/*
 * Runs an introduction carousel: when the current item changes, the Skip and Next buttons are
 * reconfigured, and a tap on Next either moves forward one position or hands off to the view model
 * to go to the home page.
 */
using System;
using PipeTracer.Globalization;
using PipeTracer.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionPage : ContentPage
    {
        IntroductionPageViewModel vm;
        public IntroductionPage()
        {
            InitializeComponent();
            vm = this.BindingContext as IntroductionPageViewModel;
        }

        void CarouselView_CurrentItemChanged(System.Object sender, Xamarin.Forms.CurrentItemChangedEventArgs e)
        {
            // The flyer with Id 6 gets the finishing "Ok" button; a null current item falls to the
            // else branch.
            if (IntroductionCarousel.CurrentItem != null && ((PipeTracerShared.Model.IntroductionFlyerItem)IntroductionCarousel.CurrentItem).Id == 6)
            {
                SkipBtn.IsVisible = false;
                NextBtn.Text = "Ok";
            }
            else
            {
                SkipBtn.IsVisible = true;
                NextBtn.Text = LenguageResource.LabelNext;
            }
        }

        async void NextBtn_Tapped(System.Object sender, System.EventArgs e)
        {
            // The button's text serves as its mode, so only the localized Next label advances the
            // carousel.
            if (NextBtn.Text == LenguageResource.LabelNext)
            {
                IntroductionCarousel.Position = IntroductionCarousel.Position + 1;
                return;
            }

            // The button stays disabled while ContinueToHome runs, so it can't be tapped again
            // during the await.
            NextBtn.IsEnabled = false;
            vm = this.BindingContext as IntroductionPageViewModel;
            vm.IsBusy = true;
            await vm.ContinueToHome();
        }
    }
}
