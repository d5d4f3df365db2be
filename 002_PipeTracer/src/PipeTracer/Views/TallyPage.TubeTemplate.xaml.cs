/*
 * Builds the row template for Tube items, with a marked checkbox, an editable stand number, a
 * length view and a stand-number label side by side.
 */
using PipeTracerShared.Model;
using Xamarin.Forms;

namespace PipeTracer.Views
{
    public partial class TallyPage : ContentPage
    {
        private DataTemplate CreateTubeTemplate()
        {
            // The factory runs once per created cell, so each row gets its own controls, bound to
            // whichever Tube becomes that cell's binding context.
            return new DataTemplate(() =>
            {
                var markedCheckBox = new CheckBox();
                markedCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(Tube.IsMarked), BindingMode.TwoWay);

                var standNumberEntry = new Entry { Keyboard = Keyboard.Numeric };
                standNumberEntry.SetBinding(Entry.TextProperty, nameof(Tube.StandNumber), BindingMode.TwoWay);

                var lengthView = new ContentView();
                // Sets this view's context to the LengthDisplay1 value, so its content binds
                // against that value rather than the Tube.
                lengthView.SetBinding(BindableObject.BindingContextProperty, nameof(Tube.LengthDisplay1));

                var standNumberLabel = new Label();
                standNumberLabel.SetBinding(Label.TextProperty, nameof(Tube.StandNumber), BindingMode.TwoWay);

                var row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { markedCheckBox, standNumberEntry, lengthView, standNumberLabel }
                };

                return new ViewCell { View = row };
            });
        }
    }
}
