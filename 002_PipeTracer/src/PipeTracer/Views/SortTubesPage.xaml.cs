/*
 * Drives a tube-sorting page. The list's XAML item template is wrapped in a selector that adds
 * stand and sub-assembly header templates. A view-model "AnimateList" message fades the list out
 * and back in. The sequence-number entry handlers work together: focus captures the current text
 * and sets ReorderWithOldSequential, and unfocus later restores that text if the flag is still
 * set. The message subscription is removed when the page disappears.
 */
using System;
using System.Threading.Tasks;
using PipeTracer.Helpers.Behaviours;
using PipeTracer.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SortTubesPage : ContentPage
    {
        SortTubesPageViewModel viewModel;
        string OldSequential = string.Empty;
        public SortTubesPage()
        {
            InitializeComponent();
            // The template built by InitializeComponent becomes TemplateNormalTube, so
            // InitializeComponent must run before this line.
            TubesList.ItemTemplate = new TubeDataTemplateSelector
            {
                TemplateNormalTube = TubesList.ItemTemplate,
                TemplateHeaderStand = new DataTemplate(CreateStandHeader),
                TemplateHeaderSubAssembly = CreateSubAssemblyTemplate()
            };

            ReggisterMessages();

            // If BindingContext is not yet a SortTubesPageViewModel, this leaves null, so the
            // focus handlers re-read it when needed.
            viewModel = BindingContext as SortTubesPageViewModel;
            TubesList.Unfocus();
        }
        private void ReggisterMessages()
        {
            // Unsubscribing first keeps repeated registration from attaching a second handler, so
            // each message fades the list only once.
            UrRegisterMessages();
           

            MessagingCenter.Instance.Subscribe<SortTubesPageViewModel>(this, "AnimateList", async (sender) =>
            {
                TubesList.AnchorX = 0;
                await Task.WhenAll(
                TubesList.FadeTo(0, 200)
                );
                await Task.WhenAll(
                TubesList.FadeTo(1, 200)
                );
            });

        }
        private void UrRegisterMessages()
        {
            MessagingCenter.Instance.Unsubscribe<SortTubesPageViewModel>(this, "AnimateList");
        }
        
        void SequentialEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = sender as Entry;
            // These checks only match when the whole new text is that single character. For
            // example, typing "." into an empty entry is reverted to "", but "1." passes.
            if (e.NewTextValue == ".")
            {
                entry.Text = e.OldTextValue;
            }
            if (e.NewTextValue == ",")
            {
                entry.Text = e.OldTextValue;
            }
            if (e.NewTextValue == " ")
            {
                entry.Text = e.OldTextValue;
            }
            if (e.NewTextValue == "-")
            {
                entry.Text = e.OldTextValue;
            }
            if (e.NewTextValue == "")
            {
                // Clearing the entry passes the previous text to SubAIndex. For example, deleting
                // "3" sets SubAIndex to "3".
                viewModel.SubAIndex = e.OldTextValue;
            }
        }
        void ViewCell_Appearing(object sender, EventArgs e)
        {
            var viewCell = sender as ViewCell;
            // Opacity is zeroed first so each cell fades in from invisible; the fade is not
            // awaited.
            viewCell.View.Opacity = 0;
            viewCell.View.FadeTo(1, 300);
        }

        async void Button_Clicked(object sender, EventArgs e)
        {
            var btn = sender as StackLayout;

            await Task.WhenAll(
              btn.ScaleTo(4, 300)
            );
            await Task.WhenAll(
              btn.ScaleTo(1, 300)
            );
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            UrRegisterMessages();
        }

        void SequentialEntry_Focused(object sender, FocusEventArgs e)
        { 
            if (viewModel == null)
            { viewModel = BindingContext as SortTubesPageViewModel; }
                
            // Text is captured only while the flag is false, so a later focus does not overwrite
            // the saved value.
            if (!viewModel.ReorderWithOldSequential)
            {
                viewModel.ReorderWithOldSequential = true;
                var t = sender as Entry;
                OldSequential = t.Text;
            }

        }
        async void SequentialEntry_Unfocused(object sender, FocusEventArgs e)
        {
            if (viewModel == null)
            { viewModel = BindingContext as SortTubesPageViewModel; }

            var t = sender as Entry;
            // The flag is read after 50 ms; if it was cleared within that window, the edited text
            // stays, otherwise the captured text is restored.
            await Task.Delay(50);
            if (viewModel.ReorderWithOldSequential)
            {
                t.Text = OldSequential; 
            }
            // Clearing the flag lets the next focus capture fresh text.
            viewModel.ReorderWithOldSequential = false;
        }
    }
}
