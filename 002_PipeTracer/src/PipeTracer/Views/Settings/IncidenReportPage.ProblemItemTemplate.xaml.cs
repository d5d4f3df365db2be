using FFImageLoading.Svg.Forms;
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
#if REPEATED_MEMBER // namespaces that exist nowhere, and nothing here uses
using PipeTracer.Domain.Entities;
using PipeTracer.Domain.Entities.Features;
using PipeTracer.Domain.Entities.ViewModels;
using PipeTracer.Domain.Repositories;
using PipeTracer.Network;
#endif
using PipeTracer.ViewModels;
using Prism.Modularity;
using Rg.Plugins.Popup.Pages;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Settings
{
#if REPEATED_MEMBER // built once: the attribute and constructor in IncidenReportPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class IncidenReportPage : ContentPage
    {
#if REPEATED_MEMBER
        public IncidenReportPage()
        {
            InitializeComponent();
        }
#endif

        private static DataTemplate CreateProblemItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 30d
                };

                var checkBox = new CheckBox();
                checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
                layout.Children.Add(checkBox);

                var description = new Label();
                description.SetBinding(Label.TextProperty, "Description");
                description.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
                description.HorizontalOptions = LayoutOptions.Start;
                description.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                description.VerticalOptions = LayoutOptions.Center;
                layout.Children.Add(description);

                return new ViewCell { View = layout };
            });
        }
    }
}
