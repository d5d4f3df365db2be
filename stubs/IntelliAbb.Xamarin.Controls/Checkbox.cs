// Stand-in for IntelliAbb.Xamarin.Controls.Checkbox: a check box with a shape and colours; tapping it flips
// IsChecked, and every change of IsChecked raises IsCheckedChanged.
using System;
using Xamarin.Forms;

namespace IntelliAbb.Xamarin.Controls
{
    /// <summary>
    /// Only Circle is defined here. The library's Shape also offers a rectangular box.
    /// </summary>
    public enum Shape { Circle }

    public class Checkbox : View
    {
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(Checkbox), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((Checkbox)bindable).IsCheckedChanged?.Invoke(bindable, new CheckedChangedEventArgs((bool)newValue)));

        public static readonly BindableProperty ShapeProperty = BindableProperty.Create(nameof(Shape), typeof(Shape), typeof(Checkbox), Shape.Circle);

        public static readonly BindableProperty FillColorProperty = BindableProperty.Create(nameof(FillColor), typeof(Color), typeof(Checkbox), Color.Default);

        public static readonly BindableProperty OutlineColorProperty = BindableProperty.Create(nameof(OutlineColor), typeof(Color), typeof(Checkbox), Color.Default);

        public static readonly BindableProperty CheckColorProperty = BindableProperty.Create(nameof(CheckColor), typeof(Color), typeof(Checkbox), Color.Default);

        public Checkbox()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => IsChecked = !IsChecked;
            GestureRecognizers.Add(tap);
        }

        public event EventHandler<CheckedChangedEventArgs> IsCheckedChanged;

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public Shape Shape
        {
            get => (Shape)GetValue(ShapeProperty);
            set => SetValue(ShapeProperty, value);
        }

        public Color FillColor
        {
            get => (Color)GetValue(FillColorProperty);
            set => SetValue(FillColorProperty, value);
        }

        public Color OutlineColor
        {
            get => (Color)GetValue(OutlineColorProperty);
            set => SetValue(OutlineColorProperty, value);
        }

        public Color CheckColor
        {
            get => (Color)GetValue(CheckColorProperty);
            set => SetValue(CheckColorProperty, value);
        }
    }
}
