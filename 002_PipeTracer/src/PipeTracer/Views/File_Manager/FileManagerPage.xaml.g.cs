using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace PipeTracer.Views.File_Manager
{
    public partial class FileManagerPage : ContentPage
    {
        private sealed partial class mb
        {
            internal FileManagerPage root;

            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();

                var rowLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(10d)
                };
                rowLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
                var rowTap = new TapGestureRecognizer();
                rowTap.Tapped += root.TapGestureRecognizer_Tapped;
                rowTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                rowLayout.GestureRecognizers.Add(rowTap);

                var grid = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30d) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2d, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

                var checkBox = new CheckBox { BackgroundColor = Color.Transparent };
                Grid.SetColumn(checkBox, 0);
                checkBox.SetDynamicResource(CheckBox.ColorProperty, "QuadebexColor");
                checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsFileChecked", BindingMode.TwoWay));
                grid.Children.Add(checkBox);

                var nameLabel = new Label
                {
                    FontFamily = "RobotoCondensed-Regular",
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    HorizontalOptions = LayoutOptions.Start
                };
                Grid.SetColumn(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, new Binding("Label"));
                nameLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
                grid.Children.Add(nameLabel);

                var downloadFrame = new Frame
                {
                    HasShadow = false,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Padding = new Thickness(10d, 0d)
                };
                Grid.SetColumn(downloadFrame, 2);
                downloadFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("ButtonIsVisible"));
                downloadFrame.SetDynamicResource(Frame.BorderColorProperty, "QuadebexColor");
                downloadFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
                var downloadTap = new TapGestureRecognizer();
                downloadTap.Tapped += root.DownloadGestureRecognizer_Tapped;
                downloadTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                downloadFrame.GestureRecognizers.Add(downloadTap);

                var downloadLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                var downloadImage = new SvgCachedImage
                {
                    HeightRequest = 20d,
                    WidthRequest = 20d
                };
                downloadImage.SetDynamicResource(VisualElement.StyleProperty, "ImageArrowMenu");
                downloadImage.SetBinding(CachedImage.SourceProperty, new Binding("ImageFile", BindingMode.TwoWay));
                downloadLayout.Children.Add(downloadImage);

                var downloadLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = "RobotoCondensed-Regular",
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label))
                };
                downloadLabel.SetBinding(Label.TextProperty, new Binding("TextButton"));
                downloadLabel.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");
                downloadLayout.Children.Add(downloadLabel);
                downloadFrame.Content = downloadLayout;
                grid.Children.Add(downloadFrame);

                var openFrame = new Frame
                {
                    HasShadow = false,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Padding = new Thickness(10d, 0d)
                };
                Grid.SetColumn(openFrame, 2);
                openFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("ButtonOpenIsVisible"));
                openFrame.SetDynamicResource(Frame.BorderColorProperty, "QuadebexColor");
                openFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
                var openTap = new TapGestureRecognizer();
                openTap.Tapped += root.TapGestureRecognizer_Tapped;
                openTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                openFrame.GestureRecognizers.Add(openTap);

                var openLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                var openLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = "RobotoCondensed-Regular",
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label))
                };
                openLabel.SetBinding(Label.TextProperty, new Binding("TextButton"));
                openLabel.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");
                openLayout.Children.Add(openLabel);
                openFrame.Content = openLayout;
                grid.Children.Add(openFrame);

                rowLayout.Children.Add(grid);
                cell.View = rowLayout;
                return cell;
            }
        }
    }
}
