/*
 * Exposes Command and CommandParameter on a reusable view and forwards them to the connectBtn
 * button from its XAML. Once InitializeComponent has created the button, the constructor binds the
 * button's two properties to this view. The setters raise changes under the CLR names those
 * bindings watch, and Command also reaches the button through a property-changed callback.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PipeTracer.Globalization;

namespace PipeTracer.CustomControllers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectZebraScannerCustomControll : ContentView
    {

        public event EventHandler ItemTapped = (e, a) => { };
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("CommandProperty ", typeof(ICommand), typeof(ConnectZebraScannerCustomControll), default(ICommand), BindingMode.OneWay, null,CommandInButtonPropertyChanged);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(Object), typeof(ConnectZebraScannerCustomControll), default(Object), BindingMode.OneWay, null);

        public ConnectZebraScannerCustomControll()
        {
            InitializeComponent();
            // With this view as the source instead of the BindingContext, the button follows
            // whatever a page assigns to the view.
            connectBtn.SetBinding(Button.CommandProperty, new Binding() { Source = this, Path = "Command" });
            connectBtn.SetBinding(Button.CommandParameterProperty, new Binding() { Source = this, Path = "CommandParameter" });

        }
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set
            {
                // The static Equals accepts a null current value, so a first command is stored
                // while re-setting the same instance returns early.
                if (Equals(Command, value))
                {
                    return;
                }
                SetValue(CommandProperty, value);
                OnPropertyChanged(nameof(Command));
            }
        }

        public Object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set
            {
                if (Equals(CommandParameter, value))
                {
                    return;
                }
                SetValue(CommandParameterProperty, value);
                OnPropertyChanged(nameof(CommandParameter));
            }
        }

        /// <summary>
        /// Copies every new CommandProperty value to the button, even when the setter is bypassed.
        /// </summary>
        private static void CommandInButtonPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((ConnectZebraScannerCustomControll)bindable).connectBtn.Command = (ICommand)newValue;
        }
    }
}
