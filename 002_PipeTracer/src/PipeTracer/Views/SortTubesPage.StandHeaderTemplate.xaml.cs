using FFImageLoading.Svg.Forms;
using PipeTracer.Globalization;
using PipeTracerShared.Model;
using System;
using System.Linq;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    public partial class SortTubesPage : ContentPage
    {
        string sequential;
#if REPEATED_MEMBER // built once: the constructor in SortTubesPage.xaml.cs
        public SortTubesPage()
        {
            InitializeComponent();
        }
#endif

        Grid CreateStandHeader()
        {
            var header = new Grid
            {
                ColumnSpacing = 0,
                RowDefinitions = { new RowDefinition { Height = 45 } },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = 20 },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            header.SetDynamicResource(VisualElement.BackgroundColorProperty, "TertiaryColor");
            header.SetBinding(VisualElement.IsVisibleProperty, "IsStandHeader");

            var standLabel = new Label
            {
                Text = LenguageResource.LabelStand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(20, 0, 0, 0)
            };
            standLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
            Grid.SetColumn(standLabel, 1);
            header.Children.Add(standLabel);

            var standNumberLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(70, 0, 0, 0),
                HorizontalTextAlignment = TextAlignment.Start
            };
            standNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
            standNumberLabel.SetBinding(Label.TextProperty, "StandNumber");
            Grid.SetColumn(standNumberLabel, 1);
            header.Children.Add(standNumberLabel);

            var lengthLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 50, 0)
            };
            lengthLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
            lengthLabel.SetBinding(Label.TextProperty, "LengthDisplay1");
            Grid.SetColumn(lengthLabel, 2);
            header.Children.Add(lengthLabel);

            var sequentialEntry = new Entry
            {
                StyleId = "StandSequentialEntry",
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Entry)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Keyboard = Keyboard.Numeric,
                MaxLength = 3
            };
            sequentialEntry.SetBinding(Entry.TextProperty, "Sequential", BindingMode.TwoWay);
            sequentialEntry.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            sequentialEntry.SetDynamicResource(Entry.TextColorProperty, "TertiaryTextColor");
            sequentialEntry.SetBinding(Entry.ReturnCommandProperty, new Binding("BindingContext.OrderStanCommand", source: TubesList));
            sequentialEntry.SetBinding(Entry.ReturnCommandParameterProperty, ".");
            sequentialEntry.Focused += SequentialEntry_Focused;
            sequentialEntry.Unfocused += SequentialEntry_Unfocused;

            var sequentialFrame = new Frame
            {
                Padding = 0,
                CornerRadius = 5,
                HasShadow = false,
                VerticalOptions = LayoutOptions.Center,
                Content = sequentialEntry
            };
            sequentialFrame.SetDynamicResource(Frame.BorderColorProperty, "PrimaryColor");
            sequentialFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "TertiaryColor");

            var sequentialStack = new StackLayout
            {
                Margin = new Thickness(0, 0, 5, 0),
                Children = { sequentialFrame }
            };

            var sequentialGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Center,
                Children = { sequentialStack }
            };
            Grid.SetColumn(sequentialGrid, 3);
            header.Children.Add(sequentialGrid);

            var moveUpTap = new TapGestureRecognizer();
            moveUpTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MoveStandUpCommand", source: TubesList));
            moveUpTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Sequential");
            moveUpTap.Tapped += Button_Clicked;

            var moveUpImage = new SvgCachedImage
            {
                Aspect = Aspect.AspectFit,
                Rotation = -90,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 20,
                WidthRequest = 20
            };
            moveUpImage.SetDynamicResource(SvgCachedImage.SourceProperty, "ArrorRightSecundary");

            var moveUpStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { moveUpImage }
            };
            moveUpStack.GestureRecognizers.Add(moveUpTap);
            Grid.SetColumn(moveUpStack, 4);
            header.Children.Add(moveUpStack);

            var moveDownTap = new TapGestureRecognizer();
            moveDownTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MoveStandDownCommand", source: TubesList));
            moveDownTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Sequential");
            moveDownTap.Tapped += Button_Clicked;

            var moveDownImage = new SvgCachedImage
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.AspectFit,
                Rotation = 90,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 20,
                WidthRequest = 20
            };
            moveDownImage.SetDynamicResource(SvgCachedImage.SourceProperty, "ArrorRightSecundary");

            var moveDownStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { moveDownImage }
            };
            moveDownStack.GestureRecognizers.Add(moveDownTap);
            Grid.SetColumn(moveDownStack, 5);
            header.Children.Add(moveDownStack);

            return header;
        }

#if REPEATED_MEMBER // built once: the handlers in SortTubesPage.xaml.cs
        public void Button_Clicked(System.Object sender, System.EventArgs e)
        {
            Xamarin.Forms.View view = (Xamarin.Forms.View)sender;
            Tube tube = (Tube)view.BindingContext;
            Grid grid = (Grid)view.Parent;
            var entry = grid.Children.OfType<Grid>().SelectMany(g => g.Children).OfType<StackLayout>()
                .SelectMany(s => s.Children).OfType<Frame>().Select(f => f.Content).OfType<Entry>()
                .Where(x => x.StyleId == "StandSequentialEntry").FirstOrDefault();
            entry.Unfocus();
        }

        public void SequentialEntry_Focused(System.Object sender, Xamarin.Forms.FocusEventArgs e)
        {
            var entry = (Entry)sender;
            var binding = entry.BindingContext;
            sequential = entry.Text;
            if (!string.IsNullOrEmpty(sequential))
                sequential = sequential.Trim();
        }

        public void SequentialEntry_Unfocused(System.Object sender, Xamarin.Forms.FocusEventArgs e)
        {
            var entry = (Entry)sender;
            var binding = entry.BindingContext;
            if (!string.IsNullOrEmpty(entry.Text))
                entry.Text = entry.Text.Trim();
            if (entry.Text != sequential)
            {
                Frame frame = (Frame)entry.Parent;
                StackLayout stack = (StackLayout)frame.Parent;
                Grid secundaryGrid = (Grid)stack.Parent;
                Grid mainGrid = (Grid)secundaryGrid.Parent;
                StackLayout stackContainer = mainGrid.Parent as StackLayout;
                var header = (StackLayout)stackContainer?.Children.Where(x => x.StyleId == "HeaderStack").FirstOrDefault();
            }

            sequential = null;

        }
#endif
    }
}
