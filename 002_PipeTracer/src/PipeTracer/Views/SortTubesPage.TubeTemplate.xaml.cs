/*
 * Builds in code the row template for a tube list. Each item becomes a ViewCell holding a one-row
 * grid with a stand-header check box, an editable stand number, the display length, and the
 * sequential number shown twice: once as read-only text and once as an editable numeric field.
 */
using PipeTracerShared.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    public partial class SortTubesPage : ContentPage
    {
        private static DataTemplate CreateTubeTemplate()
        {
            // The factory lambda runs once for every cell the list creates, so each row gets its
            // own controls, and their bindings resolve against that cell's Tube.
            return new DataTemplate(() =>
            {
                var standHeaderCheckBox = new CheckBox();
                standHeaderCheckBox.SetBinding(CheckBox.IsCheckedProperty, nameof(Tube.IsStandHeader));

                var standNumberEntry = new Entry { Keyboard = Keyboard.Numeric };
                standNumberEntry.SetBinding(Entry.TextProperty, nameof(Tube.StandNumber));

                var lengthLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
                lengthLabel.SetBinding(Label.TextProperty, nameof(Tube.LengthDisplay1));

                var sequentialLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
                sequentialLabel.SetBinding(Label.TextProperty, nameof(Tube.Sequential));

                var sequentialEntry = new Entry { Keyboard = Keyboard.Numeric };
                // Both this entry and the label above bind Sequential. Entry text binds two-way by
                // default, so typed digits go back to the item, while the label only reads it.
                sequentialEntry.SetBinding(Entry.TextProperty, nameof(Tube.Sequential));

                var tapGesture = new TapGestureRecognizer();
                // The "." path passes the whole bound Tube as the parameter, not one of its
                // properties.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");

                // Column 0 takes the check box's own width. The four star columns split what is
                // left equally, each getting a quarter.
                var grid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Star }
                    }
                };
                grid.GestureRecognizers.Add(tapGesture);
                // Children.Add(view, column, row) places each control; all of them sit in row 0.
                grid.Children.Add(standHeaderCheckBox, 0, 0);
                grid.Children.Add(standNumberEntry, 1, 0);
                grid.Children.Add(lengthLabel, 2, 0);
                grid.Children.Add(sequentialLabel, 3, 0);
                grid.Children.Add(sequentialEntry, 4, 0);

                return new ViewCell { View = grid };
            });
        }
    }
}
