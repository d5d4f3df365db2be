// Stand-in for Plugin.Segmented's SegmentedControl: a row of options of which one is selected. Tapping an
// option selects it; a change of SelectedSegment (tap, code or binding) raises OnSegmentSelected, and so does the
// selected segment when the control is first shown (the first Appearing of the page that holds it).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Plugin.Segmented.Event;
using Xamarin.Forms;

namespace Plugin.Segmented.Event
{
    public class SegmentSelectEventArgs : EventArgs
    {
        public int NewValue { get; set; }
    }
}

namespace Plugin.Segmented.Control
{
    public class SegmentedControlOption : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SegmentedControlOption), string.Empty);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }

    [ContentProperty(nameof(Children))]
    public class SegmentedControl : ContentView
    {
        public static readonly BindableProperty SelectedSegmentProperty = BindableProperty.Create(nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((SegmentedControl)bindable).OnSegmentSelected?.Invoke(bindable, new SegmentSelectEventArgs { NewValue = (int)newValue }));

        /// <summary>
        /// FontSize is only stored: nothing here applies it to the options' text, whereas the
        /// plugin sizes the segment titles with it.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SegmentedControl), -1d);

        readonly Dictionary<SegmentedControlOption, TapGestureRecognizer> taps = new Dictionary<SegmentedControlOption, TapGestureRecognizer>();
        /// <summary>
        /// Options are laid out as plain views in a horizontal StackLayout, each selected by its
        /// own TapGestureRecognizer, where the plugin draws a native segmented control through
        /// platform renderers.
        /// </summary>
        readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal };

        public SegmentedControl()
        {
            Content = row;
            Children = new ObservableCollection<SegmentedControlOption>();
            ((ObservableCollection<SegmentedControlOption>)Children).CollectionChanged += OnOptionsChanged;
            if (Application.Current != null)
                Application.Current.PageAppearing += OnPageAppearing;
        }

        void OnPageAppearing(object sender, Page page)
        {
            for (Element element = Parent; element != null; element = element.Parent)
                if (element == page)
                {
                    ((Application)sender).PageAppearing -= OnPageAppearing;
                    OnSegmentSelected?.Invoke(this, new SegmentSelectEventArgs { NewValue = SelectedSegment });
                    return;
                }
        }

        public event EventHandler<SegmentSelectEventArgs> OnSegmentSelected;

        public IList<SegmentedControlOption> Children { get; }

        public int SelectedSegment
        {
            get => (int)GetValue(SelectedSegmentProperty);
            set => SetValue(SelectedSegmentProperty, value);
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        void OnOptionsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (SegmentedControlOption option in e.OldItems)
                {
                    option.GestureRecognizers.Remove(taps[option]);
                    taps.Remove(option);
                    row.Children.Remove(option);
                }
            if (e.NewItems != null)
                foreach (SegmentedControlOption option in e.NewItems)
                {
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (s, a) => SelectedSegment = Children.IndexOf(option);
                    taps[option] = tap;
                    option.GestureRecognizers.Add(tap);
                    row.Children.Add(option);
                }
        }
    }
}
