/*
 * Defines the code-behind for a partial Xamarin.Forms page whose constructor loads its XAML
 * layout. A static helper builds a list row template: a horizontal 30-unit row with a checkbox
 * that reads and writes each item's IsSelected, and a small styled label showing its Description.
 */
using FFImageLoading.Svg.Forms;
using PipeTracer.CustomControllers;
using PipeTracer.Domain.Entities;
using PipeTracer.Domain.Entities.Features;
using PipeTracer.Domain.Entities.ViewModels;
using PipeTracer.Domain.Repositories;
using PipeTracer.Globalization;
using PipeTracer.Network;
using PipeTracer.ViewModels;
using Prism.Modularity;
using Rg.Plugins.Popup.Pages;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IncidenReportPage : ContentPage
    {
        public IncidenReportPage()
        {
            InitializeComponent();
        }

        private static DataTemplate CreateProblemItemTemplate()
        {
            // The factory runs once for each row the list creates, so every row gets its own
            // checkbox and label.
            return new DataTemplate(() =>
            {
                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 30d
                };

                var checkBox = new CheckBox();
                // TwoWay mode makes ticking the box write back to the item's IsSelected, not just
                // display it.
                checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
                layout.Children.Add(checkBox);

                var description = new Label();
                description.SetBinding(Label.TextProperty, "Description");
                // The style is a dynamic resource, so it is looked up by key at runtime and
                // follows later resource changes.
                description.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
                description.HorizontalOptions = LayoutOptions.Start;
                description.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                description.VerticalOptions = LayoutOptions.Center;
                layout.Children.Add(description);

                // ListView templates need a Cell, so the layout is wrapped in a ViewCell.
                return new ViewCell { View = layout };
            });
        }
    }
}
