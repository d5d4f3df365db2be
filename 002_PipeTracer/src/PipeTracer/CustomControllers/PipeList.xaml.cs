/*
 * Shows one pipe record as a row of labels that a host page fills through bindable properties.
 * Each text property defaults to "-" and reaches its label two ways: a binding to this control set
 * up in the constructor, and a property-changed callback that writes the label's Text. After the
 * bindings, the constructor wires the detail button's tap and forces a fixed starting visibility
 * for the RN and OV length labels, so both steps must run after InitializeComponent has created
 * the named elements. A tap raises Clicked and then runs the bound Command with CommandParameter.
 * The check box recolours the header.
 */
using System;
using PipeTracer.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.CustomControllers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PipeList : ContentView
    {
        /// <summary>
        /// A public delegate field rather than an event, so any holder can replace or clear all
        /// subscribers with a plain assignment. It is invoked before Command on each tap of the
        /// detail button.
        /// </summary>
        public EventHandler Clicked;

        public event EventHandler ItemTapped = (e, a) => { };

        public PipeList()
        {
            // Must come first, because it creates the named labels and views that every following
            // line dereferences.
            InitializeComponent();

            // Each binding uses this control as its source, so the label shows the matching
            // property's current value without any BindingContext. Property-changed callbacks do
            // not run for default values, so these bindings are what put the default "-" on screen
            // at start.
            jointNumberLabel.SetBinding(Label.TextProperty, new Binding("JointNumberText", source: this));
            uRCNumberLabel.SetBinding(Label.TextProperty, new Binding("URCText", source: this));
            formerCodeLabel.SetBinding(Label.TextProperty, new Binding("FormerCodeText", source: this));
            heatLabel.SetBinding(Label.TextProperty, new Binding("HeatText", source: this));
            rnLengthPrimaryLabel.SetBinding(Label.TextProperty, new Binding("RnLengthPrimaryText", source: this));
            rnLengthSecondaryLabel.SetBinding(Label.TextProperty, new Binding("RnLengthSecondaryText", source: this));
            ovLengthPrimaryLabel.SetBinding(Label.TextProperty, new Binding("OvLengthPrimaryText", source: this));
            ovLengthSecondaryLabel.SetBinding(Label.TextProperty, new Binding("OvLengthSecondaryText", source: this));
            od.SetBinding(Label.TextProperty, new Binding("OdText", source: this));
            massDensity.SetBinding(Label.TextProperty, new Binding("MassDensityText", source: this));
            grade.SetBinding(Label.TextProperty, new Binding("GradeText", source: this));
            connection.SetBinding(Label.TextProperty, new Binding("ConnectionText", source: this));
            // syncCloud visibility is fed both by this binding and by
            // SyncCloudIsVisiblePropertyChanged. errorOutline gets its visibility only from the
            // binding on the next line.
            syncCloud.SetBinding(IsVisibleProperty, new Binding("SyncCloudIsVisible", source: this));
            errorOutline.SetBinding(IsVisibleProperty, new Binding("ErrorOutlineIsVisible", source: this));

            // Ties the RN primary label's visibility to IsRnLengthPrimary. SetRnOvVisiblePropertys
            // then assigns the same property directly, further down in this constructor.
            rnLengthPrimaryLabel.SetBinding(IsVisibleProperty, new Binding("IsRnLengthPrimary", source: this));
            // The tap handler and the fixed visibility come after the bindings. That order makes
            // the direct assignments in SetRnOvVisiblePropertys the last word on starting
            // visibility.
            SeeDEtailBtnTapGestureRecognizer();
            SetRnOvVisiblePropertys();
        }

        /// <summary>
        /// Sets the starting layout. The RN secondary title and value are shown, the OV secondary
        /// title and value are hidden, OV primary is shown and RN primary is hidden. Of these six,
        /// only rnLengthPrimaryLabel is changed later, through IsRnLengthPrimary.
        /// </summary>
        void SetRnOvVisiblePropertys()
        {
            rnLengthPrimaryLabel.IsVisible = false;
            ovLengthPrimaryLabel.IsVisible = true;
            rnLengthSecondaryLabelTitle.IsVisible = true;
            rnLengthSecondaryLabel.IsVisible = true;
            ovLengthSecondaryLabelTitle.IsVisible = false;
            ovLengthSecondaryLabel.IsVisible = false;
        }

        void SeeDEtailBtnTapGestureRecognizer()
        {
            // Each constructor call adds one recognizer, so every PipeList instance handles its
            // own detail button independently.
            seeDettailBtn.GestureRecognizers.Add(
                    new TapGestureRecognizer
                    {
                        Command = new Command(() =>
                        {
                            // Clicked subscribers run first, so they can change Command or
                            // CommandParameter before the checks below read them.
                            Clicked?.Invoke(this, EventArgs.Empty);

                            // Command is optional. When it is null, or CanExecute returns false
                            // for the current parameter, only Clicked fires on a tap.
                            if ((Command != null) && (Command.CanExecute(CommandParameter)))
                            {
                                Command.Execute(CommandParameter);
                            }
                        })
                    });
        }

        /// <summary>
        /// OneWay by default with a null default value, so a host binds a command in and nothing is
        /// written back to the source.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(System.Windows.Input.ICommand), typeof(PipeList), null, BindingMode.OneWay, null, null, null, null, null);

        public System.Windows.Input.ICommand Command
        {
            get
            {
                return (System.Windows.Input.ICommand)GetValue(CommandProperty);
            }
            set
            {
                // Bindings and styles set the value through SetValue directly and bypass this
                // setter. This equality guard therefore applies only when code assigns the CLR
                // property.
                if (Equals(Command, value))
                {
                    return;
                }

                SetValue(CommandProperty, value);
                OnPropertyChanged(nameof(Command));
            }
        }

        /// <summary>
        /// Read at tap time and passed to both CanExecute and Execute, so a change after
        /// construction takes effect on the next tap.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create("CommandParameter", typeof(object), typeof(PipeList), null, BindingMode.OneWay, null, null, null, null, null);

        public object CommandParameter
        {
            get
            {
                return (Object)GetValue(CommandParameterProperty);
            }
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
        /// TwoWay by default, so a binding to this property without an explicit mode also writes
        /// back to its source. Changes reach rnLengthPrimaryLabel through the callback below.
        /// </summary>
        public static readonly BindableProperty IsRnLengthPrimaryProperty =
            BindableProperty.Create("IsRnLengthPrimary", typeof(bool), typeof(PipeList), null, BindingMode.TwoWay, null, IsRnLengthPrimaryPropertyChanged, null, null, null);

        public bool IsRnLengthPrimary
        {
            get
            {
                return (bool)GetValue(IsRnLengthPrimaryProperty);
            }
            set
            {
                if (IsRnLengthPrimary == value)
                {
                    return;
                }

                SetValue(IsRnLengthPrimaryProperty, value);
                OnPropertyChanged(nameof(IsRnLengthPrimary));
            }
        }

        /// <summary>
        /// BindableProperty calls this only when the stored value actually changes. The cast holds
        /// because the property is declared on PipeList.
        /// </summary>
        static void IsRnLengthPrimaryPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            // Example: setting IsRnLengthPrimary to true after construction shows the RN primary
            // label that SetRnOvVisiblePropertys hid. Setting it back to false hides the label
            // again.
            pipe.rnLengthPrimaryLabel.IsVisible = (bool)newValue;
        }

        /// <summary>
        /// Drives syncCloud visibility through both the constructor binding and the callback below,
        /// and is TwoWay by default like the text properties.
        /// </summary>
        public static readonly BindableProperty SyncCloudIsVisibleProperty =
            BindableProperty.Create("SyncCloudIsVisible", typeof(bool), typeof(PipeList), null, BindingMode.TwoWay, null, SyncCloudIsVisiblePropertyChanged, null, null, null);

        public bool SyncCloudIsVisible
        {
            get
            {
                return (bool)GetValue(SyncCloudIsVisibleProperty);
            }
            set
            {
                if (SyncCloudIsVisible == value)
                {
                    return;
                }

                SetValue(SyncCloudIsVisibleProperty, value);
                OnPropertyChanged(nameof(SyncCloudIsVisible));
            }
        }

        static void SyncCloudIsVisiblePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.syncCloud.IsVisible = (bool)newValue;
        }

        /// <summary>
        /// No property-changed callback is registered here, so errorOutline follows this value only
        /// through the binding made in the constructor.
        /// </summary>
        public static readonly BindableProperty ErrorOutlineIsVisibleProperty =
            BindableProperty.Create("ErrorOutlineIsVisible", typeof(bool), typeof(PipeList), null, BindingMode.OneWay, null, null, null, null, null);

        public bool ErrorOutlineIsVisible
        {
            get
            {
                return (bool)GetValue(ErrorOutlineIsVisibleProperty);
            }
            set
            {
                if (ErrorOutlineIsVisible == value)
                {
                    return;
                }

                SetValue(ErrorOutlineIsVisibleProperty, value);
                OnPropertyChanged(nameof(ErrorOutlineIsVisible));
            }
        }

        static void ErrorOutlineIsVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.errorOutline.IsVisible = (bool)newValue;
        }

        /// <summary>
        /// All twelve text properties follow this pattern: default "-", TwoWay default mode, and a
        /// callback that writes the label's Text. FormerCodeText differs only in how its callback
        /// treats null.
        /// </summary>
        public static readonly BindableProperty JointNumberTextProperty =
            BindableProperty.Create("JointNumberText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, JointNumberTextPropertyChanged, null, null, null);

        public string JointNumberText
        {
            get
            {
                return (string)GetValue(JointNumberTextProperty);
            }
            set
            {
                // String equality compares by value, so assigning an equal string returns before
                // SetValue and raises no extra notification.
                if (JointNumberText == value)
                {
                    return;
                }

                SetValue(JointNumberTextProperty, value);
                OnPropertyChanged(nameof(JointNumberText));
            }
        }

        static void JointNumberTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            // Null passes through as a null Text, which empties the label rather than restoring
            // "-". The default "-" shows only until the first value is set.
            pipe.jointNumberLabel.Text = newValue?.ToString();
        }

        public static readonly BindableProperty URCTextProperty =
            BindableProperty.Create("URCText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, URCTextPropertyChanged, null, null, null);

        public string URCText
        {
            get
            {
                return (string)GetValue(URCTextProperty);
            }
            set
            {
                if (URCText == value)
                {
                    return;
                }

                SetValue(URCTextProperty, value);
                OnPropertyChanged(nameof(URCText));
            }
        }

        static void URCTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            // Writes to uRCNumberLabel, the same label the constructor binds to URCText.
            pipe.uRCNumberLabel.Text = newValue?.ToString();
        }

        public static readonly BindableProperty FormerCodeTextProperty =
            BindableProperty.Create("FormerCodeText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, FormerCodeTextPropertyChanged, null, null, null);

        public string FormerCodeText
        {
            get
            {
                return (string)GetValue(FormerCodeTextProperty);
            }
            set
            {
                if (FormerCodeText == value)
                {
                    return;
                }

                SetValue(FormerCodeTextProperty, value);
                OnPropertyChanged(nameof(FormerCodeText));
            }
        }

        static void FormerCodeTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            // Unlike the other text callbacks, this one ignores a null value and leaves the
            // previous text on formerCodeLabel.
            if (newValue != null)
                pipe.formerCodeLabel.Text = newValue.ToString();
        }

        public static readonly BindableProperty HeatTextProperty =
            BindableProperty.Create("HeatText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, HeatTextPropertyChanged, null, null, null);

        public string HeatText
        {
            get
            {
                return (string)GetValue(HeatTextProperty);
            }
            set
            {
                if (HeatText == value)
                {
                    return;
                }

                SetValue(HeatTextProperty, value);
                OnPropertyChanged(nameof(HeatText));
            }
        }

        static void HeatTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.heatLabel.Text = newValue?.ToString();
        }

        /// <summary>
        /// Text for rnLengthPrimaryLabel. The label's visibility is governed separately by
        /// IsRnLengthPrimary, so the text can be set while the label is hidden and appears once it
        /// is shown.
        /// </summary>
        public static readonly BindableProperty RnLengthPrimaryTextProperty =
            BindableProperty.Create("RnLengthPrimaryText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, RnLengthPrimaryTextPropertyChanged, null, null, null);

        public string RnLengthPrimaryText
        {
            get
            {
                return (string)GetValue(RnLengthPrimaryTextProperty);
            }
            set
            {
                if (RnLengthPrimaryText == value)
                {
                    return;
                }

                SetValue(RnLengthPrimaryTextProperty, value);
                OnPropertyChanged(nameof(RnLengthPrimaryText));
            }
        }

        static void RnLengthPrimaryTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.rnLengthPrimaryLabel.Text = newValue?.ToString();
        }

        /// <summary>
        /// This label and its title start visible, while the OV secondary pair start hidden (set in
        /// SetRnOvVisiblePropertys).
        /// </summary>
        public static readonly BindableProperty RnLengthSecondaryTextProperty =
            BindableProperty.Create("RnLengthSecondaryText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, RnLengthSecondaryTextPropertyChanged, null, null, null);

        public string RnLengthSecondaryText
        {
            get
            {
                return (string)GetValue(RnLengthSecondaryTextProperty);
            }
            set
            {
                if (RnLengthSecondaryText == value)
                {
                    return;
                }

                SetValue(RnLengthSecondaryTextProperty, value);
                OnPropertyChanged(nameof(RnLengthSecondaryText));
            }
        }

        static void RnLengthSecondaryTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.rnLengthSecondaryLabel.Text = newValue?.ToString();
        }

        /// <summary>
        /// ovLengthPrimaryLabel starts visible, and no property in this class changes its
        /// visibility afterwards.
        /// </summary>
        public static readonly BindableProperty OvLengthPrimaryTextProperty =
            BindableProperty.Create("OvLengthPrimaryText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, OvLengthPrimaryTextPropertyChanged, null, null, null);

        public string OvLengthPrimaryText
        {
            get
            {
                return (string)GetValue(OvLengthPrimaryTextProperty);
            }
            set
            {
                if (OvLengthPrimaryText == value)
                {
                    return;
                }

                SetValue(OvLengthPrimaryTextProperty, value);
                OnPropertyChanged(nameof(OvLengthPrimaryText));
            }
        }

        static void OvLengthPrimaryTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.ovLengthPrimaryLabel.Text = newValue?.ToString();
        }

        /// <summary>
        /// Its label and title start hidden, and setting this text does not make them visible.
        /// </summary>
        public static readonly BindableProperty OvLengthSecondaryTextProperty =
            BindableProperty.Create("OvLengthSecondaryText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, OvLengthSecondaryTextPropertyChanged, null, null, null);

        public string OvLengthSecondaryText
        {
            get
            {
                return (string)GetValue(OvLengthSecondaryTextProperty);
            }
            set
            {
                if (OvLengthSecondaryText == value)
                {
                    return;
                }

                SetValue(OvLengthSecondaryTextProperty, value);
                OnPropertyChanged(nameof(OvLengthSecondaryText));
            }
        }

        static void OvLengthSecondaryTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.ovLengthSecondaryLabel.Text = newValue?.ToString();
        }

        /// <summary>
        /// Writes to the od label, which the constructor also binds to OdText.
        /// </summary>
        public static readonly BindableProperty OdTextProperty =
            BindableProperty.Create("OdText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, OdTextPropertyChanged, null, null, null);

        public string OdText
        {
            get
            {
                return (string)GetValue(OdTextProperty);
            }
            set
            {
                if (OdText == value)
                {
                    return;
                }

                SetValue(OdTextProperty, value);
                OnPropertyChanged(nameof(OdText));
            }
        }

        static void OdTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.od.Text = newValue?.ToString();
        }

        /// <summary>
        /// Written to the massDensity label as given, with no formatting or units added here.
        /// </summary>
        public static readonly BindableProperty MassDensityTextProperty =
            BindableProperty.Create("MassDensityText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, MassDensityTextPropertyChanged, null, null, null);

        public string MassDensityText
        {
            get
            {
                return (string)GetValue(MassDensityTextProperty);
            }
            set
            {
                if (MassDensityText == value)
                {
                    return;
                }

                SetValue(MassDensityTextProperty, value);
                OnPropertyChanged(nameof(MassDensityText));
            }
        }

        static void MassDensityTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.massDensity.Text = newValue?.ToString();
        }

        /// <summary>
        /// Written to the grade label unchanged. Null empties it, as with the other text
        /// properties.
        /// </summary>
        public static readonly BindableProperty GradeTextProperty =
            BindableProperty.Create("GradeText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, GradeTextPropertyChanged, null, null, null);

        public string GradeText
        {
            get
            {
                return (string)GetValue(GradeTextProperty);
            }
            set
            {
                if (GradeText == value)
                {
                    return;
                }

                SetValue(GradeTextProperty, value);
                OnPropertyChanged(nameof(GradeText));
            }
        }

        static void GradeTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.grade.Text = newValue?.ToString();
        }

        /// <summary>
        /// Written to the connection label unchanged, following the same pattern as the other text
        /// properties.
        /// </summary>
        public static readonly BindableProperty ConnectionTextProperty =
            BindableProperty.Create("ConnectionText", typeof(string), typeof(PipeList), "-", BindingMode.TwoWay, null, ConnectionTextPropertyChanged, null, null, null);

        public string ConnectionText
        {
            get
            {
                return (string)GetValue(ConnectionTextProperty);
            }
            set
            {
                if (ConnectionText == value)
                {
                    return;
                }

                SetValue(ConnectionTextProperty, value);
                OnPropertyChanged(nameof(ConnectionText));
            }
        }

        static void ConnectionTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var pipe = (PipeList)bindable;
            pipe.connection.Text = newValue?.ToString();
        }

        /// <summary>
        /// Switches the header background between the SelectPipeColor and PrimaryColor resources.
        /// SetDynamicResource keeps the header tracking later changes to that resource entry, so an
        /// updated colour applies without rerunning this handler.
        /// </summary>
        void checkBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Uses the check box's current IsChecked state, so the header colour matches the box
            // after every change.
            if (checkBox.IsChecked)
            {
                ExpanderHead.SetDynamicResource(VisualElement.BackgroundColorProperty, "SelectPipeColor");
            }
            else
            {
                ExpanderHead.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            }
        }
    }
}
