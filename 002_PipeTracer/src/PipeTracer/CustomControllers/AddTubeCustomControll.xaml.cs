/*
 * Wraps the btnAddTubes button from its XAML in a reusable view, exposing Command,
 * CommandParameter and BackgroundColor as bindable properties that a page can set. The constructor
 * binds the button's matching properties to this view as their source, so values set on the view
 * flow on to the button. Each setter skips equal values and raises the change under its CLR name,
 * the path those bindings watch. Command also reaches the button through a property-changed
 * callback.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.CustomControllers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddTubeCustomControll : ContentView
    {

        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event EventHandler ItemTapped = (e, a) => { };
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("CommandProperty ", typeof(ICommand), typeof(AddTubeCustomControll), default(ICommand), BindingMode.OneWay, null,CommandInButtonPropertyChanged);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(Object), typeof(AddTubeCustomControll), default(Object), BindingMode.OneWay, null);
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create("BackgroundColor", typeof(Color), typeof(AddTubeCustomControll), null, BindingMode.OneWay);

        public AddTubeCustomControll()
        {
            InitializeComponent();            
            // Source = this ties the button to this view's own properties rather than to the
            // inherited BindingContext; InitializeComponent must run first so that btnAddTubes
            // exists.
            btnAddTubes.SetBinding(Button.CommandProperty, new Binding() { Source = this, Path = "Command" });
            btnAddTubes.SetBinding(Button.CommandParameterProperty, new Binding() { Source = this, Path = "CommandParameter" });
            btnAddTubes.SetBinding(Button.BackgroundColorProperty, new Binding() { Source = this, Path = "BackgroundColor" });

        }
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set
            {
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

        public Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set
            {
                // Color is a struct compared by value here, so assigning an equal colour returns
                // early and raises no change.
                if (BackgroundColor == value)
                {
                    return;
                }
                SetValue(BackgroundColorProperty, value);
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        /// <summary>
        /// Runs on any change of CommandProperty, including changes made without the setter; a null
        /// new value casts to null and clears the button's command.
        /// </summary>
        private static void CommandInButtonPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((AddTubeCustomControll)bindable).btnAddTubes.Command = (ICommand)newValue;
        }
    }
}
