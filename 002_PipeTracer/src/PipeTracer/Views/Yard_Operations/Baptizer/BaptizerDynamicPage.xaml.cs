/*
 * Builds a data-entry form at run time from the dynamic field definitions of the selected product
 * family, then writes the entered values into a shared code object and a tally before saving it.
 * Construction picks the code and field list, renders one label and entry per eligible field, and
 * stores each entry on its field so later steps can read and write it. A lookup by URC fetches a
 * reference pipe from the cloud on a background task and copies its values into the entries. On
 * continue, validation runs first, then the values are converted into the code's fields, and
 * finally the tally is updated, given a material reference if it has none, and saved before
 * navigating away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using FFImageLoading.Svg.Forms;
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Behaviours;
using PipeTracer.ViewModels;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using SecureHttpShared;
using Prism.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;
using Code = PipeTracerShared.Model.Code;
namespace PipeTracer.Views.Yard_Operations.Baptizer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaptizerDynamicPage : ContentPage
    {
        BaptizerDynamicPageViewModel vm;
        /// <summary>
        /// Static, so it is shared by every instance and readable from other classes; each
        /// construction of the page replaces it with a fresh code for the selected family.
        /// </summary>
        public static Code code;
        /// <summary>
        /// Static field list paired with code; after BuildDynamicFields each rendered field holds
        /// its entry in ControlEditText, and the later steps read and write values through it.
        /// </summary>
        public static List<DynamicField> _dynamicFields;
        /// <summary>
        /// Read once from settings; when true, selection fields open their picker and filled
        /// entries get the editable colour even without SAP enablement.
        /// </summary>
        private bool _isEditInfoSAP;

        public BaptizerDynamicPage()
        {
            InitializeComponent();

            // The view model is taken from the binding context once InitializeComponent has run,
            // and BuildDynamicFields reads it immediately, so that context must already be set.
            vm = BindingContext as BaptizerDynamicPageViewModel;

            _isEditInfoSAP = PipeTracerShared.Utilities.Settings.GetBool("IS_EDIT_INFO_SAP");

            BuildDynamicFields();
        }

        private void BuildDynamicFields()
        {
            // Family code "31" uses code "300" with field set "3", "27" uses code "100" with field
            // set "1", and any other code is padded right with zeros, so "5" becomes "500" while
            // its field set stays "5".
            int datasetVersion = GetDatasetVersion();

            if (vm._productFamilySelected.Code == "31")
            {
                code = Code.Create(datasetVersion, "3".PadRight(3, '0'));
                code.LoadFields();
                _dynamicFields = PipeTracerShared.Model.Baptizer.GetDynamicFields("3");
            }
            else if (vm._productFamilySelected.Code == "27")
            {
                code = Code.Create(datasetVersion, "1".PadRight(3, '0'));
                code.LoadFields();
                _dynamicFields = PipeTracerShared.Model.Baptizer.GetDynamicFields("1");
            }
            else
            {
                code = Code.Create(datasetVersion, vm._productFamilySelected.Code.PadRight(3, '0'));
                code.LoadFields();
                _dynamicFields = PipeTracerShared.Model.Baptizer.GetDynamicFields(vm._productFamilySelected.Code);
            }

            // Runs before any control is built, so the attribute it may set is already on the
            // field when the loop below handles it.
            DefineMassDensityInfoSAP();

            _dynamicFields.ForEach(dynamicField =>
            {
                // Invisible fields get no control; fields without a matching code field get one
                // only when marked additional, and their label then shows the alias.
                if (!dynamicField.IsVisible) return;

                var codeFields = code.GetCodefieldByAlias(dynamicField.Alias);

                if (codeFields == null && !dynamicField.IsAdditional) return;

                var lblDynamicField = new Label { FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)), VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = TextAlignment.Start };
                lblDynamicField.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");

                var formattedName = new FormattedString();

                formattedName.Spans.Add(new Span { Text = codeFields != null ? codeFields.GetFormattedName() : dynamicField.Alias });

                if (dynamicField.Required)
                {

                    // A red asterisk after the name marks a required field, which
                    // AreDynamicFieldsValid later enforces.
                    formattedName.Spans.Add(new Span { Text = " * ", ForegroundColor = Color.Red, FontSize = 15 });
                }
                lblDynamicField.FormattedText = formattedName;

                var container = CreateDynamicFieldContainer();
                container.Children.Add(lblDynamicField);

                var ctEdit = CreateBasicEntry(dynamicField.Length);

                // A field with no unit of its own takes the unit of its code field, which the
                // value conversion on continue relies on.
                if (dynamicField.Unit == Unit.NotDefined && codeFields != null) { dynamicField.Unit = codeFields.Units; }
                try
                {
                    // Any exception from filling SAP information is swallowed, so the field is
                    // still rendered without it.
                    AddInformationSAP(dynamicField, ctEdit);
                }
                catch (Exception)
                {
                }


                switch ((DynamicFieldType)dynamicField.FieldType)
                {
                    case DynamicFieldType.Decimal:
                        ctEdit.Keyboard = Keyboard.Numeric;
                        // For a decimal in the imperial system whose alias contains MakeUpLoss,
                        // the numeric keyboard is swapped for text so spaces and slashes can be
                        // typed, limited to six characters and checked by FractionFieldTextChange.
                        if (codeFields.GetUnitsSystemToUse().Id == (int)UnitsSystemType.Imperial && codeFields.Alias.Contains("MakeUpLoss"))
                        {
                            ctEdit.MaxLength = 6;
                            ctEdit.Keyboard = Keyboard.Text;
                            ctEdit.TextChanged += FractionFieldTextChange;
                        }
                        break;

                    case DynamicFieldType.Number:
                        ctEdit.Keyboard = Keyboard.Numeric;
                        ctEdit.MaxLength = dynamicField.Length;
                        break;

                    case DynamicFieldType.Fraction:
                        ctEdit.Keyboard = Keyboard.Numeric;
                        ctEdit.MaxLength = dynamicField.Length;
                        // Fractions follow the same rule for every imperial field, with a
                        // placeholder showing the expected format.
                        if (codeFields.GetUnitsSystemToUse().Id == (int)UnitsSystemType.Imperial)
                        {
                            ctEdit.Placeholder = LenguageResource.Text_format_number_imperial;
                            ctEdit.Keyboard = Keyboard.Text;
                            ctEdit.TextChanged += FractionFieldTextChange;
                        }
                        break;

                    case DynamicFieldType.Selection:
                        ctEdit.Placeholder = LenguageResource.TitleCustomPicker;
                        // Selection entries cannot be typed into; the value comes from a list
                        // opened by tapping the whole container, and that tap is only wired when
                        // edit mode is on or the field is SAP-enabled.
                        ctEdit.IsReadOnly = true;
                        ctEdit.MaxLength = 300;

                        if (_isEditInfoSAP || dynamicField.Is_enable_SAP)
                        {
                            var tapGestureRecognizer = new TapGestureRecognizer { Command = vm.OpenGenericListCommand, CommandParameter = dynamicField };
                            container.GestureRecognizers.Add(tapGestureRecognizer);
                        }
                        
                        ctEdit.IsSercIconhVisible = true;
                        break;

                    case DynamicFieldType.Date:
                        ctEdit.Keyboard = Keyboard.Numeric;
                        ctEdit.MaxLength = dynamicField.Length;
                        // Dates use a year-quarter form such as "23-4": the mask shapes input and
                        // DateQuarterField_TextChanged inserts the dash and checks the quarter
                        // digit.
                        ctEdit.Behaviors.Add(new MaskedBehavior { Mask = "XX-X" });
                        ctEdit.Placeholder = LenguageResource.Text_format_date_year_quarter;
                        ctEdit.TextChanged += DateQuarterField_TextChanged;
                        break;

                    case DynamicFieldType.Text:

                        break;

                    default:
                        break;
                }

                // Storing the entry on the field is what lets validation, saving, clearing and the
                // mother pipe fill find it later.
                dynamicField.ControlEditText = ctEdit;
                container.Children.Add(ctEdit);
                lytDynamicFields.Children.Add(container);
            });
        }

        private static int GetDatasetVersion()
        {
            // If the dataset version does not parse, TryParse leaves zero, so the code is created
            // with version 0.
            int.TryParse(((TallyMarking)TallyPageViewModel.Tally).ProductFamilySelected.DatasetVersion, out int datasetVersion);
            return datasetVersion;
        }

        private void PutMUL(object sender, FocusEventArgs e)
        {
            // Copies the view model's make-up loss value into the MakeUpLoss entry when focus
            // changes, leaving the entry alone when that value is empty.
            if (!string.IsNullOrEmpty(vm.mulValue))
                ((CustomEntry)_dynamicFields.FirstOrDefault(m => m.Alias == "MakeUpLoss").ControlEditText).Text = vm.mulValue;
        }

        //EventHandler to format DateCode FIeld value
        private void DateQuarterField_TextChanged(object sender, TextChangedEventArgs e)
        {

            // The dash belongs after the second character (index 2) and the quarter digit sits at
            // index 3.
            int charPositionIndex = 2;
            int charIndexPositionDash = charPositionIndex + 1;

            var entry = sender as Entry;

            // Adds the dash once two characters are present, but only when the event's new value
            // length differs from the entry's current length.
            if (entry.Text.Length == charPositionIndex && e.NewTextValue.Length != charPositionIndex)
            {
                entry.Text = entry.Text + "-";
            }
            else if (entry.Text.Length == charIndexPositionDash && entry.Text.IndexOf('-') == -1)
            {
                // When three characters were entered without a dash, one is inserted after the
                // second, so "234" becomes "23-4".
                entry.Text = entry.Text.Insert(2, "-");
            }
            int quarterPositionIndex = 4;

            // At full length the quarter digit must be 1 to 4; "23-4" is kept, while "23-5" or
            // "23-0" loses its last character and becomes "23-".
            if (entry.Text.Length == quarterPositionIndex)
            {
                if (int.TryParse(entry.Text.Substring(3, 1), out int value) && value > 0 && value <= quarterPositionIndex)
                    return;

                string newString = entry.Text;
                newString = newString.Remove(newString.Length - 1);
                entry.Text = newString;
            }
        }

        /// <summary>
        /// Trims the last typed character whenever the text matches none of the accepted patterns,
        /// so only partial or complete decimal or mixed fraction input survives; data_ok stays true
        /// only when nothing matched.
        /// </summary>
        public static void FractionFieldTextChange(object sender, TextChangedEventArgs e)
        {
            var entry = sender as Entry;

            bool data_ok = true;
            List<string> patternsSplitBySpaces = new List<string>();
            List<string> patternsSplitByDot = new List<string>();

            // A comma in the new text switches the decimal patterns to comma as separator, so
            // "12,5" is accepted there while "12.5" is accepted in the other branch.
            if (e.NewTextValue.Contains(","))
            {
                // Each list holds the prefixes of a valid value, so an unfinished entry such as
                // "12," or "12 3/" is kept while typing.
                patternsSplitByDot = new List<string>()
                {
                    @"^\d{1,2}$",
                    @"^\d{1,2}(,)?$",
                    @"^\d{1,2}(,\d{1,3})?$"
                };

                patternsSplitBySpaces = new List<string>()
                {
                    @"^\d{1,2}$",
                    @"^\d{1,2}[ ]$",
                    @"^\d{1,2}[ ]\d{1,2}$",
                    @"^\d{1,2}[ ]\d{1,2}[/]$",
                    @"^\d{1,2}[ ]\d{1,2}[/]\d{1,2}?$"
                };
            }
            else
            {
                patternsSplitByDot = new List<string>()
                {
                    @"^\d{1,2}$",
                    @"^\d{1,2}(\.)?$",
                    @"^\d{1,2}(\.(\d{1,3}))?$"
                };

                patternsSplitBySpaces = new List<string>()
                {
                    @"^\d{1,2}$",
                    @"^\d{1,2}[ ]$",
                    @"^\d{1,2}[ ]\d{1,2}$",
                    @"^\d{1,2}[ ]\d{1,2}[/]$",
                    @"^\d{1,2}[ ]\d{1,2}[/]\d{1,2}?$"
                };
            }

            // Decimal forms are tried first: at most two whole digits and up to three decimals, so
            // "12.375" passes but "123" matches nothing.
            foreach (var item in patternsSplitByDot)
            {
                Match isMatch = Regex.Match(entry.Text, item);
                if (isMatch.Success)
                {
                    data_ok = false;
                }
            }

            if (data_ok)
            {
                // Mixed fractions are only tried when no decimal form matched, such as "12 3/4"
                // with whole, numerator and denominator of at most two digits each.
                foreach (var item in patternsSplitBySpaces)
                {
                    Match isMatch = Regex.Match(entry.Text, item);
                    if (isMatch.Success)
                    {
                        data_ok = false;
                    }
                }
            }

            if (data_ok)
            {
                var newString = entry.Text;
                if (!string.IsNullOrEmpty(newString))
                {
                    // Removing one character reverts the last keystroke, for example "123" becomes
                    // "12"; setting Text raises TextChanged again, which then finds a valid
                    // pattern.
                    newString = newString.Remove(newString.Length - 1);
                    entry.Text = newString;
                }
            }
        }

        private CustomEntry CreateBasicEntry(int maxCharacters)

        {
            // Every field starts from this entry with empty text, so later Length checks on Text
            // never see null; the type cases may override MaxLength.
            return new CustomEntry
            {
                MaxLength = maxCharacters,
                Text = string.Empty,
                TextColor = (Color)Application.Current.Resources["PrimaryTextColor"]
            };
        }

        private StackLayout CreateDynamicFieldContainer()
        {
            var container = new StackLayout { Margin = new Thickness(15, 0, 15, 10) };
            return container;
        }

        void DefineMassDensityInfoSAP()
        {
            // The second check keeps families that carry both MassDensity and MassDensity2 aliases
            // unchanged.
            bool massDensity = _dynamicFields.Where(m => m.Alias.Contains("MassDensity")).Any();
            bool massDensity2 = _dynamicFields.Where(m => m.Alias.Contains("MassDensity2")).Any();

            if (massDensity && !massDensity2)
            {
                // Only when a MassDensity alias exists without a MassDensity2 alias does the first
                // matching field get SAP attribute "WE".
                var field = _dynamicFields.Where(m => m.Alias.Contains("MassDensity")).FirstOrDefault();
                field.AttributeId_SAP = "WE";
            }
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            var urc = vm.UrcRead;

            // A blank or whitespace URC shows a required-input dialog instead of a lookup; the
            // dialog runs on a separate task, so this handler returns at once.
            if (!string.IsNullOrEmpty(urc?.Trim()))
            {
                GetTubeInformation(urc.Trim());
            }
            else
                Task.Run(async () => { await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_baptizer_input_required, $"{LenguageResource.Text_mother_pipe_urc}")); });
        }

        private void GetTubeInformation(string urc)
        {
            // Busy is set and the entries are cleared on the calling thread before the background
            // work starts, so old values are gone while the lookup runs.
            vm.IsBusy = true;
            CleanForm();
            Task.Run(
                async () =>
                {
                    try
                    {
                        // A temporary tube for the current tally and the entered URC is built and
                        // given a code so the cloud fill has fields to populate.
                        var tube = new Tube(TallyPageViewModel.Tally.Id, urc, DateTime.Now, 0, 0, -1, "", "");
                        tube.CreateCode();
                        vm.IsBusy = true;
                        await TallyPageViewModel.Tally.FillTubesWithCloudData_Azure(new List<Tube> { tube});
                        
                        // Runs on the background task after the cloud data arrives, which is why
                        // the field fill below marshals its entry updates to the main thread.
                        FillFieldValuesFromMotherPipe(tube);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in building, fetching or filling is logged and shown as a
                        // generic tube information error, and finally always clears the busy flag.
                        Logger.LogError("GetTubeInformation", ex.Message);
                        await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_getting_tube_information);
                    }
                    finally
                    {
                        vm.IsBusy = false;
                    }
                });
        }

        private void FillFieldValuesFromMotherPipe(Tube tube)
        {
            bool tubeIsFound = false;
            foreach (var dynamicField in _dynamicFields)

            {
                string formattedValue;
                // Values are matched by alias between the tube's code and the form's fields;
                // fields with no match in the tube are left as they are.
                var codeFieldForDynamic = tube.Code.Fields.FirstOrDefault(c => c.Alias == dynamicField.Alias);
                if (codeFieldForDynamic != null)
                {

                    formattedValue = codeFieldForDynamic == null ? string.Empty : codeFieldForDynamic.ToString();

                    // Selection entries are display only, so their stored data is copied into the
                    // page's code here; any selection with original data counts as a found tube.
                    if ((DynamicFieldType)dynamicField.FieldType == DynamicFieldType.Selection && codeFieldForDynamic.OriginalData != null)
                    {
                        code.GetCodefieldByAlias(dynamicField.Alias).SetData(codeFieldForDynamic.OriginalData);
                        tubeIsFound = true;
                    }

                    if (dynamicField.ControlEditText != null)
                    {
                        // The entry update is posted to the main thread; the colour is black when
                        // in edit mode with an empty entry or when the field is SAP-enabled, and
                        // the QuadebexColor resource otherwise.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ((CustomEntry)dynamicField.ControlEditText).Text = formattedValue ?? string.Empty;
                            //On Edit mode NO Disabled input text with Sap Information
                            ((CustomEntry)dynamicField.ControlEditText).TextColor = ((_isEditInfoSAP && string.IsNullOrEmpty(((CustomEntry)dynamicField.ControlEditText).Text)) || dynamicField.Is_enable_SAP == true) ? Color.Black : (Color)Application.Current.Resources["QuadebexColor"];
                        });

                        // A non-empty value in any rendered field also counts as finding the tube.
                        if (!string.IsNullOrEmpty(formattedValue)) tubeIsFound = true;
                    }
                    else
                    {
                        //Dynamic fields created for Info SAP not present
                        if (dynamicField.Alias == "HeatNumber")
                        {
                            // Among fields without an entry only HeatNumber keeps its value,
                            // stored directly on the field.
                            dynamicField.Value = formattedValue;
                        }
                    }
                }
            }
            //Send Message Invalid Tube URC
            if (!tubeIsFound)
            {
                Task.Run(async () => { await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_getting_tube_information); });
            }
        }

        private void CleanForm()
        {
            // Only entry text is cleared; data already written into code fields and Value on
            // fields without an entry are kept.
            _dynamicFields.ForEach(dynamicField =>
                                            {
                                                if (dynamicField.ControlEditText != null) ((CustomEntry)dynamicField.ControlEditText).Text = string.Empty;
                                            });
        }

        private async void ButtonContinue_Clicked(object sender, EventArgs e)
        {

            try
            {
                // Validation and conversion both report their own dialogs, so a false result just
                // stops here without saving.
                if (!AreDynamicFieldsValid()) return;
                if (!SetDynamicFieldsData())
                {
                    return;
                }

                var tally = (TallyMarking)TallyPageViewModel.Tally;
                // The tally's field list is replaced, not merged, with this form's fields, and it
                // takes over the page's code before ChangeId is called.
                tally.DynamicFields.Clear();
                tally.DynamicFields.AddRange(_dynamicFields);
                tally.Code = code;
                tally.ChangeId();
                if (tally == null) { await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "No hay datos de TallyMarking disponibles."); return; }

                // A reference typed elsewhere is kept; only an empty one is built from the field
                // values.
                if (string.IsNullOrEmpty(tally.ReferenceTube)) { tally.ReferenceTube = GenerateMaterialReferenceFromDynamicFields(tally); }

                // Navigation to the tally page happens only when saving succeeds, after the saved
                // tally becomes the current one.
                if (Tallys.AddNewTally(tally))
                {
                    TallyPageViewModel.Tally = tally;
                    await vm._navigationService.NavigateAsync("TallyPage");
                }
                else
                {
                    await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_creating_tally);
                }
            }
            catch (Exception ex)
            {

                // Any exception in this flow, including one rethrown by the reference builder,
                // ends as a dialog showing its message.
                await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "An unexpected error occurred: " + ex.Message);
            }

        }
        /// <summary>
        /// Builds a text such as "10 in - 40# - GR - BE - SMLS" from diameter, MassDensity, grade,
        /// end finish and manufacture process; diameter, grade and end come from the fields tagged
        /// DM, GRADE and END and are read from the page's code, not from the tally's code.
        /// </summary>
        public string GenerateMaterialReferenceFromDynamicFields(TallyMarking tallyMarking)
        {
            try
            {
                // Validate input
                if (tallyMarking == null || tallyMarking.DynamicFields == null)
                    return "";
                var productFamily = tallyMarking.DynamicFields;

                // Search in dynamic fields
                var diameterField = productFamily.FirstOrDefault(f => f.AttributeId_SAP == "DM");
                string diaValue = null;
                if (diameterField != null)
                    diaValue = code.GetCodefieldByAlias(diameterField.Alias)?.ToString();


                var schedule = productFamily.FirstOrDefault(f => f.Alias == "MassDensity");
                string scheduleValue = null;
                if (schedule != null)
                    scheduleValue = code.GetCodefieldByAlias(schedule.Alias)?.ToString();

                var gradeField = productFamily.FirstOrDefault(f => f.AttributeId_SAP == "GRADE")?.Alias;
                var gradeElement = (gradeField != null) ? code.GetCodefieldByAlias(gradeField) : null;

                var endField = productFamily.FirstOrDefault(f => f.AttributeId_SAP == "END")?.Alias;
                var endFinishElement = (endField != null) ? code.GetCodefieldByAlias(endField) : null;

                // The manufacture process is read from the field's Value instead of the code, then
                // turned into its description through the catalog; an unknown or empty code yields
                // an empty part.
                var manufacture = productFamily.FirstOrDefault(f => f.Alias == "ProcessofManufacture")?.Value;



                var dictionary = Catalogs.GetProcessManufactureItems().ToDictionary(k => k.Code, v => v.Description);
                string manufacturingProcess;
                manufacturingProcess = !string.IsNullOrEmpty(manufacture) && dictionary.TryGetValue(manufacture, out var desc) ? desc : string.Empty;

                // Two descriptions are shortened for the reference, "Seamless" to "SMLS" and "Not
                // Available" to "N/A"; any other description is used as it is.
                switch (manufacturingProcess)
                {
                    case "Seamless":
                        manufacturingProcess = "SMLS";
                        break;
                    case "Not Available":
                        manufacturingProcess = "N/A";
                        break;
                }

                var grade = gradeElement?.ToString();
                var endFinish = endFinishElement?.ToString();

                // Check if all values are null or empty
                if (string.IsNullOrEmpty(diaValue) && string.IsNullOrEmpty(scheduleValue) &&
                    string.IsNullOrEmpty(grade) && string.IsNullOrEmpty(endFinish) &&
                    string.IsNullOrEmpty(manufacturingProcess))
                    return "";


                string unit = "mm";
                // The unit label is "in" in the imperial system or when the MIX_UNITS_SYSTEM
                // setting is on, and "mm" otherwise.
                if (UnitsSystems.Instance.Current.Id == (int)UnitsSystemType.Imperial || PipeTracerShared.Utilities.Settings.GetBool("MIX_UNITS_SYSTEM"))
                {
                    unit = "in";
                }
                diaValue = diaValue?.Trim() ?? string.Empty;
                // A diameter whose decimals are only zeros is cut at the dot, so "10.000" becomes
                // "10" while "10.500" stays; each of the three endings is listed because none of
                // them ends with another.
                if (diaValue.EndsWith(".000") || diaValue.EndsWith(".0") || diaValue.EndsWith(".00"))
                {
                    var dotIndex = diaValue.IndexOf('.');
                    if (dotIndex > -1)
                    {
                        diaValue = diaValue.Substring(0, dotIndex);
                    }
                }
                // Create the reference string
                string materialReference = $"{diaValue} {unit} - {scheduleValue}# - {grade} - {endFinish} - {manufacturingProcess}";

                // Return the generated reference
                return materialReference;
            }
            catch (Exception ex)
            {
                // The error is thrown on as a new Exception with the same message, which the
                // continue handler then shows.
                throw new Exception(ex.Message);
            }
        }

        private bool AreDynamicFieldsValid()
        {
            if (_dynamicFields == null) { return false; }

            foreach (var item in _dynamicFields)
            {
                var control = item.ControlEditText as CustomEntry;
                // Fields without an entry were never rendered and are not checked.
                if (control == null) continue;
                if (control.Text.Length == 0)
                {
                    // Empty optional fields pass, including an empty optional date, because the
                    // date length check below is never reached for them.
                    if (!item.Required) continue;
                    var description =  string.IsNullOrEmpty(item.Description) ? item.Alias : item.Description;
                    // Only the first failing field is reported, named by its description or by its
                    // alias when that is empty.
                    Task.Run(async () => { await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_baptizer_input_required, description)); });
                    return false;
                }
                // A date entry with fewer than four characters, such as "23-", is incomplete and
                // fails even when the field is not required.
                if ((DynamicFieldType)item.FieldType == DynamicFieldType.Date && control.Text.Length < 4)
                {
                    Task.Run(async () => { await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_baptizer_input_required, $"{item.Description}")); });
                    return false;
                }
            }
            return true;
        }

        private bool SetDynamicFieldsData()
        {
            if (_dynamicFields == null) { return false; }

            foreach (var dynamicField in _dynamicFields)
            {
                var _controlEditText = dynamicField.ControlEditText as CustomEntry;
                // Fields without an entry keep whatever Value they already hold, such as
                // HeatNumber from the mother pipe fill.
                if (_controlEditText == null) continue;
                var codeField = code.GetCodefieldByAlias(dynamicField.Alias);

                if (codeField == null)
                {
                    // Additional fields have no code field, so their raw entry text is stored on
                    // the field itself.
                    if (dynamicField.IsAdditional)
                    {
                        dynamicField.Value = _controlEditText.Text;
                    }

                    continue;
                }

                switch ((DynamicFieldType)dynamicField.FieldType)
                {
                    case DynamicFieldType.Date:
                        var valorCalc = _controlEditText.Text.Replace("-", "").Trim();
                        // An empty date is saved as "00-0"; otherwise the entered text is saved
                        // and the original data drops the dash, so "23-4" keeps "234".
                        codeField.SetData(string.IsNullOrEmpty(valorCalc) ? "00-0" : _controlEditText.Text);
                        codeField.OriginalData = valorCalc.Replace("-", "").Trim();
                        break;

                    case DynamicFieldType.Text:
                        codeField.SetData(_controlEditText.Text);
                        break;

                    case DynamicFieldType.Decimal:

                        // A decimal is converted by its unit only when the code field has one;
                        // either way a result longer than the code field's length, such as six
                        // characters for a length of five, stops the save.
                        var valor = codeField.Units != Unit.NotDefined ?
                            PipeTracerShared.Model.Baptizer.GetDynamicFieldValue(dynamicField, _controlEditText.Text, codeField)
                            : _controlEditText.Text;

                        if (valor.ToString().Length > codeField.Length)
                        {
                            ShowMessageErrorMaxValue(codeField.GetFormattedName());
                            return false;
                        }

                        codeField.SetData(valor.ToString());
                        break;

                    case DynamicFieldType.Number:

                        // Numbers always go through the value conversion and get the same length
                        // limit as decimals.
                        string valorInt = PipeTracerShared.Model.Baptizer.GetDynamicFieldValue(dynamicField, _controlEditText.Text, codeField);
                        if (valorInt.ToString().Length > codeField.Length)
                        {
                            ShowMessageErrorMaxValue(codeField.GetFormattedName());
                            return false;
                        }
                        codeField.SetData(valorInt);
                        break;

                    case DynamicFieldType.Fraction:

                        // A fraction like "12 3/4" is turned into a number first; when that gives
                        // null the field is skipped, so its Value is not updated either.
                        var valorConvertido = DoubleToFraction.Instance.ConvertBack(_controlEditText.Text);
                        if (valorConvertido == null) { continue; }

                        string valorFraction = PipeTracerShared.Model.Baptizer.GetDynamicFieldValue(dynamicField, valorConvertido.ToString(), codeField);

                        if (valorFraction.ToString().Length > codeField.Length)
                        {
                            ShowMessageErrorMaxValue(codeField.GetFormattedName());
                            return false;
                        }
                        codeField.SetData(valorFraction);
                        break;
                }

                // Each converted field stores the code field's original data as its value, which
                // the tally then carries.
                dynamicField.Value = codeField?.OriginalData;
            }

            return true;
        }

        private void ShowMessageErrorMaxValue(string nameField)
        {
            // The dialog is started on another task, so the caller returns false straight away
            // without waiting for it.
            Task.Run(async () =>
                        {
                            await vm._dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_field_max_value, $"{nameField}"));
                        });

        }
    }
}
