/*
 * Wraps an inner Picker, MyPicker, in a ContentView with its own bindable Title, ItemsSource,
 * SelectedItem and ItemDisplayBinding. Changes to these properties reach the inner picker through
 * property-changed callbacks that copy each new value onto it. Title is the exception and is bound
 * directly. A selection made in the picker flows back through SelectedIndexChanged into
 * SelectedItem. That property binds two-way, so the choice reaches whatever is bound to it.
 */
using System.Collections;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.CustomControllers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomPicker : ContentView
    {
        static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(CustomPicker), string.Empty);

        /// <summary>
        /// Bindings write through SetValue and skip the CLR setter below, so this callback is what
        /// forwards a bound list to the inner picker.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(
                nameof(ItemsSource),
                typeof(IList),
                typeof(CustomPicker), 
                default(IList),
                propertyChanged: (bindable, oldVal, newVal) => ((CustomPicker)bindable).OnItemsSourceChanged((IList)newVal));

        /// <summary>
        /// Two-way by default, so an item picked by the user is written back to the bound source
        /// without the consumer asking for it.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(
                nameof(SelectedItem),
                typeof(object),
                typeof(CustomPicker), 
                default(object),
                defaultBindingMode: BindingMode.TwoWay, 
                propertyChanged: (bindable, oldVal, newVal) => ((CustomPicker)bindable).OnSelectedItemChanged(newVal));

        public static readonly BindableProperty ItemDisplayBindingProperty =
            BindableProperty.Create(
                nameof(ItemDisplayBinding),
                typeof(string),
                typeof(CustomPicker),
                default(string),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: (bindable, oldVal, newVal) => ((CustomPicker)bindable).OnItemDisplayBindingChanged((string)newVal));

        public CustomPicker()
        {
            InitializeComponent();

            // Workaround cause an Xamarin.Forms Defect
            //  Picker does not support bindings. So ItemsSource, SelectedItem and ItemDisplayBinding (as Path of Binding) values are
            //   copied to Picker.
            //  Internally, Picker ItemDisplayBinding is nullified when ItemSource is set. Because of that, ItemDisplayBinding
            //      needs to be set after ItemsSource

            MyPicker.ItemsSource = ItemsSource;
            MyPicker.SelectedItem = SelectedItem;
            // The binding uses this view as its source, so later Title changes reach the picker
            // without a callback.
            MyPicker.SetBinding(Picker.TitleProperty, new Binding(nameof(Title), source: this));

            MyPicker.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set
            {
                // An ordinal comparison makes an unchanged value a no-op, so PropertyChanged is
                // not raised twice for the same title.
                if (string.Equals(this.Title, value, System.StringComparison.Ordinal))
                    return;

                SetValue(TitleProperty, value);
                OnPropertyChanged();
            }
        }

        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set
            {
                // Reference or Equals equality: assigning the same list instance again does
                // nothing, even if its contents changed.
                if (object.Equals(this.ItemsSource, value))
                    return;

                SetValue(ItemsSourceProperty, value);
                OnPropertyChanged();
            }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set
            {
                if (object.Equals(SelectedItem, value))
                    return;

                SetValue(SelectedItemProperty, value);
                OnPropertyChanged();
            }
        }

        public string ItemDisplayBinding
        {
            get { return (string)GetValue(ItemDisplayBindingProperty); }
            set
            {
                if (string.Equals(ItemDisplayBinding, value, System.StringComparison.Ordinal))
                    return;

                SetValue(ItemDisplayBindingProperty, value);
                OnPropertyChanged();
            }
        }

        void OnItemsSourceChanged(IList list)
        {
            MyPicker.ItemsSource = list;
            // Setting ItemsSource clears the picker's display binding, so the stored path is
            // applied again here. While no path is set, the picker keeps its default display.
            if (ItemDisplayBinding != null)
                MyPicker.ItemDisplayBinding = new Binding(ItemDisplayBinding);
        }

        void OnSelectedItemChanged(object obj) => MyPicker.SelectedItem = obj;
        
        void OnItemDisplayBindingChanged(string newvalue) => MyPicker.ItemDisplayBinding = new Binding(newvalue);

        /// <summary>
        /// Maps the picker's index to the matching item in ItemsSource. With three items, index 1
        /// gives ItemsSource[1]. Index -1 (no selection) or 3 (past the end) gives null.
        /// </summary>
        void OnSelectedIndexChanged(object sender, System.EventArgs e) => 
                SelectedItem = (MyPicker.SelectedIndex < 0 || MyPicker.SelectedIndex > MyPicker.Items.Count - 1) ?
                                    null : ItemsSource[MyPicker.SelectedIndex];

        /// <summary>
        /// Moves focus to the inner picker, so a tap handled by this view reaches it.
        /// </summary>
        void TapGestureRecognizer_Tapped(object sender, System.EventArgs e) => MyPicker.Focus();

    }
}
