/*
 * Builds the manual-tube popup in code: entries bound two-way to view-model paths, grouped into
 * three sections whose visibility bindings the view model drives.
 */
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Behaviours;
using PipeTracer.Helpers.Converters;
using Plugin.Segmented.Control;
using Prism.Mvvm;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PipeTracer.Views.Popups
{
    public partial class AddManualTubePage : PopupPage
    {
        /// <summary>
        /// Assigned from the locals after each is registered by name in the page's new name scope.
        /// </summary>
        private CustomEntry UrcField, ReferenceField, OvLengthField, RnLengthField, ODField, FormerCodeField, HeatField, FormerCodeSubAssemblyField, OvLengthSubAssemblyField, ComponentDescriptionField;

        private void InitializeComponent()
        {
            var inverseBoolConverter = new InverseBoolConverter();
            var firstValidationErrorConverter = new FirstValidationErrorConverter();
            Resources = new ResourceDictionary
            {
                { "InverseBoolConverter", inverseBoolConverter },
                { "FirstValidationErrorConverter", firstValidationErrorConverter }
            };

            SetValue(ViewModelLocator.AutowireViewModelProperty, (bool?)true);
            CloseWhenBackgroundIsClicked = true;
            HasKeyboardOffset = false;
            HasSystemPadding = true;

            var nameScope = new NameScope();
            NameScope.SetNameScope(this, nameScope);

            void RegisterField(string name, Element element)
            {
                ((INameScope)nameScope).RegisterName(name, element);
                if (element.StyleId == null)
                    element.StyleId = name;
            }

            Label BoldLabel(string text)
            {
                var label = new Label { Text = text };
                label.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryBold");
                return label;
            }

            Label BoundBoldLabel(string path)
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, path, BindingMode.TwoWay);
                label.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryBold");
                return label;
            }

            Label RequiredLabel(string text)
            {
                var requiredMark = new Span
                {
                    FontAttributes = FontAttributes.Bold,
                    Text = " * ",
                    FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label))
                };
                requiredMark.SetDynamicResource(Span.TextColorProperty, "ErrorTextColor");
                var formatted = new FormattedString();
                formatted.Spans.Add(new Span { Text = text });
                formatted.Spans.Add(requiredMark);
                var label = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FormattedText = formatted
                };
                label.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryBold");
                return label;
            }

            Label ErrorLabel(string errorsPath, string isValidPath)
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, errorsPath, converter: firstValidationErrorConverter);
                label.SetBinding(VisualElement.IsVisibleProperty, isValidPath, converter: inverseBoolConverter);
                label.SetDynamicResource(VisualElement.StyleProperty, "ErrorTextStyle");
                return label;
            }

            StackLayout FieldLayout(params View[] children)
            {
                var layout = new StackLayout
                {
                    Spacing = 0,
                    Padding = new Thickness(0),
                    BackgroundColor = Color.Transparent
                };
                foreach (var child in children)
                    layout.Children.Add(child);
                return layout;
            }

            CustomEntry SearchEntry(string path)
            {
                var entry = new CustomEntry
                {
                    IsReadOnly = true,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    IsSercIconhVisible = true
                };
                entry.SetBinding(CustomEntry.TextProperty, path);
                return entry;
            }

            StackLayout SearchRow(CustomEntry entry, string commandPath)
            {
                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
                var row = new StackLayout { Orientation = StackOrientation.Horizontal };
                row.GestureRecognizers.Add(tap);
                row.Children.Add(entry);
                return row;
            }

            // Entries
            var urcField = new CustomEntry { MaxLength = 12, Keyboard = Keyboard.Numeric };
            urcField.SetBinding(CustomEntry.TextProperty, "Fields.URC.Value", BindingMode.TwoWay);
            urcField.TextChanged += UrcField_TextChanged;

            var referenceField = new CustomEntry { MaxLength = 30 };
            referenceField.SetBinding(CustomEntry.TextProperty, "Fields.Reference", BindingMode.TwoWay);
            referenceField.TextChanged += UrcField_TextChanged;

            var ovLengthField = new CustomEntry { Keyboard = Keyboard.Numeric };
            ovLengthField.SetBinding(CustomEntry.TextProperty, "Fields.OverallLength", BindingMode.TwoWay);
            ovLengthField.TextChanged += TubeFields_TextChanged;

            var rnLengthField = new CustomEntry { Keyboard = Keyboard.Numeric };
            rnLengthField.SetBinding(CustomEntry.TextProperty, "Fields.RunningLength", BindingMode.TwoWay);
            rnLengthField.TextChanged += TubeFields_TextChanged;

            var odField = new CustomEntry { Keyboard = Keyboard.Numeric };
            odField.SetBinding(CustomEntry.TextProperty, "Fields.OD", BindingMode.TwoWay);
            odField.TextChanged += TubeFields_TextChanged;

            var formerCodeField = new CustomEntry { MaxLength = 16 };
            formerCodeField.SetBinding(CustomEntry.TextProperty, "Fields.FormerCode", BindingMode.TwoWay);
            formerCodeField.TextChanged += TubeFields_TextChanged;

            var heatField = new CustomEntry { MaxLength = 6 };
            heatField.SetBinding(CustomEntry.TextProperty, "Fields.HeatNumber", BindingMode.TwoWay);

            var formerCodeSubAssemblyField = new CustomEntry { MaxLength = 13 };
            formerCodeSubAssemblyField.SetBinding(CustomEntry.TextProperty, "Fields.FormerCode", BindingMode.TwoWay);

            var ovLengthSubAssemblyField = new CustomEntry
            {
                Placeholder = "00.000",
                Keyboard = Keyboard.Numeric,
                MaxLength = 6
            };
            ovLengthSubAssemblyField.SetBinding(CustomEntry.TextProperty, "Fields.OverallLengthSubAssembly", BindingMode.TwoWay);
            ovLengthSubAssemblyField.TextChanged += OvLengthSubAssemblyField_TextChanged;
            ovLengthSubAssemblyField.Behaviors.Add(new OvLenNumericEntryBehavior());
            var totalLengthValidation = new EntryLineValidationBehaviour();
            totalLengthValidation.SetBinding(EntryLineValidationBehaviour.IsValidProperty, "Fields.TotalOverallLength.IsValid");
            ovLengthSubAssemblyField.Behaviors.Add(totalLengthValidation);

            var componentDescriptionField = new CustomEntry();
            componentDescriptionField.SetBinding(CustomEntry.TextProperty, "Fields.ComponentDescription", BindingMode.TwoWay);

            RegisterField("UrcField", urcField);
            RegisterField("ReferenceField", referenceField);
            RegisterField("OvLengthField", ovLengthField);
            RegisterField("RnLengthField", rnLengthField);
            RegisterField("ODField", odField);
            RegisterField("FormerCodeField", formerCodeField);
            RegisterField("HeatField", heatField);
            RegisterField("FormerCodeSubAssemblyField", formerCodeSubAssemblyField);
            RegisterField("OvLengthSubAssemblyField", ovLengthSubAssemblyField);
            RegisterField("ComponentDescriptionField", componentDescriptionField);
            UrcField = urcField;
            ReferenceField = referenceField;
            OvLengthField = ovLengthField;
            RnLengthField = rnLengthField;
            ODField = odField;
            FormerCodeField = formerCodeField;
            HeatField = heatField;
            FormerCodeSubAssemblyField = formerCodeSubAssemblyField;
            OvLengthSubAssemblyField = ovLengthSubAssemblyField;
            ComponentDescriptionField = componentDescriptionField;

            // Header
            var tubeHeaderLabel = new Label
            {
                Margin = new Thickness(15, 0),
                Text = LenguageResource.TitleAddManualTube
            };
            tubeHeaderLabel.SetDynamicResource(VisualElement.StyleProperty, "PopUpTitle");

            var header = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                MinimumHeightRequest = 50,
                HeightRequest = 50
            };
            header.SetDynamicResource(VisualElement.BackgroundColorProperty, "TertiaryColor");
            header.Children.Add(tubeHeaderLabel);

            // Mode selection
            var segmentedControl = new SegmentedControl();
            segmentedControl.SetDynamicResource(VisualElement.StyleProperty, "SegmentedButtonStyle");
            segmentedControl.OnSegmentSelected += SegmentedControl_OnSegmentSelected;
            segmentedControl.FontSize = Device.GetNamedSize(NamedSize.Small, segmentedControl);
            segmentedControl.SetBinding(VisualElement.IsVisibleProperty, "AddSegmentedControl");
            segmentedControl.Children.Add(new SegmentedControlOption { Text = LenguageResource.LabelAddByURC });
            segmentedControl.Children.Add(new SegmentedControlOption { Text = LenguageResource.LabelAddByAttributes });

            // Add by URC
            var addByUrc = new StackLayout();
            addByUrc.SetBinding(VisualElement.IsVisibleProperty, "AddByURCIsVisible");
            addByUrc.Children.Add(FieldLayout(
                RequiredLabel(LenguageResource.LabelURC),
                urcField,
                ErrorLabel("Fields.URC.Errors", "Fields.URC.IsValid")));
            addByUrc.Children.Add(FieldLayout(
                BoldLabel(LenguageResource.LabelReference),
                referenceField));

            // Add by attributes
            var fieldsValidationLabel = new Label
            {
                Margin = new Thickness(0, 5),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            fieldsValidationLabel.SetBinding(Label.TextProperty, "FieldsValidations.Errors", converter: firstValidationErrorConverter);
            fieldsValidationLabel.SetBinding(VisualElement.IsVisibleProperty, "FieldsValidations.IsValid", converter: inverseBoolConverter);
            fieldsValidationLabel.SetDynamicResource(VisualElement.StyleProperty, "ErrorTextStyle");

            var addByAttributes = new StackLayout { BackgroundColor = Color.Transparent };
            addByAttributes.SetBinding(VisualElement.IsVisibleProperty, "AddByAttributesIsVisible");
            addByAttributes.Children.Add(FieldLayout(BoundBoldLabel("LabelOverallLength"), ovLengthField));
            addByAttributes.Children.Add(FieldLayout(BoundBoldLabel("LabelRunningLength"), rnLengthField));
            addByAttributes.Children.Add(FieldLayout(BoundBoldLabel("LabelOD"), odField));
            addByAttributes.Children.Add(FieldLayout(BoldLabel(LenguageResource.LabelFormerCode), formerCodeField));
            addByAttributes.Children.Add(fieldsValidationLabel);

            // Sub assemblies
            var productFamilyEntry = SearchEntry("ProductFamily.Value");
            var productFamilyValidation = new EntryLineValidationBehaviour();
            productFamilyValidation.SetBinding(EntryLineValidationBehaviour.IsValidProperty, "ProductFamily.IsValid");
            productFamilyEntry.Behaviors.Add(productFamilyValidation);

            var productFamilyInput = new StackLayout { Spacing = 0 };
            productFamilyInput.Children.Add(SearchRow(productFamilyEntry, "SearchProductFamilyCommand"));
            productFamilyInput.Children.Add(ErrorLabel("ProductFamily.Errors", "ProductFamily.IsValid"));

            var productFamilyField = new StackLayout();
            productFamilyField.Children.Add(RequiredLabel(LenguageResource.LabelFamily));
            productFamilyField.Children.Add(productFamilyInput);

            var connectionLabel = BoldLabel(LenguageResource.LabelConnection);
            connectionLabel.VerticalTextAlignment = TextAlignment.Center;
            connectionLabel.VerticalOptions = LayoutOptions.CenterAndExpand;

            var connectionField = new StackLayout { Spacing = 0 };
            connectionField.Children.Add(connectionLabel);
            connectionField.Children.Add(SearchRow(SearchEntry("Connection.Value"), "SearchConnectionCommand"));

            var subAssemblies = new StackLayout { BackgroundColor = Color.Transparent };
            subAssemblies.SetBinding(VisualElement.IsVisibleProperty, "SubAssembliesAttributesIsVisible");
            subAssemblies.Children.Add(productFamilyField);
            subAssemblies.Children.Add(connectionField);
            subAssemblies.Children.Add(FieldLayout(BoldLabel(LenguageResource.LabelHeat), heatField));
            subAssemblies.Children.Add(FieldLayout(BoldLabel(LenguageResource.LabelFormerCode), formerCodeSubAssemblyField));
            subAssemblies.Children.Add(FieldLayout(BoundBoldLabel("LabelOverallLength"), ovLengthSubAssemblyField));
            subAssemblies.Children.Add(FieldLayout(BoldLabel(LenguageResource.LabelComponentDescription), componentDescriptionField));

            var body = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10)
            };
            body.Children.Add(segmentedControl);
            body.Children.Add(addByUrc);
            body.Children.Add(addByAttributes);
            body.Children.Add(subAssemblies);

            // Confirm button
            var addTubeButton = new Button
            {
                VerticalOptions = LayoutOptions.End,
                Text = LenguageResource.ButtonAddTube
            };
            addTubeButton.SetBinding(Button.CommandProperty, "AddManualTubeCommand");
            addTubeButton.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");

            var container = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(30, 10)
            };
            container.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            container.Children.Add(header);
            container.Children.Add(body);
            container.Children.Add(addTubeButton);

            Content = new ScrollView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Content = container
            };
        }
    }
}
