/*
 * Builds the group-header cell of the file manager list in code: a bordered frame wraps a
 * horizontal row holding a checkbox, a title label and an arrow icon. Tapping the row runs the
 * OpenRepositoryCommand of GroupedView's binding context with the group item as parameter, and the
 * checkbox two-way binds IsAllFilesChecked on that item. Two data triggers on Expanded turn the
 * arrow between 0 and 90 degrees. Colors and the arrow image come from dynamic resources, so they
 * follow resource changes at run time.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.File_Manager
{
    public partial class FileManagerPage : ContentPage
    {
        private object LoadDataTemplate()
        {
            Frame frame = new Frame
            {
                CornerRadius = 0f,
                HasShadow = false,
                Padding = new Thickness(1.0)
            };
            frame.SetDynamicResource(Frame.BorderColorProperty, "BoderColor");
            var stackLayout = new StackLayout
            {
                Spacing = 0.0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10.0)
            };
            stackLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
            TapGestureRecognizer gestureRecognizer = new TapGestureRecognizer();
            // The cell's binding context is the group item, so the command is reached through
            // GroupedView's own BindingContext instead of the cell's context.
            gestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding()
            {
                Path = "BindingContext.OpenRepositoryCommand",
                Source = GroupedView
            });
            // The path "." passes the whole bound group item, not one of its properties, as the
            // command parameter.
            gestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding()
            {
                Path = "."
            });
            stackLayout.GestureRecognizers.Add(gestureRecognizer);
            CheckBox checkBox = new CheckBox
            {
                BackgroundColor = Color.Transparent
            };
            checkBox.SetDynamicResource(CheckBox.ColorProperty, "QuadebexColor");
            // Two-way mode writes a tap on the box back to IsAllFilesChecked on the group item, as
            // well as showing its current value.
            checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding
            {
                Mode = BindingMode.TwoWay,
                Path = "IsAllFilesChecked"
            });
            stackLayout.Children.Add(checkBox);
            Label label = new Label
            {
                FontFamily = "RobotoCondensed-Regular",
                VerticalTextAlignment = TextAlignment.Center
            };
            label.SetBinding(Label.TextProperty, "TitleWithItemCount");
            label.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            stackLayout.Children.Add(label);
            SvgCachedImage svgCachedImage = new SvgCachedImage
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Aspect = Aspect.AspectFit,
                HeightRequest = 15.0
            };
            svgCachedImage.SetDynamicResource(CachedImage.SourceProperty, "ArrorRight");
            // Expanded matching "true" turns the arrow 90 degrees; the second trigger turns it
            // back to 0 when Expanded matches "false".
            var dataTrigger = new DataTrigger(typeof(SvgCachedImage))
            {
                Binding = new Binding("Expanded"),
                Value = "true"
            };
            dataTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.RotationProperty,
                Value = 90.0
            });
            svgCachedImage.Triggers.Add(dataTrigger);
            var dataTrigger2 = new DataTrigger(typeof(SvgCachedImage))
            {
                Binding = new Binding("Expanded"),
                Value = "false"
            };
            dataTrigger2.Setters.Add(new Setter
            {
                Property = VisualElement.RotationProperty,
                Value = 0.0
            });
            svgCachedImage.Triggers.Add(dataTrigger2);
            stackLayout.Children.Add(svgCachedImage);
            frame.Content = stackLayout;
            // Each call makes new elements, so no two header cells share a view.
            return new ViewCell
            {
                View = frame
            };
        }
    }
}
