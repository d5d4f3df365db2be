/*
 * Gives every CollectionView on the page the item template built by CreateFieldItemView, then
 * turns taps on field rows into view model edit requests. When the page disappears, it tells the
 * view model's listener hook to switch back to the tally page.
 */
using PipeTracer.Globalization;
using PipeTracer.ViewModels;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using System;
using System.Linq;
using Xamarin.Forms;

namespace PipeTracer.Views
{
    public partial class TubeDetailPage : ContentPage
    {
        PipeTracer.ViewModels.TubeDetailPageViewModel viewModel;

        public TubeDetailPage()
        {
            InitializeComponent();
            foreach (var list in ((IElementController)this).Descendants().OfType<CollectionView>())
                list.ItemTemplate = new DataTemplate(CreateFieldItemView);
            // Read after InitializeComponent, because the XAML assigns the BindingContext there.
            viewModel = BindingContext as TubeDetailPageViewModel;
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            var item = (e as TappedEventArgs)?.Parameter as CodeField;

            // Fields are matched by exact, case-sensitive equality with the localized label
            // strings. A name that matches no label is ignored.
            if (item.Name.Equals(LenguageResource.LabelReference))
            {
                viewModel.EditFieldValue(item.Name, item.OriginalData, 50, false, 1);
            }
            else if (item.Name.Equals(LenguageResource.LabelRunReadyNumber))
            {
                viewModel.EditFieldValue(item.Name, item.OriginalData, 30, false, 2);
            }
            else if (item.Name.Equals(LenguageResource.LabelCentralizers))
            {
                viewModel.EditFieldValue(item.Name, item.OriginalData, 4, true, 3);
            }
            else if (item.Name.Equals(LenguageResource.LabelComponentDescription))
            {
                // The description opens for editing only when the shared tally is a marking tally
                // with sub-assemblies, the tube is IsNonQuadebex, and the tube has no
                // SubAssemblyId. Otherwise the tap does nothing.
                if (TallyPageViewModel.Tally.Type == "tallys_marking" && ((TallyMarking)TallyPageViewModel.Tally).IsSubAssemblies && viewModel.Tube.IsNonQuadebex && string.IsNullOrEmpty(viewModel.Tube.SubAssemblyId))
                    viewModel.EditFieldValue(item.Name, item.OriginalData, 40, false, 4);
            }
        }

        protected override void OnDisappearing()
        {
            // The null-conditional call skips the notification when no handler is attached.
            viewModel.ChangeAlrinorListenerContext?.Invoke(this, AlrinorListener.TallyPage);
            base.OnDisappearing();
        }
    }
}
