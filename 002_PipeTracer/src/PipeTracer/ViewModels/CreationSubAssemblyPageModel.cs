/*
 * Combines a list of tubes, passed in by navigation, into a single sub-assembly. On arrival it
 * receives the tubes and sets unit labels. When no tube is flagged IsNonQuadebex, it also prefills
 * the connections, the bottom MUL and the total overall length. Configuration ends and connections
 * are chosen on separate list pages, and each choice comes back through OnNavigatedTo, where a
 * request code says which field it fills. CreateSubAssembly validates the fields and has
 * ValidateFormatData turn them into metric strings. It then asks for confirmation, takes a URC
 * from Baptizer, builds a fixed-width dataset, and tags each qualifying tube in the cloud. Finally
 * it goes back and broadcasts the new sub-assembly.
 */
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Interfaces;
using PipeTracerShared.Services;
using Newtonsoft.Json;
using PipeTracer.Globalization;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Essentials;
using PipeTracerShared.Model.Cloud;
using Plugin.DeviceInfo;

namespace PipeTracer.ViewModels
{
    public class CreationSubAssemblyPageModel : ViewModelBase
    {
        private INavigationService _navigationService;
        private IDialogService _dialogService;
        private FieldsSubAssemblyCreation _fields;
        private bool _backButtonIsVisible;
        private List<Tube> _accesories;
        private List<CatalogItem> _configurarionEndList;
        private string _unitMeasureMUL;
        private string _unitMeasureOverallLength;
        private string _mulTopMetric;
        private string _mulBottomMetric;
        private string _totalOverallLengthMetric;

        /// <summary>
        /// Created on first read and kept for the page's lifetime, so validation rules added in the
        /// constructor stay attached to the same field objects.
        /// </summary>
        public FieldsSubAssemblyCreation Fields
        {
            get
            {
                if (_fields == null)
                {
                    _fields = new FieldsSubAssemblyCreation();
                }

                return _fields;
            }
        }
        public bool BackButtonIsVisible
        {
            get { return _backButtonIsVisible; }
            set
            {
                if (_backButtonIsVisible == value) return;
                _backButtonIsVisible = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Equals compares references here, so assigning the same list instance again raises no
        /// change notification.
        /// </summary>
        public List<Tube> Accesories
        {
            get { return _accesories; }

            set
            {
                if (Equals(Accesories, value)) return;
                _accesories = value;
                OnPropertyChanged(nameof(Accesories));
            }
        }
        /// <summary>
        /// Holds only the PIN and BOX entries of the configuration-end catalog. It is the source
        /// for the configuration-end picker and for the constructor's defaults.
        /// </summary>
        private List<CatalogItem> ConfigurarionEndList
        {
            get { return _configurarionEndList;  }
            set
            {
                if (Equals(ConfigurarionEndList, value)) return;
                _configurarionEndList = value;
                OnPropertyChanged(nameof(ConfigurarionEndList));
            }
        }
        /// <summary>
        /// Label text only. OnNavigatedTo sets it to "(in)" or "(mm)" when the tube list arrives.
        /// </summary>
        public string UnitMeasureMUL
        {
            get { return _unitMeasureMUL; }
            set
            {
                if (string.Equals(_unitMeasureMUL, value, StringComparison.Ordinal)) return;
                _unitMeasureMUL = value;
                OnPropertyChanged(nameof(UnitMeasureMUL));
            }
        }
        public string UnitMeasureOverallLength
        {
            get { return _unitMeasureOverallLength; }
            set
            {
                if (string.Equals(_unitMeasureOverallLength, value, StringComparison.Ordinal)) return;
                _unitMeasureOverallLength = value;
                OnPropertyChanged(nameof(UnitMeasureOverallLength));
            }
        }
        /// <summary>
        /// Set only by ValidateFormatData. BuildDatasetSubAssembly and FillCode read it afterwards.
        /// </summary>
        public string MulTopMetric
        {
            get { return _mulTopMetric; }
            set
            {
                if (string.Equals(_mulTopMetric, value, StringComparison.Ordinal)) return;
                _mulTopMetric = value;
                OnPropertyChanged(nameof(MulTopMetric));
            }
        }
        public string MulBottomMetric
        {
            get { return _mulBottomMetric; }
            set
            {
                if (string.Equals(_mulBottomMetric, value, StringComparison.Ordinal)) return;
                _mulBottomMetric = value;
                OnPropertyChanged(nameof(MulBottomMetric));
            }
        }
        /// <summary>
        /// After ValidateFormatData it holds a zero-padded metric length with three decimals, such
        /// as "02.500". The dataset strips the dot from it.
        /// </summary>
        public string TotalOverallLengthMetric
        {
            get { return _totalOverallLengthMetric; }
            set
            {
                if (string.Equals(_totalOverallLengthMetric, value, StringComparison.Ordinal)) return;
                _totalOverallLengthMetric = value;
                OnPropertyChanged(nameof(TotalOverallLengthMetric));
            }
        }

        /// <summary>
        /// Both command properties are expression-bodied, so each read builds a new Command. Their
        /// CanExecute checks IsBusy at the moment it is queried. The string parameter chooses the
        /// top or bottom field.
        /// </summary>
        public Command<string> SearchConfigurationEndCommand => new Command<string>(async (operation) => await SearchConfigurationEnd(operation), (data) => !IsBusy);
        public Command<string> SearchConnectionCommand => new Command<string>(async (operation) => await SearchConnection(operation), (data) => !IsBusy);
        /// <summary>
        /// Has no CanExecute, so it can run while IsBusy is true.
        /// </summary>
        public Command CreateSubAssemblyCommand => new Command(CreateSubAssembly);

        
        /// <summary>
        /// Each request code is sent to the list page and comes back with the selection.
        /// OnNavigatedTo uses it to choose which field to fill.
        /// </summary>
        private const int SELECT_CONFIGURATION_END_TOP_REQUEST_CODE = 1;
        private const int SELECT_CONFIGURATION_END_BOTTOM_REQUEST_CODE = 2;
        private const int SELECT_CONNECTION_TOP_REQUEST_CODE = 3;
        private const int SELECT_CONNECTION_BOTTOM_REQUEST_CODE = 4;
        /// <summary>
        /// Becomes "014", the first three characters of every dataset.
        /// </summary>
        private const int VERSION_DATASET_SUBASSEMBLY = 14;
        /// <summary>
        /// Catalog table names passed to Catalogs.GetItems.
        /// </summary>
        private string configuration_end_table = "configuration_end";
        private string connection_table = "type_of_thread";
        /// <summary>
        /// Only AutoPopulateSubAssembly sets this, and only to true. When true, switching an end to
        /// PIN refills its MUL from the tube's make-up loss.
        /// </summary>
        private bool AllQuadebexTubes;
        /// <summary>
        /// Cache of connection catalog entries, keyed by code. SearchConnection fills it on its
        /// first call.
        /// </summary>
        private Dictionary<string,string> connections = new Dictionary<string, string>();

        /// <summary>
        /// Validation rules are added before the defaults are set. The defaults are a BOX top end,
        /// which disables MulTop, and a PIN bottom end, which makes MulBottom required. The catalog
        /// must contain entries described exactly "BOX" and "PIN": FirstOrDefault would return
        /// null, and reading its Description would throw.
        /// </summary>
        public CreationSubAssemblyPageModel(INavigationService navigationService,IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            
            Title = LenguageResource.LabelSubAssemblyCreation;
            BackButtonIsVisible = true;
            AddValidationRules();
            ConfigurarionEndList = Catalogs.GetItems(configuration_end_table).Where(c => c.Description.Equals("PIN") || c.Description.Equals("BOX")).ToList();
            Fields.ConfigurationEndTop = ConfigurarionEndList.Where(c => c.Description.Equals("BOX")).FirstOrDefault();
            Fields.IsEnabledMulTop = false;
            Fields.ConfigurationEndTopDescription.Value = Fields.ConfigurationEndTop.Description;
            Fields.ConfigurationEndBottom = ConfigurarionEndList.Where(c => c.Description.Equals("PIN")).FirstOrDefault();
            Fields.ConfigurationEndBottomDescription.Value = Fields.ConfigurationEndBottom.Description;
            Fields.MulBottomRequiredIsVisible = true;
            RegisterMessages();
        }

        /// <summary>
        /// Unsubscribes first, so repeated calls cannot stack duplicate handlers. Readings from
        /// either sender type go to the same total-overall-length field.
        /// </summary>
        private void RegisterMessages()
        {
            UrRegisterMessages();
            
            MessagingCenter.Instance.Subscribe<CreationSubAssemblyPageModel, string>(this,"AlrinorRead",
                (sender, alrinorRead) => 
                {
                    // The comma becomes a dot so the en-US parsing done later accepts the value.
                    // Only the first six characters are kept, e.g. "12,34567" becomes "12.345". A
                    // reading shorter than six characters makes Substring throw.
                    alrinorRead = alrinorRead.Replace(",", ".").Substring(0, 6);
                    Fields.TotalOverallLength.Value = alrinorRead;
                });
            MessagingCenter.Instance.Subscribe<TallyPageViewModel, string>(this,"AlrinorRead",
                (sender, alrinorRead) => 
                {
                    alrinorRead = alrinorRead.Replace(",", ".").Substring(0, 6);
                    Fields.TotalOverallLength.Value = alrinorRead;
                });
        }
        private void UrRegisterMessages()
        {
            MessagingCenter.Instance.Unsubscribe<CreationSubAssemblyPageModel,
            string>(this, "AlrinorRead");
            MessagingCenter.Instance.Unsubscribe<TallyPageViewModel, 
            string>(this, "AlrinorRead");
        }
        /// <summary>
        /// Handles two cases: first arrival with "ListAccesories", and return from a picker with
        /// "ItemSelected" plus "RequestCode". It always ends by clearing IsBusy, which re-enables
        /// the search commands that set it.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            if(parameters.ContainsKey("ListAccesories"))
            {
                Accesories = (List<Tube>)parameters["ListAccesories"];
                Fields.NumberComponents = Accesories.Count();
                // Unit system Id 2 gets inch and foot labels. Any other Id gets millimetres and
                // metres.
                UnitMeasureMUL = UnitsSystems.Instance.Current.Id == 2 ? "(in)" : "(mm)";
                UnitMeasureOverallLength = UnitsSystems.Instance.Current.Id == 2 ? "(ft)" : "(m)";
                // When MIX_UNITS_SYSTEM is set, metric labels are used whatever the current unit
                // system.
                if (Settings.GetBool("MIX_UNITS_SYSTEM"))
                {
                    UnitMeasureMUL = "(mm)";
                    UnitMeasureOverallLength = "(m)";
                }
                AutoPopulateSubAssembly(Accesories);
            }
            
            if (parameters.ContainsKey("ItemSelected"))
            {
                // The selection arrives as a code-to-description pair, the same shape as the
                // dictionaries the search methods serialize into "ItemsList".
                CatalogItem item = new CatalogItem() {
                    Description = ((KeyValuePair<string, string>)parameters["ItemSelected"]).Value.ToString(),
                    Code = ((KeyValuePair<string, string>)parameters["ItemSelected"]).Key.ToString()
                };
                switch ((int)parameters["RequestCode"])
                {
                    case SELECT_CONFIGURATION_END_TOP_REQUEST_CODE:
                        Fields.ConfigurationEndTop = item;
                        Fields.ConfigurationEndTopDescription.Value = item.Description;
                        // Only a PIN end takes a MUL value, so only PIN enables and requires the
                        // field.
                        if (item.Description.Equals("PIN"))
                        {
                            Fields.IsEnabledMulTop = true;
                            Fields.MulTopRequiredIsVisible = true;
                            // Prefills from the first tube's make-up loss. Metric shows a whole
                            // number. Otherwise the value is divided by 25.4 with up to three
                            // decimals, e.g. 127 gives "5".
                            if (AllQuadebexTubes)
                            {
                                if (UnitsSystems.Instance.Current.Id == 1 || Settings.GetBool("MIX_UNITS_SYSTEM"))
                                {
                                    Fields.MulTop.Value = Accesories.First().Code.MakeUpLoss.DblData.ToString("###0", CultureInfo.GetCultureInfo("en-US"));
                                }
                                else
                                {
                                    Fields.MulTop.Value = (Accesories.First().Code.MakeUpLoss.DblData/25.4).ToString("###0.###", CultureInfo.GetCultureInfo("en-US"));
                                }
                            }
                        }
                        else
                        {
                            // A non-PIN end forces MUL to "0" and clears its errors.
                            // ValidateFields then skips it, and the dataset gets "000" for it.
                            Fields.IsEnabledMulTop = false;
                            Fields.MulTopRequiredIsVisible = false;
                            Fields.MulTop.Value = "0";
                            Fields.MulTop.Errors.Clear();
                            Fields.MulTop.IsValid = true;
                        }
                        break;
                    case SELECT_CONFIGURATION_END_BOTTOM_REQUEST_CODE:
                        Fields.ConfigurationEndBottom = item;
                        Fields.ConfigurationEndBottomDescription.Value = item.Description;
                        if (item.Description.Equals("PIN"))
                        {
                            Fields.IsEnabledMulBottom = true;
                            Fields.MulBottomRequiredIsVisible = true;
                            // Same as the top end, but the bottom MUL comes from the last tube in
                            // the list.
                            if (AllQuadebexTubes)
                            {
                                if (UnitsSystems.Instance.Current.Id == 1 || Settings.GetBool("MIX_UNITS_SYSTEM"))
                                {
                                    Fields.MulBottom.Value = Accesories.Last().Code.MakeUpLoss.DblData.ToString("###0", CultureInfo.GetCultureInfo("en-US"));
                                }
                                else
                                {
                                    Fields.MulBottom.Value = (Accesories.Last().Code.MakeUpLoss.DblData / 25.4).ToString("###0.###", CultureInfo.GetCultureInfo("en-US"));
                                }
                            }
                            
                        }
                        else
                        {
                            Fields.IsEnabledMulBottom = false;
                            Fields.MulBottomRequiredIsVisible = false;
                            Fields.MulBottom.Value = "0";
                            Fields.MulBottom.Errors.Clear();
                            Fields.MulBottom.IsValid = true;
                        }
                        break;
                    case SELECT_CONNECTION_TOP_REQUEST_CODE:
                        Fields.ConnectionTop = item;
                        Fields.ConnectionTopDescription.Value = item.Description;
                        break;
                    case SELECT_CONNECTION_BOTTOM_REQUEST_CODE:
                        Fields.ConnectionBottom = item;
                        Fields.ConnectionBottomDescription.Value = item.Description;
                        break;
                    default:
                        break;
                }
            }
            IsBusy = false;
        }
        /// <summary>
        /// Every field gets a required-value rule. The MUL rules are only checked by ValidateFields
        /// when the matching end is PIN.
        /// </summary>
        private void AddValidationRules()
        {
            Fields.ConfigurationEndTopDescription.Validations.Add(new IsNotNullOrEmptyRule<string> 
            { ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelConfigurationEndTop) });
            Fields.ConnectionTopDescription.Validations.Add(new IsNotNullOrEmptyRule<string>
            { ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelConnectionTop) });
            Fields.MulTop.Validations.Add(new IsNotNullOrEmptyRule<string>
            { ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelMULTop) });

            Fields.ConfigurationEndBottomDescription.Validations.Add(new IsNotNullOrEmptyRule<string>
            { ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelConfigurationEndBottom) });
            Fields.ConnectionBottomDescription.Validations.Add(new IsNotNullOrEmptyRule<string>
            { ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelConnectionBottom) });
            Fields.MulBottom.Validations.Add(new IsNotNullOrEmptyRule<string>
            { ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelMULBottom) });
            Fields.TotalOverallLength.Validations.Add(new IsNotNullOrEmptyRule<string>
            { ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelTotalOverallLengthSubAssembly) });


        }
        
        /// <summary>
        /// Setting IsBusy disables both search commands until OnNavigatedTo clears it on return.
        /// Any operation other than "ConfigurationEndTop" is treated as bottom.
        /// </summary>
        private async Task SearchConfigurationEnd(string operation)
        {
            IsBusy = true;
            await Task.Delay(100);
            int request_code = operation == "ConfigurationEndTop" ? SELECT_CONFIGURATION_END_TOP_REQUEST_CODE : SELECT_CONFIGURATION_END_BOTTOM_REQUEST_CODE ;
            var title_modal = operation == "ConfigurationEndTop" ? LenguageResource.LabelConfigurationEndTop : LenguageResource.LabelConfigurationEndBottom;
            // Sent as JSON mapping code to description. ToDictionary throws if two entries share a
            // Code.
            Dictionary<string, string> items = ConfigurarionEndList.ToDictionary(k => k.Code, v => v.Description);
            NavigationParameters navigationParams = new NavigationParameters();
            navigationParams.Add("ItemsList", JsonConvert.SerializeObject(items));
            navigationParams.Add("RequestCode", request_code);
            navigationParams.Add("TitleModal", title_modal);

            await Task.Delay(100);
            await _navigationService.NavigateAsync("GenericList2Page", navigationParams);
        }
        /// <summary>
        /// Works like SearchConfigurationEnd but opens GenericListPage with the cached connection
        /// catalog. The catalog is read only while the cache is empty.
        /// </summary>
        private async Task SearchConnection(string operation)
        {
            IsBusy = true;
            await Task.Delay(100);
            int request_code = operation == "ConnectionTop" ? SELECT_CONNECTION_TOP_REQUEST_CODE : SELECT_CONNECTION_BOTTOM_REQUEST_CODE;
            var title_modal = operation == "ConnectionTop" ? LenguageResource.LabelConnectionTop : LenguageResource.LabelConnectionBottom;
            if (connections.Count == 0)
            {
                connections = Catalogs.GetItems(connection_table).ToDictionary(k => k.Code, v => v.Description); 
            }
            NavigationParameters navigationParams = new NavigationParameters();
            navigationParams.Add("ItemsList", JsonConvert.SerializeObject(connections));
            navigationParams.Add("RequestCode", request_code);
            navigationParams.Add("TitleModal", title_modal);

            await _navigationService.NavigateAsync("GenericListPage", navigationParams);
        }
        /// <summary>
        /// The steps run in order: field validation, then format checks that set the metric
        /// strings, then masking, confirmation, URC allocation, baptism, building the Tube, and
        /// cloud tagging. Each failure restores the back button and clears IsBusy, except a
        /// validation failure, which changes neither.
        /// </summary>
        private async void CreateSubAssembly(object obj)
        {
            if (!ValidateFields()) return;
            if (!ValidateFormatData()) return;
            // Masking happens after ValidateFormatData, so the metric strings come from the
            // unmasked value. The confirmation text shows the masked one.
            Fields.TotalOverallLength.Value = AddMask(Fields.TotalOverallLength.Value);
            var result = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation,
               string.Format(LenguageResource.Text_confirmation_subassembly_creation, Fields.NumberComponents, Fields.TotalOverallLength.Value, UnitMeasureOverallLength),
               LenguageResource.LabelCancel, LenguageResource.LabelConfirm);
            // Creation continues only when the dialog returns false. The buttons are passed in the
            // order Cancel, then Confirm.
            if (!result)
            {
                IsBusy = true;
                await Task.Delay(100);
                BackButtonIsVisible = false;
                // Reserves one URC when none are left, then takes one. An empty result stops
                // creation with an error dialog.
                if (Baptizer.GetTotalAvailableURCs() == 0)
                {
                    await Baptizer.ReserveUrcs(1);
                }
                string urc = Baptizer.GetURCBaptizer();
                if (string.IsNullOrEmpty(urc))
                {
                    IsBusy = false;
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_no_urc_available);
                    BackButtonIsVisible = true;
                    return;
                }
                // Depends on MulTopMetric, MulBottomMetric and TotalOverallLengthMetric, which
                // ValidateFormatData has just set.
                string dataset = BuildDatasetSubAssembly(urc);
                Baptizer.DialogService = _dialogService;
                if (await Baptizer.BaptimsSubassembly(DeviceId, urc, dataset, Fields, Accesories))
                {
                    Tube newSubAssembly = new Tube(dataset, Fields.NumberSubAssembly, Fields.DescriptionSubAssembly);
                    newSubAssembly.TallyId = TallyPageViewModel.Tally.Id;
                    newSubAssembly.IsSubAssembly = true;
                    newSubAssembly.CreateCode();
                    // In metric mode the dot is removed and the value is right-padded to five
                    // characters. For example, "02.500" becomes "02500", and "12.500" becomes
                    // "12500" (six characters, so the padding adds nothing). Other unit systems
                    // pass the string with its dot.
                    if (UnitsSystems.Instance.Current.Id == 1 || Settings.GetBool("MIX_UNITS_SYSTEM"))
                    {
                        newSubAssembly.Code.FillCode(urc, TallyPageViewModel.Tally.ProductFamilySelected.Code, TotalOverallLengthMetric.Replace(".", "").PadRight(5, '0'), MulTopMetric, MulBottomMetric, Fields);
                    }
                    else
                    {
                        newSubAssembly.Code.FillCode(urc, TallyPageViewModel.Tally.ProductFamilySelected.Code, TotalOverallLengthMetric, MulTopMetric, MulBottomMetric, Fields);
                    }
                    // Only tubes not flagged IsNonQuadebex get the sub-assembly id. A failed save
                    // stops the loop and keeps the page open. Tubes saved before the failure keep
                    // their tag.
                    var subasmlyTubesQuadebex = Accesories.Where(t => !t.IsNonQuadebex);
                    foreach (var tube in subasmlyTubesQuadebex)
                    {
                        var resultSavedata = await SaveAddDataSubaID(tube, urc);
                        if (!resultSavedata)
                        {
                            IsBusy = false;
                            BackButtonIsVisible = true;
                            return;
                        }
                    }
                    // Goes back first, then sends "AddSubAssembly" with the new tube for
                    // subscribers to pick up.
                    await _navigationService.GoBackAsync();
                    MessagingCenter.Instance.Send<CreationSubAssemblyPageModel, Tube>(this, "AddSubAssembly", newSubAssembly);
                }
                else
                {
                    IsBusy = false;
                    BackButtonIsVisible = true;
                }
            }
        }
        /// <summary>
        /// An empty MUL counts as "0". Metric mode only checks that the length is at most 99.999.
        /// Other systems convert both MULs and the length to metric before checking. Error dialogs
        /// are started on the main thread without being awaited, so false returns at once.
        /// double.Parse throws FormatException on text that is not a number in en-US format.
        /// </summary>
        private bool ValidateFormatData()
        {
            string mulTopToConvert = string.IsNullOrEmpty(Fields.MulTop.Value) ? "0" : Fields.MulTop.Value;
            string mulBottomToConvert = string.IsNullOrEmpty(Fields.MulBottom.Value) ? "0" : Fields.MulBottom.Value;
            TotalOverallLengthMetric = Fields.TotalOverallLength.Value;
            if (UnitsSystems.Instance.Current.Id == 1 || Settings.GetBool("MIX_UNITS_SYSTEM"))
            {
                if (double.Parse(Fields.TotalOverallLength.Value, CultureInfo.GetCultureInfo("en-US")) > 99.999)
                {
                    MainThread.InvokeOnMainThreadAsync(async () => await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_field_max_value, LenguageResource.LabelTotalOverallLengthSubAssembly)));
                    return false;
                }
            }
            else
            {
                // Converted by ConvertToSystemUnits and rounded to a whole number. A result longer
                // than three characters, such as "1000", is rejected because the dataset field has
                // three digits.
                mulTopToConvert = Math.Round(UnitsSystems.Instance.ConvertToSystemUnits(double.Parse(mulTopToConvert, CultureInfo.GetCultureInfo("en-US")), 2, UnitsSystems.Instance.Current)).ToString();
                if (mulTopToConvert.Length > 3)
                {
                    MainThread.InvokeOnMainThreadAsync(async () => await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_field_max_value, LenguageResource.LabelMULTop)));
                    return false;
                }

                mulBottomToConvert = Math.Round(UnitsSystems.Instance.ConvertToSystemUnits(double.Parse(mulBottomToConvert, CultureInfo.GetCultureInfo("en-US")), 2, UnitsSystems.Instance.Current)).ToString();
                
                
                if (mulBottomToConvert.Length > 3)
                {
                    MainThread.InvokeOnMainThreadAsync(async () => await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_field_max_value, LenguageResource.LabelMULBottom)));
                    return false;
                }
                // Multiplying by 1000, truncating, then dividing keeps at most three decimals
                // without rounding, e.g. 12.34567 becomes 12.345.
                double totalOverallLengthConverted = Math.Truncate(UnitsSystems.Instance.ConvertToSystemUnits(double.Parse(Fields.TotalOverallLength.Value, CultureInfo.GetCultureInfo("en-US")), 1, UnitsSystems.Instance.Current) * 1000) / 1000;
                if (totalOverallLengthConverted > 99.999)
                {
                    MainThread.InvokeOnMainThreadAsync(async () => await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_field_max_value, LenguageResource.LabelTotalOverallLengthSubAssembly)));
                    return false;
                }

                TotalOverallLengthMetric = totalOverallLengthConverted.ToString(CultureInfo.GetCultureInfo("en-US"));
            }

            // Pads to three decimals, then left-pads to six characters. For example, "2.5" becomes
            // "2.500" and then "02.500", and "12" becomes "12.000". More than three decimals are
            // left as they are.
            if (TotalOverallLengthMetric.Contains("."))
            {
                var data = TotalOverallLengthMetric.Split('.');
                if (data[1].Length < 3)
                {
                    TotalOverallLengthMetric = TotalOverallLengthMetric.PadRight((TotalOverallLengthMetric.Length + (3 - data[1].Length)), '0');
                }
            }
            else
            {
                TotalOverallLengthMetric += ".000";
            }

            TotalOverallLengthMetric = TotalOverallLengthMetric.PadLeft(6, '0');
            MulTopMetric = mulTopToConvert;
            MulBottomMetric = mulBottomToConvert;
            return true;
        }

        /// <summary>
        /// Uses non-short-circuit &amp;, so every field's Validate runs and shows its own errors
        /// even after an earlier one fails. A MUL is only validated when its end is PIN.
        /// </summary>
        private bool ValidateFields()
        {
            bool IsMulTopValid = true;
            bool IsMulBottomValid = true;
            
            if (Fields.ConfigurationEndTop.Description.Equals("PIN"))
            {
                IsMulTopValid = Fields.MulTop.Validate();
            }
            if (Fields.ConfigurationEndBottom.Description.Equals("PIN"))
            {
                IsMulBottomValid = Fields.MulBottom.Validate();
            }


            return Fields.ConfigurationEndTopDescription.Validate() & Fields.ConnectionTopDescription.Validate() & Fields.ConfigurationEndBottomDescription.Validate() &
                Fields.ConnectionBottomDescription.Validate() & Fields.TotalOverallLength.Validate() & 
                IsMulTopValid & IsMulBottomValid;
        }

        /// <summary>
        /// Field widths in order are 3 version, 12 URC, 2 family, 5 length, then for each of top
        /// and bottom 1 end, 4 connection and 3 MUL. That totals 38 characters. PadLeft never
        /// truncates, so a longer value makes the string longer. Dots are removed, e.g. "02.500"
        /// gives "02500".
        /// </summary>
        private string BuildDatasetSubAssembly(string urc)
        {
            return VERSION_DATASET_SUBASSEMBLY.ToString().PadLeft(3,'0') +
                urc.PadLeft(12, '0') +
                TallyPageViewModel.Tally.ProductFamilySelected.Code.PadLeft(2,'0') +
                TotalOverallLengthMetric.Replace(".", "").PadLeft(5, '0') +
                Fields.ConfigurationEndTop.Code.ToString().Replace(".", "").PadLeft(1, '0') +
                Fields.ConnectionTop.Code.PadLeft(4, '0') +
                MulTopMetric.Replace(".", "").PadLeft(3, '0') +
                Fields.ConfigurationEndBottom.Code.ToString().Replace(".", "").PadLeft(1, '0') +
                Fields.ConnectionBottom.Code.PadLeft(4, '0') +
                MulBottomMetric.Replace(".", "").PadLeft(3, '0');
        }

        /// <summary>
        /// Metric formats as "00.000", e.g. 2.5 gives "02.500". Other systems format as "000.00",
        /// e.g. 12.5 gives "012.50". A result over six characters, such as 123.4 in metric giving
        /// "123.400", is dropped and the input is returned unchanged.
        /// </summary>
        private string AddMask(string value)
        {
            decimal decimalValue = decimal.Parse(value, CultureInfo.GetCultureInfo("en-US"));
            string val;
            if (UnitsSystems.Instance.Current.Id == 1 || Settings.GetBool("MIX_UNITS_SYSTEM"))
            {
                val = decimalValue.ToString("00.000", CultureInfo.GetCultureInfo("en-US"));
            }
            else
            {
                val = decimalValue.ToString("000.00", CultureInfo.GetCultureInfo("en-US"));
            }
            
            if (val.Length > 6) { return value; }
            return val;
        }

        /// <summary>
        /// Does nothing when any tube is flagged IsNonQuadebex, leaving the fields for manual
        /// entry. Otherwise the length is the running length of every tube except the last, plus
        /// the last tube's overall length, each times the factor. For example, running lengths 10
        /// and 10 plus a last overall length of 9.5, with factor 1, give "29.5". A single tube
        /// takes only the first branch, so the bottom connection stays unset.
        /// </summary>
        private void AutoPopulateSubAssembly(List<Tube> tubes)
        {
            if (tubes.Where(t => t.IsNonQuadebex).Any())
            {
                return;
            }
            AllQuadebexTubes = true;
            bool metric = (UnitsSystems.Instance.Current.Id == 1 || Settings.GetBool("MIX_UNITS_SYSTEM"));
            // Metric mode looks the factor up under unit id 1. Otherwise it uses the current
            // system's id.
            int unit_id = metric ? 1 : UnitsSystems.Instance.Current.Id;
            double factor = UnitsSystems.Instance.Get(unit_id).Find(1).Factor;
            var round = metric ? "###0.###" : "###0.##";
            var makeupLossRound = metric ? "###0" : "###0.###";
            double length = 0.0;
            for (int i = 0; i < tubes.Count; i++)
            {
                Tube tube = tubes[i];
                if (i == 0)
                {
                    Fields.ConnectionTop = new CatalogItem(tube.Code.Connection.OriginalData,tube.Code.Connection.ToString(),"");
                    Fields.ConnectionTopDescription.Value = tube.Code.Connection.ToString();
                    length += (tube.RunningLengthField.DblData * factor);
                }
                else if (i == tubes.Count - 1)
                {
                    Fields.ConnectionBottom = new CatalogItem(tube.Code.Connection.OriginalData, tube.Code.Connection.ToString(), "");
                    Fields.ConnectionBottomDescription.Value = tube.Code.Connection.ToString();
                    // The condition reduces to the same test as metric. A non-metric make-up loss
                    // is divided by 25.4.
                    double mul = (unit_id == 1 || Settings.GetBool("MIX_UNITS_SYSTEM")) ? tube.Code.MakeUpLoss.DblData : (tube.Code.MakeUpLoss.DblData/25.4);
                    Fields.MulBottom.Value = mul.ToString(makeupLossRound, CultureInfo.GetCultureInfo("en-US"));
                    length += (tube.OverallLengthField.DblData * factor);
                }
                else
                {
                    length += (tube.RunningLengthField.DblData * factor);
                }
            }
            Fields.TotalOverallLength.Value = length.ToString(round, CultureInfo.GetCultureInfo("en-US"));
        }

        /// <summary>
        /// Turns the callback-based cloud call into an awaitable bool. It tries the last known
        /// location first, then a fresh fix with a five-second timeout. A lookup failure is logged,
        /// and a missing location becomes (0, 0). It writes a "suba_id" entry with the sub-assembly
        /// URC onto the tube's record using a "Merge" operation.
        /// </summary>
        private async Task<bool> SaveAddDataSubaID(Tube tube, string subAssemblyId)
        {
            var taskSource = new TaskCompletionSource<bool>();
            Location location = await Geolocation.GetLastKnownLocationAsync();
            if (location == null)
            {
                try
                {
                    GeolocationRequest request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));

                    var cancelTokenSource = new System.Threading.CancellationTokenSource();

                    location = await Geolocation.GetLocationAsync(request, cancelTokenSource.Token);
                }
                catch (Exception e)
                {
                    Logger.Error("SaveAddDataSubaID", e.Message);
                }
            }
            if (location == null)
            {
                location = new Location(0, 0);
            }
            var date = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
            await WSClient.SaveAdditionalFieldInCloud_Azure(new AdditionalDataRequest
            {
                URC = tube.Id,
                Operation = "Merge",
                CreatedByApp = "PipeTracer",
                CreatedByGroupID = FirebaseUser.CurrentUser.GROUP_ASSIGNED,
                CreatedByUser = FirebaseUser.CurrentUser.EMAIL,
                CreatedByLocation = $"{location.Latitude.ToString(CultureInfo.InvariantCulture)},{location.Longitude.ToString(CultureInfo.InvariantCulture)}",
                CreatedByImei = CrossDeviceInfo.Current.Id,
                CreatedDateUtcPT = date, //yyyy-MM-dd HH:mm:ss format
                AdditionalData = new List<AdditionalDatum>
                {
                    new AdditionalDatum(){ AdditionalDataName = "suba_id", AdditionalDataUM = "", AdditionalDataValue = subAssemblyId },
                }

            },
            success => { taskSource.TrySetResult(true); return; },
            async x =>
            {
                await _dialogService.ShowServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", x);
                taskSource.TrySetResult(false);
                return;
            });
            return await taskSource.Task;
        }
    }
}
