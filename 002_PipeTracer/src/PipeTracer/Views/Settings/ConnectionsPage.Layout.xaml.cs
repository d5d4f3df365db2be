#if REPEATED_MEMBER // the namespaces of the constructor and handlers kept out below (they exist nowhere)
using PipeTracer.Controllers;
using PipeTracer.Helpers.Constants;
using PipeTracer.Resources.UsersErrors;
using PipeTracer.Resources.Style;
using PipeTracer.ViewModels.Settings;
#endif
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Behaviours;
using PipeTracer.Helpers.Converters;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Settings
{
#if REPEATED_MEMBER // built once: the attribute in ConnectionsPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class ConnectionsPage : ContentPage
    {
#if REPEATED_MEMBER // built once: the constructor and handlers in ConnectionsPage.xaml.cs; these name a settings view model, theme and services that exist nowhere
        #region Attributes
        SettingsVM ViewModel;
        #endregion
#endif

        #region Controls
        private Frame NetworkBtnBorder;
        private Frame NetworkBtn;
        private StackLayout NetworkConnectionContent;
        private CustomEntry PortText;
        private Frame BluetoothBtnBorder;
        private Frame BluetoothBtn;
        private Button SelectDeviceBtn;
        #endregion

#if REPEATED_MEMBER
        public ConnectionsPage()
        {
            InitializeComponent();
            ViewModel = (SettingsVM)BindingContext;
            NetworkBtnBorder.BackgroundColor = (Color)((AndroidAppTheme)DesignResources.Android).WhiteColorBackGround;
            NetworkBtn.BackgroundColor = Color.White;
            NetworkConnectionContent.BackgroundColor = (Color)((AndroidAppTheme)DesignResources.Android).WhiteColorBackGround;
            PortText.BackColor = Color.White;
            BluetoothBtnBorder.BackgroundColor = (Color)((AndroidAppTheme)DesignResources.Android).WhiteColorBackGround;
            BluetoothBtn.BackgroundColor = Color.White;
            SelectDeviceBtn.BackgroundColor = (Color)((AndroidAppTheme)DesignResources.Android).WhiteColorBackGround;
        }
#endif

        #region Layout
        private void InitializeComponent()
        {
            var inverseBoolConverter = new InverseBoolConverter();
            var firstValidationErrorConverter = new FirstValidationErrorConverter();
            Resources = new ResourceDictionary();
            Resources.Add("InverseBoolConverter", inverseBoolConverter);
            Resources.Add("FirstValidationErrorConverter", firstValidationErrorConverter);

            var titleView = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = ForPlatform(new Thickness(0, 0, 70, 0), new Thickness(0, 0, 30, 0))
            };
            var titleLabel = new Label { Text = LenguageResource.LabelConnection };
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "NavigationTitle");
            titleView.Children.Add(titleLabel);
            NavigationPage.SetTitleView(this, titleView);

            var root = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var mainLayout = new StackLayout();
            AbsoluteLayout.SetLayoutFlags(mainLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(mainLayout, new Rectangle(0, 0, 1, 1));
            mainLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");

            var formLayout = new StackLayout { Margin = new Thickness(15, 10) };

            var printerNameLabel = CreateRegularLabel();
            printerNameLabel.Text = LenguageResource.LabelNamePrinter;
            formLayout.Children.Add(printerNameLabel);

            var connectionNameLayout = new StackLayout { Spacing = 0 };
            connectionNameLayout.Children.Add(CreateValidatedEntry("ConnectionName"));
            connectionNameLayout.Children.Add(CreateErrorLabel("ConnectionName", firstValidationErrorConverter, inverseBoolConverter));
            formLayout.Children.Add(connectionNameLayout);

            var rfidLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            rfidLayout.SetBinding(VisualElement.IsVisibleProperty, "IsZebraPrinterType");
            var rfidCheckBox = new CheckBox();
            rfidCheckBox.SetBinding(CheckBox.IsCheckedProperty, "WriteWithRFID");
            rfidLayout.Children.Add(rfidCheckBox);
            var rfidLabel = CreateRegularLabel();
            rfidLabel.Text = LenguageResource.LabelWriteRFID;
            rfidLayout.Children.Add(rfidLabel);
            formLayout.Children.Add(rfidLayout);

            var deviceLabel = CreateRegularLabel();
            deviceLabel.Text = LenguageResource.LabelDevice;
            formLayout.Children.Add(deviceLabel);

            var deviceTypePicker = new CustomPicker { Title = LenguageResource.TitleCustomPicker };
            deviceTypePicker.SetBinding(VisualElement.IsVisibleProperty, "SelectTypeConnectionVisible");
            deviceTypePicker.SetBinding(CustomPicker.ItemsSourceProperty, "PrintDevicesTypeList");
            deviceTypePicker.SetBinding(CustomPicker.SelectedItemProperty, "SelectedPrintDeviceType");
            formLayout.Children.Add(deviceTypePicker);

            var networkOption = new StackLayout();
            var networkTap = new TapGestureRecognizer();
            networkTap.Tapped += Network_Tapped;
            networkOption.GestureRecognizers.Add(networkTap);
            var networkRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            networkRow.SetBinding(VisualElement.IsVisibleProperty, "IsZebraAndEbsPrinterType");
            NetworkBtnBorder = CreateOptionBorder("QuadebexColor");
            NetworkBtn = CreateOptionButton("QuadebexColor");
            NetworkBtnBorder.Content = NetworkBtn;
            networkRow.Children.Add(NetworkBtnBorder);
            var networkLabel = CreateRegularLabel();
            networkLabel.Text = LenguageResource.LabelNetworkConnection;
            networkRow.Children.Add(networkLabel);
            networkOption.Children.Add(ForPlatform<View>(networkRow, new Frame { IsVisible = false }));
            formLayout.Children.Add(networkOption);

            NetworkConnectionContent = new StackLayout();
            NetworkConnectionContent.SetBinding(VisualElement.IsEnabledProperty, new Binding("NetworkIsEnabled", BindingMode.TwoWay));

            var addressLayout = new StackLayout();
            var addressLabel = CreateRegularLabel();
            addressLabel.Text = LenguageResource.LabelAddress;
            addressLayout.Children.Add(addressLabel);
            var addressEntryLayout = new StackLayout { Spacing = 0 };
            addressEntryLayout.Children.Add(CreateValidatedEntry("Address"));
            addressEntryLayout.Children.Add(CreateErrorLabel("Address", firstValidationErrorConverter, inverseBoolConverter));
            addressLayout.Children.Add(addressEntryLayout);
            NetworkConnectionContent.Children.Add(addressLayout);

            var portLayout = new StackLayout();
            portLayout.SetBinding(VisualElement.IsVisibleProperty, "IsPortVisible");
            var portLabel = CreateRegularLabel();
            portLabel.Text = LenguageResource.LabelPort;
            portLayout.Children.Add(portLabel);
            var portEntryLayout = new StackLayout { Spacing = 0 };
            PortText = CreateValidatedEntry("Port");
            PortText.SetValue(CustomEntry.KeyboardProperty, Keyboard.Numeric);
            PortText.SetValue(CustomEntry.MaxLengthProperty, 5);
            PortText.TextChanged += Port_TextChanged;
            portEntryLayout.Children.Add(PortText);
            portEntryLayout.Children.Add(CreateErrorLabel("Port", firstValidationErrorConverter, inverseBoolConverter));
            portLayout.Children.Add(portEntryLayout);
            NetworkConnectionContent.Children.Add(portLayout);
            formLayout.Children.Add(NetworkConnectionContent);

            var bluetoothOption = new StackLayout();
            var bluetoothTap = new TapGestureRecognizer();
            bluetoothTap.Tapped += Bluetooth_Tapped;
            bluetoothOption.GestureRecognizers.Add(bluetoothTap);
            var bluetoothRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            bluetoothRow.SetBinding(VisualElement.IsVisibleProperty, "IsZebraPrinterType");
            BluetoothBtnBorder = CreateOptionBorder("TertiaryColor");
            BluetoothBtn = CreateOptionButton("PrimaryColor");
            BluetoothBtnBorder.Content = BluetoothBtn;
            bluetoothRow.Children.Add(BluetoothBtnBorder);
            var bluetoothLabel = CreateRegularLabel();
            bluetoothLabel.Text = LenguageResource.LabelBluetooth;
            bluetoothRow.Children.Add(bluetoothLabel);
            bluetoothOption.Children.Add(ForPlatform<View>(bluetoothRow, new Frame { IsVisible = false }));
            formLayout.Children.Add(bluetoothOption);

            var selectDeviceLayout = new StackLayout();
            var selectDeviceRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            selectDeviceRow.SetBinding(VisualElement.IsVisibleProperty, "IsZebraPrinterType");
            SelectDeviceBtn = new Button
            {
                Text = LenguageResource.LabelSelecDevice,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 150,
                HeightRequest = 40
            };
            SelectDeviceBtn.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");
            SelectDeviceBtn.SetDynamicResource(VisualElement.BackgroundColorProperty, "DisabledColor");
            SelectDeviceBtn.SetBinding(VisualElement.IsEnabledProperty, "BluetoothIsEnabled");
            SelectDeviceBtn.SetBinding(Button.CommandProperty, "SelectDeviceCommand");
            selectDeviceRow.Children.Add(SelectDeviceBtn);
            selectDeviceLayout.Children.Add(ForPlatform<View>(selectDeviceRow, new Button { IsVisible = false }));
            formLayout.Children.Add(selectDeviceLayout);

            var macAddressLabel = CreateRegularLabel();
            macAddressLabel.SetBinding(Label.TextProperty, "DeviceMacAddress");
            formLayout.Children.Add(macAddressLabel);

            mainLayout.Children.Add(new ScrollView { Content = formLayout });

            var testConnectionButton = new Button
            {
                Text = LenguageResource.LsbelTestConnection,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(20, 0),
                HeightRequest = 40
            };
            testConnectionButton.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");
            testConnectionButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "TertiaryColor");
            testConnectionButton.SetBinding(Button.CommandProperty, "TestConnectionCommand");
            mainLayout.Children.Add(testConnectionButton);

            var connectButton = new Button
            {
                Text = LenguageResource.LabelConnect,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            AbsoluteLayout.SetLayoutBounds(connectButton, new Rectangle(0, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(connectButton, AbsoluteLayoutFlags.All);
            connectButton.SetBinding(Button.CommandProperty, "ConnectCommand");
            connectButton.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");
            mainLayout.Children.Add(connectButton);
            root.Children.Add(mainLayout);

            var busyLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Opacity = 0.9
            };
            busyLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            busyLayout.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            AbsoluteLayout.SetLayoutFlags(busyLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(busyLayout, new Rectangle(0, 0, 1, 1));

            var busyContent = new StackLayout { VerticalOptions = LayoutOptions.CenterAndExpand };
            var activityIndicator = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent
            };
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            activityIndicator.SetBinding(VisualElement.IsEnabledProperty, "IsBusy");
            activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "QuadebexColor");
            busyContent.Children.Add(activityIndicator);

            var busyLabel = new Label();
            busyLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            busyLabel.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");
            busyLabel.SetBinding(Label.TextProperty, "ActivityIndicatiorMessage");
            busyContent.Children.Add(busyLabel);
            busyLayout.Children.Add(busyContent);
            root.Children.Add(busyLayout);

            Content = root;
        }

        private static T ForPlatform<T>(T android, T ios)
        {
            if(Device.RuntimePlatform == Device.Android)
                return android;
            if(Device.RuntimePlatform == Device.iOS)
                return ios;
            return default(T);
        }

        private static Label CreateRegularLabel()
        {
            var label = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start
            };
            label.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            return label;
        }

        private static CustomEntry CreateValidatedEntry(string property)
        {
            var entry = new CustomEntry();
            entry.SetBinding(CustomEntry.TextProperty, property + ".Value");
            var validation = new EntryLineValidationBehaviour();
            validation.SetBinding(EntryLineValidationBehaviour.IsValidProperty, property + ".IsValid");
            entry.Behaviors.Add(validation);
            return entry;
        }

        private static Label CreateErrorLabel(string property, IValueConverter errorsConverter, IValueConverter inverseConverter)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, new Binding(property + ".Errors", converter: errorsConverter));
            label.SetBinding(VisualElement.IsVisibleProperty, new Binding(property + ".IsValid", converter: inverseConverter));
            label.SetDynamicResource(VisualElement.StyleProperty, "ErrorTextStyle");
            return label;
        }

        private static Frame CreateOptionBorder(string borderColorKey)
        {
            var border = new Frame
            {
                CornerRadius = 50,
                HasShadow = false,
                Padding = new Thickness(4),
                HeightRequest = 15,
                WidthRequest = 15,
                Scale = 0.8
            };
            border.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            border.SetDynamicResource(Frame.BorderColorProperty, borderColorKey);
            return border;
        }

        private static Frame CreateOptionButton(string colorKey)
        {
            var button = new Frame
            {
                CornerRadius = 50,
                HasShadow = false
            };
            button.SetDynamicResource(VisualElement.BackgroundColorProperty, colorKey);
            return button;
        }
        #endregion

#if REPEATED_MEMBER
        #region Event Handlers
        private void Port_TextChanged(object sender, TextChangedEventArgs e)
        {
            if(e.NewTextValue.Length > 0 && !ViewModel.SetConnectionConfigService.ValidatePort(e.NewTextValue))
                ((Entry)sender).Text = e.OldTextValue;
        }

        private async void Network_Tapped(object sender, EventArgs e)
        {
            try
            {
                if(Xamarin.Essentials.Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
                    await ((SettingsVM)BindingContext).ShowErrorMessage(ErrorMessages.ConnectionDisabled);
            }
            catch(Exception ex)
            {
                await ErrorHandlerController.HandledMessage(ex, ConstantsValues.Connection);
            }
        }
        private async void Bluetooth_Tapped(object sender, EventArgs e)
        {
            try
            {
                if(BindingContext != null)
                {
                    if(((SettingsVM)BindingContext).BluetoothIsEnabled)
                        await((SettingsVM)BindingContext).NavigationService.NavigateAsync(PagesConstants.BluetoohPage);
                    else
                        await ((SettingsVM)BindingContext).ShowErrorMessage(ErrorMessages.BluetoothIsDisabled);
                }
            }
            catch(Exception ex)
            {
                await ErrorHandlerController.SendError(ex, ConstantsValues.Connection);
            }
        }
        #endregion
#endif
    }
}
