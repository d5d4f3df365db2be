using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Archived_Tallies {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArchivedTalliesPage : ContentPage {
#if REPEATED_MEMBER // built once: the constructor in ArchivedTalliesPage.xaml.cs
        public ArchivedTalliesPage() {
            InitializeComponent();
        }
#endif

        private sealed partial class TallyCellTemplate {
            private const string RegularFont = "RobotoCondensed-Regular";
            private const string BoldFont = "RobotoCondensed-Bold";
            private const string SecondaryLabelStyle = "LabelSecundaryRegular";

            internal object LoadDataTemplate() {
                var cell = new ViewCell();

                var stack = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0d, 3d)
                };
                stack.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");

                var checkBox = new CheckBox { BackgroundColor = Color.Transparent };
                checkBox.SetDynamicResource(CheckBox.ColorProperty, "PrimaryTextColor");
                checkBox.SetBinding(CheckBox.IsCheckedProperty, "IsTallyChecked", BindingMode.TwoWay);
                stack.Children.Add(checkBox);

                var grid = new Grid {
                    BackgroundColor = Color.Transparent,
                    RowSpacing = 0d,
                    ColumnSpacing = 0d,
                    Padding = new Thickness(0d, 5d, 10d, 5d),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    IsVisible = true
                };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                for (int row = 0; row < 5; row++) {
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.OpenTallyCommand", source: FindReference("ArchiveTalliesList")));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                grid.GestureRecognizers.Add(tap);

                var nameLabel = new Label { FontFamily = BoldFont };
                PlaceInRow(nameLabel, 0);
                nameLabel.SetBinding(Label.TextProperty, "NameToPresent", BindingMode.TwoWay);
                nameLabel.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");
                grid.Children.Add(nameLabel);

                var wellViewIcon = new SvgCachedImage { HeightRequest = 20d, WidthRequest = 20d };
                wellViewIcon.SetBinding(VisualElement.IsVisibleProperty, "SentWellView");
                wellViewIcon.SetDynamicResource(CachedImage.SourceProperty, "WellViewIcon");
                grid.Children.Add(wellViewIcon);

                var versionLabel = new Label {
                    FontFamily = BoldFont,
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                PlaceInRow(versionLabel, 0);
                versionLabel.SetBinding(Label.TextProperty, "NameWithVersion");
                versionLabel.SetDynamicResource(VisualElement.StyleProperty, SecondaryLabelStyle);
                grid.Children.Add(versionLabel);

                var dateLabel = new Label {
                    MaxLines = 1,
                    FontFamily = RegularFont,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                Grid.SetColumn(dateLabel, 1);
                Grid.SetRow(dateLabel, 1);
                dateLabel.SetDynamicResource(VisualElement.StyleProperty, SecondaryLabelStyle);
                var dateText = new FormattedString();
                dateText.Spans.Add(BoundSpan("DateToPresent", null, BindingMode.TwoWay));
                dateText.Spans.Add(TextSpan(" | "));
                dateText.Spans.Add(BoundSpan("TimeToPresent", null, BindingMode.TwoWay));
                dateLabel.FormattedText = dateText;
                grid.Children.Add(dateLabel);

                var cloudIcon = new SvgCachedImage {
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Aspect = Aspect.AspectFill,
                    IsVisible = true,
                    HeightRequest = 21d,
                    WidthRequest = 25d
                };
                Grid.SetColumn(cloudIcon, 1);
                Grid.SetRow(cloudIcon, 2);
                cloudIcon.SetBinding(CachedImage.SourceProperty, "CloudIcon");
                grid.Children.Add(cloudIcon);

                grid.Children.Add(CreateContextLabel(1, "IsVisibleContextDataFiseJobId",
                    BoundSpan("ContextData[5].Name", RegularFont), TextSpan(": "), BoundSpan("ContextData[5].Value", BoldFont)));
                grid.Children.Add(CreateContextLabel(2, "IsVisibleContextDataFiseJobId",
                    BoundSpan("ContextData[0].Name", RegularFont), TextSpan(": "), BoundSpan("ContextData[0].Value", BoldFont)));
                grid.Children.Add(CreateContextLabel(3, "IsVisibleContextDataFiseJobId",
                    BoundSpan("ContextData[1].Name", RegularFont), TextSpan(": "), BoundSpan("ContextData[1].Value", BoldFont)));

                grid.Children.Add(CreateContextLabel(1, "IsVisible3PYContextData",
                    FixedSpan("SD", RegularFont), TextSpan(": "), BoundSpan("ContextData[3].Value", BoldFont)));
                grid.Children.Add(CreateContextLabel(2, "IsVisible3PYContextData",
                    FixedSpan("SAP Order/Item", RegularFont), TextSpan(": "), BoundSpan("ContextData[4].Value", BoldFont),
                    TextSpan("/"), BoundSpan("ContextData[5].Value", BoldFont)));
                grid.Children.Add(CreateContextLabel(3, "IsVisible3PYContextData",
                    BoundSpan("ContextData[6].Name", RegularFont), TextSpan(": "), BoundSpan("ContextData[6].Value", BoldFont)));

                grid.Children.Add(CreateContextLabel(1, "IsVisibleContextData1",
                    BoundSpan("ContextData[0].Name", RegularFont), TextSpan(": "), BoundSpan("ContextData[0].Value", BoldFont)));
                grid.Children.Add(CreateContextLabel(2, "IsVisibleContextData2",
                    BoundSpan("ContextData[1].Name", RegularFont), TextSpan(": "), BoundSpan("ContextData[1].Value", BoldFont)));
                grid.Children.Add(CreateContextLabel(3, "IsVisibleContextData3",
                    BoundSpan("ContextData[2].Name", RegularFont), TextSpan(": "), BoundSpan("ContextData[2].Value", BoldFont)));
                grid.Children.Add(CreateContextLabel(4, "IsVisibleContextData4",
                    BoundSpan("ContextData[3].Name", RegularFont), TextSpan(" "), BoundSpan("ContextData[3].Value", BoldFont)));

                stack.Children.Add(grid);
                cell.View = stack;
                return cell;
            }

            private object FindReference(string name) {
                if (parentValues == null) {
                    return null;
                }
                foreach (var value in parentValues) {
                    if (value is Element element) {
                        var found = element.FindByName(name);
                        if (found != null) {
                            return found;
                        }
                    }
                }
                return null;
            }

            private static void PlaceInRow(View view, int row) {
                Grid.SetColumn(view, 0);
                Grid.SetRow(view, row);
                Grid.SetColumnSpan(view, 2);
            }

            private static Label CreateContextLabel(int row, string visibilityPath, params Span[] spans) {
                var label = new Label {
                    MaxLines = 1,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start
                };
                PlaceInRow(label, row);
                label.SetDynamicResource(VisualElement.StyleProperty, SecondaryLabelStyle);
                label.SetBinding(VisualElement.IsVisibleProperty, visibilityPath, BindingMode.TwoWay);
                var text = new FormattedString();
                foreach (var span in spans) {
                    text.Spans.Add(span);
                }
                label.FormattedText = text;
                return label;
            }

            private static Span BoundSpan(string path, string fontFamily, BindingMode mode = BindingMode.Default) {
                var span = new Span();
                if (fontFamily != null) {
                    span.FontFamily = fontFamily;
                }
                span.SetBinding(Span.TextProperty, path, mode);
                return span;
            }

            private static Span FixedSpan(string text, string fontFamily) {
                return new Span { Text = text, FontFamily = fontFamily };
            }

            private static Span TextSpan(string text) {
                return new Span { Text = text };
            }
        }
    }
}
