/*
 * Builds in code the view for one field item: a two-row grid with a tappable horizontal strip
 * above and a thin separator below. The strip shows the field's name, an optional unit, the value
 * and two status icons. Each text, visibility and color comes from a binding on the item's binding
 * context, and styles, background and images come from dynamic resources. The method only
 * assembles the tree, and its content appears once a binding context reaches the grid. A tap calls
 * TapGestureRecognizer_Tapped with the bound item as its parameter.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using PipeTracer.Effects;
using Xamarin.Forms;

namespace PipeTracer.Views
{
    public partial class TubeDetailPage : ContentPage
    {
        /// <summary>
        /// Creates a new, unattached grid on each call, and its bindings resolve only when the grid
        /// gets a binding context, either set directly or inherited from a parent.
        /// </summary>
        private Grid CreateFieldItemView()
        {
            // Both rows are Auto, so the first row sizes to the strip and the second row takes
            // only the separator's 0.5 height.
            var grid = new Grid
            {
                HeightRequest = 40.0,
                RowSpacing = 0.0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var row = new StackLayout
            {
                Margin = new Thickness(0.0, 2.0, 0.0, 0.0),
                Padding = new Thickness(0.0, 10.0),
                Orientation = StackOrientation.Horizontal
            };
            row.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");

            var tap = new TapGestureRecognizer();
            // The path "." binds the parameter to the whole binding context, so the handler
            // receives the item itself rather than one of its properties.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            tap.Tapped += TapGestureRecognizer_Tapped;
            row.GestureRecognizers.Add(tap);

            var nameStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0.0
            };

            var nameLabel = new Label
            {
                Margin = new Thickness(10.0, 0.0, 0.0, 0.0),
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalOptions = LayoutOptions.Center
            };
            nameLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelSecundaryRegular");
            nameLabel.SetBinding(Label.TextProperty, "Name");
            nameStack.Children.Add(nameLabel);

            var unitLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center
            };
            // The unit is shown only while IsNumeric is true, so non-numeric fields display just
            // their name.
            unitLabel.SetBinding(VisualElement.IsVisibleProperty, "IsNumeric");
            unitLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelSecundaryRegular");
            unitLabel.SetBinding(Label.TextProperty, "UnitSystemDisplay");
            nameStack.Children.Add(unitLabel);

            row.Children.Add(nameStack);

            var valueLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center
            };
            valueLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            // The "." path shows the binding context itself as the value text, not one of its
            // properties.
            valueLabel.SetBinding(Label.TextProperty, ".");
            valueLabel.SetBinding(Label.TextColorProperty, "FieldValueColor");
            valueLabel.Effects.Add(new SelectCopyEffect());
            row.Children.Add(valueLabel);

            var cloudImage = new SvgCachedImage
            {
                Margin = new Thickness(10.0, 0.0, 0.0, 0.0),
                Aspect = Aspect.AspectFit,
                HeightRequest = 15.0,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            cloudImage.SetBinding(VisualElement.IsVisibleProperty, "IsAddedOrModifiedByCloud");
            cloudImage.SetDynamicResource(CachedImage.SourceProperty, "SyncCloudImage");
            row.Children.Add(cloudImage);

            var pencilImage = new SvgCachedImage
            {
                Margin = new Thickness(5.0, 0.0),
                Aspect = Aspect.AspectFit,
                HeightRequest = 15.0,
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
            // This places the separator under the strip, which stays in row 0 because no row is
            // set on it.
            Grid.SetRow(separator, 1);
            grid.Children.Add(separator);

            return grid;
        }
    }
}
