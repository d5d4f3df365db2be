using Humanizer;
using PipeTracer.CustomControllers;
#if REPEATED_MEMBER // namespaces that exist nowhere
using PipeTracer.Helpers.Conversions;
#endif
using PipeTracerShared.Model;
#if REPEATED_MEMBER
using PipeTracer.Helpers.Settings;
#endif
using PipeTracer.ViewModels.Popups;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Popups
{
    public partial class EditOverallLengthPage : PopupPage
    {   
#if REPEATED_MEMBER // built once: the constructor in EditOverallLengthPage.xaml.cs and the view of EditOverallLengthPage.xaml; this layout has no Save changes, Print and Next buttons, so a length edited there would never be kept
        public EditOverallLengthPage()
        {    
            InitializeComponent();                                        
        }

        private void InitializeComponent()
        {
            var closeButton = new Button { Text = "X", HorizontalOptions = LayoutOptions.End };
            closeButton.SetBinding(Button.CommandProperty, "ClosePopUpCommand");

            var overallLengthLabel = new Label();
            overallLengthLabel.SetBinding(Label.TextProperty, "OvLengthFormated");

            var codeOverallLengthLabel = new Label();
            codeOverallLengthLabel.SetBinding(Label.TextProperty, "Tube.Code.OverallLength");

            NewLength = new CustomEntry();
            NewLength.SetBinding(Entry.TextProperty, "ManualOverallLengthValue");
            NewLength.Triggers.Add(HiddenForSubAssembly(typeof(CustomEntry)));

            NewLengthSubA = new CustomEntry();
            NewLengthSubA.SetBinding(Entry.TextProperty, "ManualOverallLengthValue");
            NewLengthSubA.SetBinding(VisualElement.IsVisibleProperty, "Tube.IsSubAssembly");

            var rethreadingCheckBox = new CheckBox();
            rethreadingCheckBox.SetBinding(CheckBox.IsCheckedProperty, "IsRethreading");

            var searchConnectionButton = new Button();
            searchConnectionButton.SetBinding(Button.CommandProperty, "SearchConnectionCommand");
            searchConnectionButton.SetBinding(Button.TextProperty, "NewConnection.Description");

            var makeUpLossLabel = new Label();
            makeUpLossLabel.SetBinding(Label.TextProperty, "MakeUpLossLabel");

            MakeUpLossField = new CustomEntry();
            MakeUpLossField.SetBinding(Entry.TextProperty, "NewMakeUpLoss");
            MakeUpLossField.SetBinding(InputView.IsReadOnlyProperty, "MakeUpLossIsReadOnly");

            var singleConnectionLayout = new StackLayout
            {
                Children = { searchConnectionButton, makeUpLossLabel, MakeUpLossField }
            };
            singleConnectionLayout.Triggers.Add(HiddenForSubAssembly(typeof(StackLayout)));

            var connectionTopButton = new Button();
            connectionTopButton.SetBinding(Button.CommandProperty, "SearchConnectionPopUpCommand");
            connectionTopButton.SetBinding(Button.TextProperty, "ConnectionTop.Description");

            var makeUpLossTopLabel = new Label();
            makeUpLossTopLabel.SetBinding(Label.TextProperty, "LabelMakeUpLossTop");

            MakeUpLossTopField = new CustomEntry();
            MakeUpLossTopField.SetBinding(VisualElement.IsEnabledProperty, "IsEnabledMulTop");
            MakeUpLossTopField.SetBinding(Entry.TextProperty, "MakeUpLossTop");

            var connectionBottomButton = new Button();
            connectionBottomButton.SetBinding(Button.CommandProperty, "SearchConnectionPopUpCommand");
            connectionBottomButton.SetBinding(Button.TextProperty, "ConnectionBottom.Description");

            var makeUpLossBottomLabel = new Label();
            makeUpLossBottomLabel.SetBinding(Label.TextProperty, "LabelMakeUpLossBottom");

            MakeUpLossBottomField = new CustomEntry();
            MakeUpLossBottomField.SetBinding(VisualElement.IsEnabledProperty, "IsEnabledMulBottom");
            MakeUpLossBottomField.SetBinding(Entry.TextProperty, "MakeUpLossBottom");

            var configurationEndButton = new Button();
            configurationEndButton.SetBinding(Button.CommandProperty, "SearchConfigurationEndCommand");
            configurationEndButton.SetBinding(Button.TextProperty, "ConfigurationEndTop.Description");

            var subAssemblyLayout = new StackLayout
            {
                Children =
                {
                    connectionTopButton,
                    makeUpLossTopLabel,
                    MakeUpLossTopField,
                    connectionBottomButton,
                    makeUpLossBottomLabel,
                    MakeUpLossBottomField,
                    configurationEndButton
                }
            };
            subAssemblyLayout.SetBinding(VisualElement.IsVisibleProperty, "Tube.IsSubAssembly");

            Content = new Frame
            {
                BackgroundColor = Color.White,
                Margin = new Thickness(20),
                VerticalOptions = LayoutOptions.Center,
                Content = new StackLayout
                {
                    Children =
                    {
                        closeButton,
                        overallLengthLabel,
                        codeOverallLengthLabel,
                        NewLength,
                        NewLengthSubA,
                        rethreadingCheckBox,
                        singleConnectionLayout,
                        subAssemblyLayout
                    }
                }
            };
        }
#endif

        private static DataTrigger HiddenForSubAssembly(System.Type targetType)
        {
            return new DataTrigger(targetType)
            {
                Binding = new Binding("Tube.IsSubAssembly"),
                Value = true,
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
            };
        }
    }
}
