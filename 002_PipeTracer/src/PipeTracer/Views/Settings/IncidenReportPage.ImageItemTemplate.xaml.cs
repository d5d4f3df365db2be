/*
 * Builds in code the row template for the page's ImageList. Each row is a horizontal stack with a
 * label showing the item's ImagePath and a red delete label. Tapping either label runs a command
 * taken from ImageList's BindingContext and passes the row's own item as the parameter. So opening
 * and deleting are handled by the list's binding context, not by the item.
 */
namespace PipeTracer.Views.Settings
{
    using PipeTracer.Globalization;
    using Xamarin.Forms;

    public partial class IncidenReportPage : ContentPage
    {
        /// <summary>
        /// DataTemplate that displays the relevant data from the ImageList collection.
        /// </summary>
        private object LoadDataTemplate()
        {
            var layout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 30d,
                Margin = new Thickness(15d, 0d)
            };

            var pathLabel = new Label();
            pathLabel.SetBinding(Label.TextProperty, new Binding("ImagePath"));
            pathLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            pathLabel.HorizontalOptions = LayoutOptions.Start;
            pathLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
            pathLabel.VerticalOptions = LayoutOptions.Center;
            // HeadTruncation drops the start of a long path, so its end stays visible within the
            // 200-unit width.
            pathLabel.LineBreakMode = LineBreakMode.HeadTruncation;
            pathLabel.WidthRequest = 200d;

            var openTap = new TapGestureRecognizer();
            // The row's BindingContext is the image item, so this path is resolved against
            // ImageList instead, reaching its BindingContext's OpenImageCommand.
            openTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenImageCommand", source: ImageList));
            // Path "." binds the whole item rather than one of its properties, so the command
            // receives the tapped row's item.
            openTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            pathLabel.GestureRecognizers.Add(openTap);
            layout.Children.Add(pathLabel);

            var deleteLabel = new Label();
            deleteLabel.Text = LenguageResource.LabelDelete;
            deleteLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryBold");
            // EndAndExpand takes the row's remaining space, pushing the delete label to the right
            // edge.
            deleteLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
            deleteLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
            deleteLabel.VerticalOptions = LayoutOptions.Center;
            deleteLabel.LineBreakMode = LineBreakMode.NoWrap;
            deleteLabel.SetDynamicResource(Label.TextColorProperty, "ErrorTextColor");
            deleteLabel.WidthRequest = 70d;

            var deleteTap = new TapGestureRecognizer();
            deleteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.DeleteImageCommand", source: ImageList));
            deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            deleteLabel.GestureRecognizers.Add(deleteTap);
            layout.Children.Add(deleteLabel);

            return new ViewCell { View = layout };
        }
    }

}
