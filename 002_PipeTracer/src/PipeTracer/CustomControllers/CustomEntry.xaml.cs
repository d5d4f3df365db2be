/*
 * Defines the bindable properties of a composite text entry that wraps an inner Entry inside a
 * frame. Values set on the outer control reach the inner entry through the bindings made in the
 * constructor. For Text, MaxLength and IsEnabled, property-changed callbacks also copy the new
 * value directly. Each CLR setter skips equal values before calling SetValue and then raises
 * PropertyChanged for its own name. Focus events and the IsEnabled callback restyle the frame with
 * colors looked up by key in the application's resources.
 */
using System;
using Prism;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.CustomControllers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomEntry : ContentView
    {
        /// <summary>
        /// Two-way by default, so a page that binds to Text gets the edited value back. The default
        /// value is null.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(CustomEntry), null, BindingMode.TwoWay, propertyChanged: TitleTextPropertyChanged);

        /// <summary>
        /// Defaults to 200 characters. The callback copies each change onto the inner entry, so
        /// setting 50 makes the inner entry's MaxLength 50.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(CustomEntry), 200, BindingMode.TwoWay, propertyChanged: MaxLengthPropertyChanged);

        /// <summary>
        /// The callback assigns the new value back to IsReadOnly. The stored value already equals
        /// it, so the setter returns early and raises no further change.
        /// </summary>
        public static readonly BindableProperty IsReadOnlyProperty =
        BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(CustomEntry), false, BindingMode.OneWay, propertyChanged: OnIsReadOnlyPropertyChanged);

        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(CustomEntry), Keyboard.Default, BindingMode.OneWay);

        private static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(CustomEntry), string.Empty, BindingMode.OneWay);

        private static readonly BindableProperty TextTransformProperty = BindableProperty.Create(nameof(TextTransform), typeof(TextTransform), typeof(CustomEntry), TextTransform.None,
                                                                                              BindingMode.OneWay);

        public static readonly BindableProperty TextColorProperty =
        BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(CustomEntry));

        /// <summary>
        /// Registered on CustomEntry with its own callback, so a change both enables or disables
        /// the inner entry and swaps the frame and entry backgrounds.
        /// </summary>
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create("IsEnabled", typeof(bool), typeof(CustomEntry), true, BindingMode.TwoWay, propertyChanged: IsEnabledPropertyChanged);

        public static readonly BindableProperty IsSerchIconVisibleProperty = BindableProperty.Create(nameof(IsSercIconhVisible), typeof(bool), typeof(CustomEntry), false, BindingMode.OneWay);

        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(CustomEntry), false, BindingMode.OneWay);

        /// <summary>
        /// Forwards subscriptions straight to the inner entry, so handlers receive the inner Entry
        /// as sender rather than this control.
        /// </summary>
        public event EventHandler<TextChangedEventArgs> TextChanged
        {
            add => entry.TextChanged += value;
            remove => entry.TextChanged -= value;
        }

        /// <summary>
        /// Drives the search icon's visibility through the constructor binding. It defaults to
        /// false, so the icon stays hidden unless this is set.
        /// </summary>
        public bool IsSercIconhVisible
        {
            get => (bool)GetValue(IsSerchIconVisibleProperty);
            set
            {
                if (IsSercIconhVisible == value)
                {
                    return;
                }

                SetValue(IsSerchIconVisibleProperty, value);
                OnPropertyChanged();
            }
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set
            {
                // The comparison is ordinal, so a change of case alone, such as "abc" to "ABC",
                // still counts as a new value.
                if (string.Equals(Text, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(TextProperty, value);
                // Called with no argument, OnPropertyChanged uses the caller's name, here Text.
                OnPropertyChanged();
            }
        }

        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set
            {
                if (MaxLength == value)
                {
                    return;
                }

                SetValue(MaxLengthProperty, value);
                OnPropertyChanged();
            }
        }

        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set
            {
                if (Equals(Keyboard, value))
                {
                    return;
                }

                SetValue(KeyboardProperty, value);
                OnPropertyChanged();
            }
        }

        private static void TitleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            CustomEntry customEntry = (CustomEntry)bindable;
            // Copies the stored value onto the inner entry. A null Text reaches the entry as null
            // through the null-conditional ToString.
            customEntry.entry.Text = newValue?.ToString();
        }

        private static void MaxLengthPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            CustomEntry customEntry = (CustomEntry)bindable;
            // newValue is a boxed int, matching the property's declared type.
            customEntry.entry.MaxLength = (int)newValue;
        }

        private static void OnIsReadOnlyPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            CustomEntry element = (CustomEntry)bindable;
            element.IsReadOnly = (bool)newValue;
        }

        public string Placeholder
        {
            get
            {
                return (string)GetValue(PlaceholderProperty);
            }
            set
            {
                if (String.Equals(Placeholder, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(PlaceholderProperty, value);
                OnPropertyChanged();
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return (bool)GetValue(IsReadOnlyProperty);
            }
            set
            {
                if (IsReadOnly == value)
                {
                    return;
                }

                SetValue(IsReadOnlyProperty, value);
                OnPropertyChanged();
            }
        }

        public TextTransform TextTransform
        {
            get
            {
                return (TextTransform)GetValue(TextTransformProperty);
            }
            set
            {
                if (TextTransform == value)
                {
                    return;
                }

                SetValue(TextTransformProperty, value);
                OnPropertyChanged();
            }
        }

        public Color TextColor
        {
            get
            {
                return (Color)GetValue(TextColorProperty);
            }
            set
            {
                if (TextColor == value)
                {
                    return;
                }

                SetValue(TextColorProperty, value);
                OnPropertyChanged();
            }
        }

        public void entry_Focused(object sender, FocusEventArgs e)
        {
            // Looks up the focus border color by key in the application's resources. The key must
            // be present and hold a Color, or the lookup or the cast throws.
            frame.BorderColor = (Color)PrismApplicationBase.Current.Resources["QuadebexColor"];
        }

        private void entry_Unfocused(object sender, FocusEventArgs e)
        {
            // Sets the border to the resting color when focus leaves, which undoes the focus color
            // set above.
            frame.BorderColor = (Color)PrismApplicationBase.Current.Resources["MenuHomeTextColor"];
        }

        public bool IsEnabled
        {
            get
            {
                return (bool)GetValue(IsEnabledProperty);
            }
            set
            {
                if (IsEnabled == value)
                {
                    return;
                }

                SetValue(IsEnabledProperty, value);
                OnPropertyChanged();
            }
        }

        private static void IsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            CustomEntry element = (CustomEntry)bindable;
            // The inner entry is updated first because the two lines below read entry.IsEnabled,
            // not newValue, to choose between the enabled and disabled background resources.
            element.entry.IsEnabled = (bool)newValue;
            // The frame and the entry get the same color, so disabling gives both the
            // DisabledColor resource.
            element.frame.BackgroundColor = element.entry.IsEnabled ? (Color)PrismApplicationBase.Current.Resources["FrameBckgroundColor"] :
                                                                      (Color)PrismApplicationBase.Current.Resources["DisabledColor"];
            element.entry.BackgroundColor = element.entry.IsEnabled ? (Color)PrismApplicationBase.Current.Resources["FrameBckgroundColor"] :
                                          (Color)PrismApplicationBase.Current.Resources["DisabledColor"];
        }

        public bool IsPassword
        {
            get
            {
                return (bool)GetValue(IsPasswordProperty);
            }
            set
            {
                if (IsPassword == value)
                {
                    return;
                }

                SetValue(IsPasswordProperty, value);
                OnPropertyChanged();
            }
        }
    }
}
