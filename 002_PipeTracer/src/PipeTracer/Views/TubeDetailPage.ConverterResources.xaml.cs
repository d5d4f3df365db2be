using System;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using PipeTracer.CustomControllers;
using PipeTracer.Effects;
#if REPEATED_MEMBER // namespaces that exist nowhere
using PipeTracer.Singleton;
using PipeTracer.ViewModels.Tally;
using PipeTracer.Views.CustomControllers;
using PipeTracer.Views.Tally.Mills;
using PipeTracer.Views.Tally.Threading;
#endif
using RedCorners.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
#if REPEATED_MEMBER // built once: the attribute in TubeDetailPage.Ctor.xaml.cs, the constructor in TubeDetailPage.xaml.cs and CreateFieldItemView in TubeDetailPage.FieldItemView.xaml.cs; this constructor adds converters that mostly exist nowhere, and the page uses none
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class TubeDetailPage : ContentPage
    {
#if REPEATED_MEMBER
        public TubeDetailPage()
        {
            InitializeComponent();

            Resources.Add("InverseBoolConverter", new InverseBoolConverter());
            Resources.Add("StringNegateBoolConverter", new StringNegateBoolConverter());
            Resources.Add("StringIsNotNullOrEmptyConverter", new StringIsNotNullOrEmptyConverter());
            Resources.Add("TubeIsUpdatedStateHeigthConverter", new TubeIsUpdatedStateHeigthConverter());
            Resources.Add("ThreadIdConverter", new ThreadIdConverter());
            Resources.Add("ImageColorConverter", new ImageColorConverter());
        }
#endif

        Action OnImageCloudClick { get; set; }

        public Action OnImageCloudClick1 { get => OnImageCloudClick; set => OnImageCloudClick = value; }

#if REPEATED_MEMBER
        View CreateFieldItemView()
        {
            var grid = new Grid
            {
                HeightRequest = 40,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var row = new StackLayout
            {
                Margin = new Thickness(0, 2, 0, 0),
                Padding = new Thickness(0, 10),
                Orientation = StackOrientation.Horizontal
            };
            row.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");

            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            tap.Tapped += TapGestureRecognizer_Tapped;
            row.GestureRecognizers.Add(tap);

            var nameLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };

            var nameLabel = new Label
            {
                Margin = new Thickness(10, 0, 0, 0),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center
            };
            nameLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelSecundaryRegular");
            nameLabel.SetBinding(Label.TextProperty, "Name");
            nameLayout.Children.Add(nameLabel);

            var unitLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center
            };
            unitLabel.SetBinding(VisualElement.IsVisibleProperty, "IsNumeric");
            unitLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelSecundaryRegular");
            unitLabel.SetBinding(Label.TextProperty, "UnitSystemDisplay");
            nameLayout.Children.Add(unitLabel);

            row.Children.Add(nameLayout);

            var valueLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center
            };
            valueLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            valueLabel.SetBinding(Label.TextProperty, ".");
            valueLabel.Effects.Add(new SelectCopyEffect());
            row.Children.Add(valueLabel);

            var cloudImage = new SvgCachedImage
            {
                Margin = new Thickness(10, 0, 0, 0),
                Aspect = Aspect.AspectFit,
                HeightRequest = 15,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            cloudImage.SetBinding(VisualElement.IsVisibleProperty, "IsAddedOrModifiedByCloud");
            cloudImage.SetDynamicResource(CachedImage.SourceProperty, "SyncCloudImage");
            row.Children.Add(cloudImage);

            var pencilImage = new SvgCachedImage
            {
                Margin = new Thickness(5, 0),
                Aspect = Aspect.AspectFit,
                HeightRequest = 15,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            pencilImage.SetBinding(VisualElement.IsVisibleProperty, "IsEditableField");
            pencilImage.SetDynamicResource(CachedImage.SourceProperty, "PencilImage");
            row.Children.Add(pencilImage);

            grid.Children.Add(row);

            var separator = new BoxView
            {
                HeightRequest = 0.5
            };
            Grid.SetRow(separator, 1);
            grid.Children.Add(separator);

            return grid;
        }
#endif
    }
}
