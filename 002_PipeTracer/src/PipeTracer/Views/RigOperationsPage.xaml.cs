/*
 * Code-behind for a page that passes the segment picked in a segmented control to its view model
 * as the selected stand use.
 */
using PipeTracer.Helpers;
using PipeTracer.ViewModels;
using Plugin.Segmented.Event;
using RedCorners.Essential.Repository;
using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Essentials;
using Prism.Navigation;
using Rg.Plugins.Popup.Extensions;
using PipeTracer.Views.Popups;
using PipeTracer.Views.Rig_Operations;

namespace PipeTracer.Views
{
    public partial class RigOperationsPage : ContentPage
    {
        private RigOperationsPageViewModel vm;

        public RigOperationsPage()
        {
            InitializeComponent();
            // This is read after InitializeComponent so any binding context set in XAML is in
            // place; a context of another type leaves vm null.
            vm = BindingContext as RigOperationsPageViewModel;
        }

        void SegmentedControl_OnSegmentSelected(System.Object sender, Plugin.Segmented.Event.SegmentSelectEventArgs e)
        {
            // The sender is cast directly, so this handler only works when attached to a
            // SegmentedControl.
            int index = ((Plugin.Segmented.Control.SegmentedControl)sender).SelectedSegment;
            vm.SelectedStandUse = index;
            
        }
    }
}
