using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    public partial class SortTubesPage : ContentPage
    {
#if REPEATED_MEMBER // built once: the constructor in SortTubesPage.xaml.cs
        public SortTubesPage()
        {
            InitializeComponent();
        }
#endif

        private DataTemplate CreateSubAssemblyTemplate()
        {
            return new DataTemplate(CreateSubAssemblyItem);
        }

        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private View CreateSubAssemblyItem()
        {
            var container = new StackLayout { Spacing = 0 };

            var grid = new Grid
            {
                ColumnSpacing = 0,
                BackgroundColor = (Color)FindStaticResource("TertiaryColor"),
                RowDefinitions =
                {
                    new RowDefinition { Height = 45 }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            grid.SetBinding(IsVisibleProperty, "IsSubAssembly");

            // Joint number
            var jointLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(10, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            jointLabel.SetBinding(Label.TextProperty, "JointNumber", BindingMode.TwoWay);
            jointLabel.SetDynamicResource(StyleProperty, "HeaderSubAssemblyLabel");
            jointLabel.SetBinding(IsVisibleProperty, new Binding("BindingContext.IsRigType", source: TubesList));
            Grid.SetColumn(jointLabel, 0);
            grid.Children.Add(jointLabel);

            // Id
            var idLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent
            };
            idLabel.SetDynamicResource(StyleProperty, "HeaderSubAssemblyLabel");
            idLabel.SetBinding(Label.TextProperty, "Id", BindingMode.TwoWay);
            Grid.SetColumn(idLabel, 1);
            grid.Children.Add(idLabel);

            // Length
            var lengthLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(0, 0, 20, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent
            };
            lengthLabel.SetDynamicResource(StyleProperty, "HeaderSubAssemblyLabel");
            lengthLabel.SetBinding(Label.TextProperty, "LengthDisplay1", BindingMode.TwoWay);
            Grid.SetColumn(lengthLabel, 2);
            grid.Children.Add(lengthLabel);

            // Sequential
            var sequentialGrid = new Grid { VerticalOptions = LayoutOptions.Center };
            Grid.SetColumn(sequentialGrid, 3);

            var entryLayout = new StackLayout { Margin = new Thickness(0, 0, 5, 0) };

            var entryFrame = new Frame
            {
                CornerRadius = 5,
                HasShadow = false,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent,
                Padding = Device.RuntimePlatform == Device.Android
                    ? new Thickness(5, 0)
                    : Device.RuntimePlatform == Device.iOS
                        ? new Thickness(5, 10)
                        : default(Thickness)
            };
            entryFrame.SetDynamicResource(Frame.BorderColorProperty, "PrimaryColor");
            entryFrame.Triggers.Add(new DataTrigger(typeof(Frame))
            {
                Binding = new Binding("IsNormalTube"),
                Value = false,
                Setters =
                {
                    new Setter { Property = Frame.BorderColorProperty, Value = new DynamicResource("SecondaryColor") },
                    new Setter { Property = IsVisibleProperty, Value = false }
                }
            });

            var sequentialEntry = new Entry
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Entry)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Keyboard = Keyboard.Numeric,
                MaxLength = 3,
                BackgroundColor = Color.Transparent
            };
            sequentialEntry.SetBinding(Entry.TextProperty, "Sequential", BindingMode.TwoWay);
            sequentialEntry.SetDynamicResource(StyleProperty, "LabelPrimaryRegular");
            sequentialEntry.SetDynamicResource(Entry.TextColorProperty, "PrimaryColor");
            sequentialEntry.SetBinding(Entry.ReturnCommandProperty, new Binding("BindingContext.OrderSubAssemblyCommand", source: TubesList));
            sequentialEntry.SetBinding(Entry.ReturnCommandParameterProperty, ".");
            sequentialEntry.TextChanged += SequentialEntry_TextChanged;
            sequentialEntry.Unfocused += SequentialEntry_Unfocused;
            sequentialEntry.Focused += SequentialEntry_Focused;

            entryFrame.Content = sequentialEntry;
            entryLayout.Children.Add(entryFrame);
            sequentialGrid.Children.Add(entryLayout);

            var pencilImage = new SvgCachedImage
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(25, 0, 0, -5),
                HeightRequest = 30,
                WidthRequest = 30
            };
            pencilImage.SetBinding(IsVisibleProperty, "IsNormalTube");
            pencilImage.SetDynamicResource(CachedImage.SourceProperty, "PencilImage");
            sequentialGrid.Children.Add(pencilImage);

            var sequentialLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
            sequentialLabel.SetBinding(Label.TextProperty, "Sequential");
            sequentialLabel.SetDynamicResource(StyleProperty, "LabelPrimaryRegular");
            sequentialLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            sequentialLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsNormalTube"),
                Value = false,
                Setters =
                {
                    new Setter { Property = IsVisibleProperty, Value = true }
                }
            });
            sequentialGrid.Children.Add(sequentialLabel);

            grid.Children.Add(sequentialGrid);

            // Move up
            var moveUpLayout = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            Grid.SetColumn(moveUpLayout, 4);
            var moveUpTap = new TapGestureRecognizer();
            moveUpTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MoveSubAssemblyUpCommand", source: TubesList));
            moveUpTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Sequential");
            moveUpTap.Tapped += Button_Clicked;
            moveUpLayout.GestureRecognizers.Add(moveUpTap);

            var moveUpImage = new SvgCachedImage
            {
                Aspect = Aspect.AspectFit,
                Rotation = -90,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 20,
                WidthRequest = 20
            };
            moveUpImage.SetDynamicResource(CachedImage.SourceProperty, "ArrorRightSecundary");
            moveUpLayout.Children.Add(moveUpImage);
            grid.Children.Add(moveUpLayout);

            // Move down
            var moveDownLayout = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            Grid.SetColumn(moveDownLayout, 5);
            var moveDownTap = new TapGestureRecognizer();
            moveDownTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.MoveSubAssemblyDownCommand", source: TubesList));
            moveDownTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Sequential");
            moveDownTap.Tapped += Button_Clicked;
            moveDownLayout.GestureRecognizers.Add(moveDownTap);

            var moveDownImage = new SvgCachedImage
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.AspectFit,
                Rotation = 90,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 20,
                WidthRequest = 20
            };
            moveDownImage.SetDynamicResource(CachedImage.SourceProperty, "ArrorRightSecundary");
            moveDownLayout.Children.Add(moveDownImage);
            grid.Children.Add(moveDownLayout);

            container.Children.Add(grid);

            var nameScope = new NameScope();
            NameScope.SetNameScope(container, nameScope);
            ((INameScope)nameScope).RegisterName("SequentialEntry", sequentialEntry);

            return container;
        }
    }
}
