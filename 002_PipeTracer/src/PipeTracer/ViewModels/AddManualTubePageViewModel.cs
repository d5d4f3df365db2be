/*
 * Backs the page that adds one tube by hand to the tally held in TallyPageViewModel.Tally, which
 * every step reads to choose its path. The tube comes either from a typed 12-character code or
 * from attributes; for "tallys_marking" tallies with code entry hidden, the dataset string and
 * code come from a web service. The constructor fills Fields, reads unit metadata for the label
 * texts, then adds validation rules. The two search commands open GenericList2Page with a request
 * code, and OnNavigatedTo routes the picked item back into Fields. AddManualTube validates, builds
 * a Code and Tube, navigates back, and then sends the tube through MessagingCenter under
 * "AddManualTube".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Validators;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class AddManualTubePageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        public IDialogService _dialogService;
        private string configuration_end_table = "configuration_end";
        /// <summary>
        /// Catalog name that SearchConnection passes to Catalogs.GetItems to list the connection
        /// choices.
        /// </summary>
        private string connection_table = "type_of_thread";
        /// <summary>
        /// Unit metadata fetched by alias in InitializeComponents; the same objects give the label
        /// abbreviations and the units for converting typed values in AddManualTube.
        /// </summary>
        private CodeField _fieldOverallLength;
        private CodeField _fieldRunningLength;
        private CodeField _fieldOD;
        /// <summary>
        /// Set from the "Secuential" navigation parameter, or 0 when it is absent, and stored on
        /// tubes made by the attribute path.
        /// </summary>
        private int _secuential;

        private const int SELECT_PRODUCT_FAMILY_REQUEST_CODE = 1;
        private const int SELECT_CONFIGURATION_END_REQUEST_CODE = 2;
        private const int SELECT_CONNECTION_REQUEST_CODE = 3;

        private const int AddManualTubeByUrc = 0;
        private const int AddManualTubeByAttributes = 1;

        /// <summary>
        /// Holds the code taken from the web service by BuildDatasetAccesory and is then read by
        /// AddManualTube for Code.CreateCode, so the build must finish before the code is created.
        /// </summary>
        private string urcNonQuadebex = string.Empty;

        private FieldsManualTube _fields;
        /// <summary>
        /// Chooses both the validation branch in ValidateInput and the tube-building branch in
        /// AddManualTube.
        /// </summary>
        private bool _addByURCIsVisible;
        /// <summary>
        /// Starts true in InitializeComponents and is turned off only for an outgoing tally whose
        /// "Third Party Yard" context entry parses as true.
        /// </summary>
        private bool _addSegmentedControl;
        private bool _addByAttributesIsVisible;
        private bool _subAssembliesAttributesIsVisible;
        /// <summary>
        /// Carries no user text: AreFieldsValid writes a non-empty value here when any attribute
        /// field is filled, so its single not-empty rule fails only when all four are blank.
        /// </summary>
        private ValidatableObject<string> _fieldsValidations = new ValidatableObject<string>();
        /// <summary>
        /// Mirrors the picked family's description so the required rule for marking tallies has a
        /// value to check; Fields.ProductFamilySelected keeps the key.
        /// </summary>
        private ValidatableObject<string> _productFamily = new ValidatableObject<string>();
        private ValidatableObject<string> _connection = new ValidatableObject<string>();
        private string _labelOverallLength;
        private string _labelRunningLength;
        private string _labelOD;
        private List<ProductFamily> _productFamilies;

        public FieldsManualTube Fields
        {
            get => _fields;
            set
            {
                // FieldsManualTube does not override Equals, so this compares references and only
                // assigning a different instance raises the notification.
                if (Equals(_fields, value)) return;
                _fields = value;
                OnPropertyChanged(nameof(Fields));
            }
        }

        public bool AddByURCIsVisible
        {
            get => _addByURCIsVisible;
            set
            {
                if (_addByURCIsVisible == value) return;
                _addByURCIsVisible = value;
                RaisePropertyChanged(nameof(AddByURCIsVisible));
            }
        }

        public bool AddSegmentedControl
        {
            get => _addSegmentedControl;
            set
            {
                if (_addSegmentedControl == value) return;
                _addSegmentedControl = value;
                RaisePropertyChanged(nameof(AddSegmentedControl));
            }
        }

        public bool AddByAttributesIsVisible
        {
            get => _addByAttributesIsVisible;
            set
            {
                if (_addByAttributesIsVisible == value) return;
                _addByAttributesIsVisible = value;
                RaisePropertyChanged(nameof(AddByAttributesIsVisible));
            }
        }

        public bool SubAssembliesAttributesIsVisible
        {
            get => _subAssembliesAttributesIsVisible;
            set
            {
                if (_subAssembliesAttributesIsVisible == value) return;
                _subAssembliesAttributesIsVisible = value;
                RaisePropertyChanged(nameof(SubAssembliesAttributesIsVisible));
            }
        }

        public ValidatableObject<string> FieldsValidations
        {
            get => _fieldsValidations;
            set
            {
                if (Equals(FieldsValidations, value)) return;
                _fieldsValidations = value;
                OnPropertyChanged(nameof(FieldsValidations));
            }
        }
        public ValidatableObject<string> ProductFamily
        {
            get => _productFamily;
            set
            {
                if (Equals(ProductFamily, value)) return;
                _productFamily = value;
                OnPropertyChanged(nameof(ProductFamily));
            }
        }
        public ValidatableObject<string> Connection
        {
            get => _connection;
            set
            {
                if (Equals(Connection, value)) return;
                _connection = value;
                OnPropertyChanged(nameof(Connection));
            }
        }

        public string LabelOverallLength
        {
            get => _labelOverallLength;
            set
            {
                if (string.Equals(_labelOverallLength, value, StringComparison.Ordinal)) return;
                _labelOverallLength = value;
                OnPropertyChanged(nameof(LabelOverallLength));
            }
        }

        public string LabelRunningLength
        {
            get => _labelRunningLength;
            set
            {
                if (string.Equals(_labelRunningLength, value, StringComparison.Ordinal)) return;
                _labelRunningLength = value;
                OnPropertyChanged(nameof(LabelRunningLength));
            }
        }

        public string LabelOD
        {
            get => _labelOD;
            set
            {
                if (string.Equals(_labelOD, value, StringComparison.Ordinal)) return;
                _labelOD = value;
                OnPropertyChanged(nameof(LabelOD));
            }
        }

        /// <summary>
        /// Each read of these properties builds a new Command; CanExecute returns false while
        /// IsBusy is set.
        /// </summary>
        public Command AddManualTubeCommand => new Command(async () => await Execute(AddManualTube), () => !IsBusy);
        public Command SearchProductFamilyCommand => new Command(async () => await Execute(SearchProductFamily), () => !IsBusy);
        public Command SearchConnectionCommand => new Command(async () => await Execute(SearchConnection), () => !IsBusy);

        public List<ProductFamily> ProductFamilies
        {
            get => _productFamilies;
            set
            {
                if (Equals(ProductFamilies, value)) return;
                _productFamilies = value;
                OnPropertyChanged(nameof(ProductFamilies));
            }
        }

        /// <summary>
        /// InitializeComponents must run first: Fields is null until it is assigned there, and
        /// AddValidationRules adds rules to Fields.URC. Both steps read TallyPageViewModel.Tally,
        /// so it must be set before this page is created.
        /// </summary>
        public AddManualTubePageViewModel(INavigationService navigationService, PipeTracer.Interfaces.IStyleManager styleManager, IDialogService dialogService) 
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            InitializeComponents();
            AddValidationRules();
        }

        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            // Reset first so a navigation without the key leaves 0 instead of a value from an
            // earlier visit; the cast requires the parameter to be a boxed int.
            _secuential = 0;
            if (parameters.ContainsKey("Secuential"))
                _secuential = (int) parameters["Secuential"];
        }

        /// <summary>
        /// On return from the list popup the RequestCode says which search produced ItemSelected.
        /// The pair is code to description, as the search methods built the dictionaries, so Key
        /// stores the code and Value feeds the validatable mirror. Other request codes are ignored.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            if (parameters.ContainsKey("ItemSelected"))
            {
                var requestCode = parameters.GetValue<int>("RequestCode");
                switch (requestCode)
                {
                    case SELECT_PRODUCT_FAMILY_REQUEST_CODE:
                        Fields.ProductFamilySelected = parameters.GetValue<KeyValuePair<string, string>>("ItemSelected");
                        ProductFamily.Value = Fields.ProductFamilySelected.Value;
                        break;
                    case SELECT_CONNECTION_REQUEST_CODE:
                        Fields.ConnectionSelected = parameters.GetValue<KeyValuePair<string, string>>("ItemSelected");
                        Connection.Value = Fields.ConnectionSelected.Value;
                        break;
                }
            }
        }

        private async Task AddManualTube()
        {
            // When validation fails, the method returns without a tube; the validators show their
            // own dialogs.
            if (ValidateInput())
            {
                try
                {
                    Code code = null;
                    Tube tube;

                    // The accessory path runs only for marking tallies with code entry hidden;
                    // everything else builds a tube from the typed code and attributes.
                    if (TallyPageViewModel.Tally.Type == "tallys_marking" && !AddByURCIsVisible)
                    {
         
                        urcNonQuadebex = string.Empty;
                        string datasetWithoutCheckDigit = null;
                        // The text is scaled by 1000, converted with the same unit index 1 that
                        // picks the length label's unit, then rounded to a whole number. For
                        // example "12.5" becomes 12500 before conversion, and the rounded result
                        // is later written into the dataset as text.
                        double overallLength = Math.Round(UnitsSystems.Instance.ConvertToSystemUnits(Numbers.PrepareDecimalValue(Fields.OverallLengthSubAssembly) * 1000, 1, _fieldOverallLength.GetUnitsSystemToUse()));

                        // Awaited before CreateCode because it also fills urcNonQuadebex, which
                        // the call below reads.
                        datasetWithoutCheckDigit = await BuildDatasetAccesory(overallLength.ToString());

                        // int.Parse drops the leading zero, so the code gets 15 while the dataset
                        // string keeps "015".
                        code = Code.CreateCode(int.Parse("015"), TallyPageViewModel.Tally.Id, urcNonQuadebex, Fields.ProductFamilySelected.Key, Fields.HeatNumber, Fields.FormerCode, overallLength, Fields.ComponentDescription, Fields.ConnectionSelected.Key);
                        tube = new Tube(datasetWithoutCheckDigit, code, TallyPageViewModel.Tally.Id, DateTime.Now, true, Fields.ComponentDescription);
                    }
                    else
                    {
                        // OD is scaled by 100 with unit index 2, matching its label, and the
                        // lengths by 1000 with index 1. Unlike the accessory path nothing is
                        // rounded, so "9.625" gives 962.5 before conversion.
                        var OD = UnitsSystems.Instance.ConvertToSystemUnits(Numbers.PrepareDecimalValue(Fields.OD) * 100, 2, _fieldOD.GetUnitsSystemToUse());
                        var overallLength = UnitsSystems.Instance.ConvertToSystemUnits(Numbers.PrepareDecimalValue(Fields.OverallLength) * 1000, 1, _fieldOverallLength.GetUnitsSystemToUse());
                        var runningLength = UnitsSystems.Instance.ConvertToSystemUnits(Numbers.PrepareDecimalValue(Fields.RunningLength) * 1000, 1, _fieldRunningLength.GetUnitsSystemToUse());
                        // Fields.URC.Value may be empty here when attribute entry was used,
                        // because that path does not run the URC rules.
                        code = Code.CreateCode(TallyPageViewModel.Tally.Id, Fields.URC.Value, OD, string.Empty, overallLength, Fields.FormerCode, runningLength);
                        // Each tube gets a fresh GUID and the current Latitude and Longitude from
                        // the base class.
                        tube = new Tube(TallyPageViewModel.Tally.Id, Guid.NewGuid().ToString(), DateTime.Now, Latitude, Longitude, _secuential, Fields.Reference, Fields.FormerCode, code, false);
                    }

                    // The tube is sent only after GoBackAsync completes, and any exception raised
                    // earlier skips both steps.
                    await _navigationService.GoBackAsync();
                    MessagingCenter.Send(this, "AddManualTube", tube);
                }
                catch (Exception ex)
                {
                    // The exception message is shown as is, and no tube is sent.
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, ex.Message);
                    return;
                }
            }
        }

        private async Task SearchProductFamily()
        {
            // ToDictionary throws on duplicate family codes; the dictionary is serialized to JSON
            // because the popup receives it as a string parameter.
            var ItemsList = ProductFamilies.ToDictionary(k => k.Code, v => v.Description);

            var navigationParams = new NavigationParameters
            {
                {"ItemsList", JsonConvert.SerializeObject(ItemsList)},
                {"RequestCode", SELECT_PRODUCT_FAMILY_REQUEST_CODE},
                {"TitleModal", LenguageResource.LabelFamily}
            };

            await Task.Delay(100);
            await _navigationService.NavigateAsync(nameof(Views.Popups.GenericList2Page), navigationParams);
        }

        /// <summary>
        /// Sets IsBusy, which disables all three commands through their CanExecute, then lists the
        /// connection catalog as code to description with the popup's search bar enabled.
        /// </summary>
        private async Task SearchConnection()
        {
            IsBusy = true;
            await Task.Delay(100);
            var requestCode = SELECT_CONNECTION_REQUEST_CODE;
            var title = LenguageResource.LabelConnection;

            var catalogItems = Catalogs.GetItems(connection_table)
                                       .ToDictionary(k => k.Code, v => v.Description);

            var navigationParams = new NavigationParameters
            {
                {"ItemsList", JsonConvert.SerializeObject(catalogItems)},
                {"RequestCode", requestCode},
                {"TitleModal", title},
                {"HasSerchBar", true}
            };

            await _navigationService.NavigateAsync(nameof(Views.Popups.GenericList2Page), navigationParams);
        }

        private bool ValidateInput()
        {
            // In code mode the not-empty rule runs first, and the && stops IsValidURC from showing
            // a second dialog for an empty code.
            if (AddByURCIsVisible)
                return Fields.URC.Validate() && IsValidURC();
            return AreFieldsValid();
        }

        /// <summary>
        /// An empty value passes here because the not-empty rule covers it; a non-empty value must
        /// have exactly 12 characters and pass Code.Validate. The error dialog is posted to the
        /// main thread without awaiting, so false is returned at once.
        /// </summary>
        private bool IsValidURC()
        {
            if (Fields.URC.Value.Length > 0)
            {
                if (Fields.URC.Value.Length != 12 || !Code.Validate(Fields.URC.Value))
                {
                    MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_invalid_manual_code);
                    });
                    return false;
                }
            }


            return true;
        }

        private void InitializeComponents()
        {
            // Attribute texts start empty rather than null, so the converters and the blank checks
            // in AreFieldsValid see an empty value on first use.
            Fields = new FieldsManualTube
            {
                Reference = string.Empty,
                OverallLength = string.Empty,
                RunningLength = string.Empty,
                OD = string.Empty,
                FormerCode = string.Empty
            };
            _fieldOverallLength = DbAdapter.Instance.GetCodeFieldByAlias("OverallLength");
            _fieldRunningLength = DbAdapter.Instance.GetCodeFieldByAlias("RunningLength");
            _fieldOD = DbAdapter.Instance.GetCodeFieldByAlias("OverallDiameter");

            // Length labels use the unit at index 1 and the OD label the unit at index 2, the same
            // indexes the conversions in AddManualTube use.
            LabelOverallLength = string.Format(LenguageResource.LabelOverallLength, _fieldOverallLength.GetUnitsSystemToUse().Find(1).Abbreviation);
            LabelRunningLength = string.Format(LenguageResource.LabelRunningLength, _fieldRunningLength.GetUnitsSystemToUse().Find(1).Abbreviation);
            LabelOD = string.Format(LenguageResource.LabelOD, _fieldOD.GetUnitsSystemToUse().Find(2).Abbreviation);
            AddSegmentedControl = true;
            // Validate Third Party yard 
            if(TallyPageViewModel.Tally is TallyOut)
            {
                bool successParseValue;
                bool isThirdPartyYard;
                var contextData = ((TallyOut)TallyPageViewModel.Tally).ContextData;
                Tally.CData lookedElement = contextData
                    .Where(u => u.Name.Equals("Third Party Yard"))
                    .FirstOrDefault();

                // Only a value that parses changes the flag; text that is not a boolean leaves the
                // segmented control showing.
                successParseValue = bool.TryParse(lookedElement.Value, out isThirdPartyYard);
                if (successParseValue)
                {
                    AddSegmentedControl = !isThirdPartyYard;
                }
            }

            // Product families are needed only by the accessory path, so other tally types leave
            // ProductFamilies unset.
            if (TallyPageViewModel.Tally.Type == "tallys_marking")
            {
                LoadProductFamilies();
            }
        }

        /// <summary>
        /// A profile id of -1 means neither creator permission is enabled, and the list stays
        /// unset. Otherwise a fixed family entry is added to the catalog result and the list is
        /// sorted by description; the reassignment raises the change notification.
        /// </summary>
        private void LoadProductFamilies()
        {
            int baptizerProfileId = GetBaptizerProfileId();
            if (baptizerProfileId != -1)
            {
                ProductFamilies = Catalogs.GetProductFamiliesByProfile(baptizerProfileId);
                var productFamily = new ProductFamily("31", "LANDING JOINTS", "8", true);
                ProductFamilies.Add(productFamily);
                ProductFamilies = ProductFamilies.OrderBy(f => f.Description).ToList();
            }
        }

        private int GetBaptizerProfileId()
        {
            // The full creator permission takes precedence when both are enabled; -1 means neither
            // applies.
            if (LockedActions.UrcCreatorFullEnabled())
            {
                return Permission.URC_CREATOR_FULL.Value;
            }
            else if (LockedActions.UrcCreatorAccesoriesEnabled())
            {
                return Permission.URC_CREATOR_ACCESORIES.Value;
            }
            return -1;
        }

        private void AddValidationRules()
        {
                // The URC rule is always added, but ValidateInput checks it only in code mode.
                Fields.URC.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = LenguageResource.LabelUrcRequired });
            FieldsValidations.Validations
                             .Add(new IsNotNullOrEmptyRule<string>
                             { ValidationMessage = LenguageResource.LabelManualTubeFieldsRequired });
            // The family is required only for marking tallies, matching the accessory path in
            // AddManualTube.
            if (TallyPageViewModel.Tally.Type == "tallys_marking")
            {
                ProductFamily.Validations
                             .Add(new IsNotNullOrEmptyRule<string>
                             { ValidationMessage = LenguageResource.LabelFamilyRequired });
            }
        }

        private bool AreFieldsValid()
        {
            if (TallyPageViewModel.Tally.Type == "tallys_marking")
            {
                // The family check runs before the length check, so both failures can be reported
                // at once.
                var areFieldsValid = ProductFamily.Validate();

                if (!string.IsNullOrEmpty(Fields.OverallLengthSubAssembly))
                {
                    // Validate the overall length using regex for the format '##.###'
                    var isLengthValid = Regex.IsMatch(Fields.OverallLengthSubAssembly, @"^\d{1,2}(\.\d{1,3})?$");

                    if (!isLengthValid)
                    {
                        // The dialog is not awaited, so validation returns while it is still
                        // showing.
                        _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.TextIncorrectlyFormattedOverall_Lenght);
                    }

                    areFieldsValid = areFieldsValid && isLengthValid;
                }

                return areFieldsValid;
            }
            else
            {
                FieldsValidations.Value = string.Empty;
                // Text made only of spaces counts as blank because of Trim; one filled field among
                // the four is enough.
                if (!string.IsNullOrEmpty(Fields.OverallLength?.Trim()) ||
                !string.IsNullOrEmpty(Fields.RunningLength?.Trim()) ||
                !string.IsNullOrEmpty(Fields.OD?.Trim()) ||
                !string.IsNullOrEmpty(Fields.FormerCode?.Trim())
                )
                {
                    FieldsValidations.Value = "Is Correct!!!";
                }

                return FieldsValidations.Validate();
            }
        }
        /// <summary>
        /// Asks the web service for available codes and keeps the first, then builds a fixed-width
        /// string. The parts are "015" plus that code, the family key padded to 2, a "0", the
        /// connection key padded to 4, and the heat number without separators padded to 6. Next
        /// come the former code padded to 13 and the length cut to 5 characters. An empty list
        /// makes FirstOrDefault return null, and the resulting exception reaches AddManualTube's
        /// catch.
        /// </summary>
        private async Task<string> BuildDatasetAccesory(string overalLength)
        {
            List<UrcBaptizer> availableUrc = null;
            availableUrc = await WSClient.GetAvailableURCs_Azure(1, "COM");
            urcNonQuadebex = availableUrc.FirstOrDefault().Urc;
            return string.Concat("015".PadLeft(3, '0') + urcNonQuadebex,
                string.IsNullOrEmpty(Fields.ProductFamilySelected.Key) ? "00" : Fields.ProductFamilySelected.Key.PadLeft(2, '0'),
                "0",
                string.IsNullOrEmpty(Fields.ConnectionSelected.Key) ? "0000" : Fields.ConnectionSelected.Key.PadLeft(4, '0'),
                string.IsNullOrEmpty(Fields.HeatNumber) ? "000000" : Fields.HeatNumber.ToString().Replace(".", "").Replace(",", "").PadLeft(6, '0'),
                string.IsNullOrEmpty(Fields.FormerCode) ? "0000000000000" : Fields.FormerCode.ToString().Replace(".", "").Replace(",", "").PadLeft(13, '0'),
                overalLength == "0" ? "00000" : overalLength.ToString().Replace(".", "").Replace(",", "").PadLeft(5, '0').Substring(0, 5)
            );
        }
    }

    /// <summary>
    /// Holds the values the page binds to. URC is the only validatable member; the two selections
    /// hold the code as Key and the description as Value.
    /// </summary>
    public class FieldsManualTube
    {
        public ValidatableObject<string> URC { get; set; } = new ValidatableObject<string>();
        public string Reference { get; set; }
        public string OverallLength { get; set; }
        public string RunningLength { get; set; }
        public string OD { get; set; }
        public string FormerCode { get; set; }
        public KeyValuePair<string, string> ProductFamilySelected { get; set; }
        public KeyValuePair<string, string> ConnectionSelected { get; set; }
        public string HeatNumber { get; set; }
        public string FormerCodeSubAssembly { get; set; }
        public string OverallLengthSubAssembly { get; set; }
        public string ComponentDescription { get; set; }
    }
}
