/*
 * Backs a popup that adds one tube to the current tally in one of two modes. In URC mode it wraps
 * a typed URC in a tube and hands it back by message without baptizing. In the other mode it
 * builds a new tube from former code, length, bundle and heat number, and may link it to an origin
 * pipe whose data is fetched by URC and checked against the tally. The constructor reads the
 * shared tally for the operation type and length unit, adds validation rules, subscribes to length
 * readings and tops up the URC pool. Initialize restores fields from navigation parameters,
 * including those carried through the scanner page that OpenCamera opens. AddTube validates the
 * active mode, then AddNewTube and CreateNewTube take a reserved URC, baptize the tube, navigate
 * back and send "AddManualTube" or "AddAndPrintTube".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Validators;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracer.ViewModels
{
    public class AddTubePageViewModel : ViewModelBase
    {
        /// <summary>
        /// Navigation parameter keys. OpenCamera sends them to the scanner page and Initialize
        /// reads them back, so typed values survive the trip through the camera.
        /// </summary>
        private const string _isMaterialScanningParam = "IsMaterialScanning";
        private const string _formerCodeParam = "formerCode";
        private const string _lengthParam = "length";
        private const string _bundleParam = "Bundle";
        /// <summary>
        /// Tally code fields received in Initialize. While this is null,
        /// ValidateOriginPipeAttributes skips every attribute comparison and returns "OK".
        /// </summary>
        private List<CodeField> _tallyCodeFields;

        private INavigationService _navigationService;
        private IDialogService _dialogService;
        /// <summary>
        /// Heat number received in Initialize. It is put back into HeatNumber whenever the origin
        /// URC becomes empty again.
        /// </summary>
        private string _heatNumberBackup;
        private Tube tube;
        /// <summary>
        /// Taken from the "Secuential" parameter and passed unchanged to Baptizer.CreateTube.
        /// </summary>
        private int _tubeSequential;
        /// <summary>
        /// Read once, when the instance is created, from the static tally. It chooses the title,
        /// the visible sections and the Urc validation rule.
        /// </summary>
        private BaptizerOperationType _operationType = ((TallyMarking)TallyPageViewModel.Tally).OperationType;
        private ValidatableObject<string> urc = new ValidatableObject<string>();
        private ValidatableObject<string> originUrc = new ValidatableObject<string>();
        private ValidatableObject<string> formerCode = new ValidatableObject<string>();
        private ValidatableObject<string> length = new ValidatableObject<string>();        
        private ValidatableObject<string> heatNumber = new ValidatableObject<string>();
        private string _labelLength;
        private string _addTubePopUpTitle;
        private bool _isHeatNumberEnabled = true;
        private bool _isVisibleMaterialTransformation;
        private bool _isVisibleRepairAndRethreading;
        /// <summary>
        /// Starts in URC mode. ValidateFields and AddTube both branch on this flag.
        /// </summary>
        private bool _isAddByURCSelected = true;
        private string _bundle = string.Empty;
        private Tube _originPipe;
        private Xamarin.Forms.Color _buttonColor;
        /// <summary>
        /// The command parameter reaches CreateNewTube as action, where "AddPrint" selects the
        /// "AddAndPrintTube" message. The command can execute only while IsBusy is false. A new
        /// command object is built on every get.
        /// </summary>
        public Xamarin.Forms.Command<string> AddTubeCommand
        {
            get
            {
                return new Xamarin.Forms.Command<string>(async (action) => { await AddTube(action); },
                    (action) => !IsBusy);
            }
        }

        /// <summary>
        /// Only navigates back and sends no message, so the tally page gets no tube.
        /// </summary>
        public Xamarin.Forms.Command ClosePopUpCommand
        {
            get { return new Xamarin.Forms.Command(async () => await _navigationService.GoBackAsync()); }
        }

        public Xamarin.Forms.Command ScanCommand
        {
            get { return new Xamarin.Forms.Command(ScanAction); }
        }

        public Xamarin.Forms.Command AutoCompleteHeatCommand
        {
            get { return new Xamarin.Forms.Command(AutoCompleteHeat); }
        }

        /// <summary>
        /// Set once, by InitializeComponents, to the length caption with its unit.
        /// </summary>
        public string LabelLength
        {
            get
            {
                return _labelLength;
            }
            set
            {
                if (string.Equals(_labelLength, value, StringComparison.Ordinal))
                {
                    return;
                }

                _labelLength = value;
                OnPropertyChanged(nameof(LabelLength));
            }
        }

        public ValidatableObject<string> Urc
        {
            get
            {
                return urc;
            }
            set
            {
                if (Equals(urc, value))
                {
                    return;
                }
                urc = value;
                OnPropertyChanged(nameof(Urc));
            }
        }

        public ValidatableObject<string> OriginUrc
        {
            get
            {
                return originUrc;
            }
            set
            {
                if (Equals(originUrc, value))
                {
                    return;
                }
                originUrc = value;
                OnPropertyChanged(nameof(OriginUrc));
            }
        }

        public ValidatableObject<string> FormerCode
        {
            get
            {
                return formerCode;
            }
            set
            {
                if (Equals(formerCode, value))
                {
                    return;
                }
                formerCode = value;
                OnPropertyChanged(nameof(FormerCode));
            }
        }

        public ValidatableObject<string> Length
        {
            get
            {
                return length;
            }
            set
            {
                if (Equals(length, value))
                {
                    return;
                }
                length = value;
                OnPropertyChanged(nameof(Length));
            }
        }

        public ValidatableObject<string> HeatNumber
        {
            get
            {
                return heatNumber;
            }
            set
            {
                if (Equals(heatNumber, value))
                {
                    return;
                }
                heatNumber = value;
                OnPropertyChanged(nameof(HeatNumber));
            }
        }

        public string Bundle
        {
            get
            {
                return _bundle;
            }
            set
            {
                if (string.Equals(_bundle, value, StringComparison.Ordinal))
                {
                    return;
                }
                _bundle = value;
                OnPropertyChanged(nameof(Bundle));
            }
        }

        public string AddTubePopUpTitle
        {
            get
            {
                return _addTubePopUpTitle;
            }
            set
            {
                if (string.Equals(_addTubePopUpTitle, value, StringComparison.Ordinal))
                {
                    return;
                }
                _addTubePopUpTitle = value;
                OnPropertyChanged(nameof(AddTubePopUpTitle));
            }
        }

        public bool IsHeatNumberEnabled
        {
            get
            {
                return _isHeatNumberEnabled;
            }
            set
            {
                if (_isHeatNumberEnabled == value)
                {
                    return;
                }
                _isHeatNumberEnabled = value;
                OnPropertyChanged(nameof(IsHeatNumberEnabled));
            }
        }

        public bool IsVisibleMaterialTransformation
        {
            get
            {
                return _isVisibleMaterialTransformation;
            }
            set
            {
                if (_isVisibleMaterialTransformation == value)
                {
                    return;
                }
                _isVisibleMaterialTransformation = value;
                OnPropertyChanged(nameof(IsVisibleMaterialTransformation));
            }
        }

        public bool IsVisibleRepairAndRethreading
        {
            get
            {
                return _isVisibleRepairAndRethreading;
            }
            set
            {
                if (_isVisibleRepairAndRethreading == value)
                {
                    return;
                }
                _isVisibleRepairAndRethreading = value;
                OnPropertyChanged(nameof(IsVisibleRepairAndRethreading));
            }
        }

        public bool IsAddByURCSelected
        {
            get
            {
                return _isAddByURCSelected;
            }
            set
            {
                if (_isAddByURCSelected == value)
                {
                    return;
                }
                _isAddByURCSelected = value;
                OnPropertyChanged(nameof(IsAddByURCSelected));
            }
        }

        public Tube OriginPipe
        {
            get
            {
                return _originPipe;
            }
            set
            {
                if (Equals(_originPipe, value))
                {
                    return;
                }
                _originPipe = value;
                OnPropertyChanged(nameof(OriginPipe));
            }
        }

        public Xamarin.Forms.Color ButtonColor
        {
            get
            {
                return _buttonColor;
            }
            set
            {
                if (_buttonColor == value)
                {
                    return;
                }
                _buttonColor = value;
                OnPropertyChanged(nameof(ButtonColor));
            }
        }

        /// <summary>
        /// The order matters. InitializeComponents and AddValidationRules need the tally already
        /// read by the field initializer. ReserveUrcs is async void and not awaited, so the
        /// constructor goes on while the reservation runs.
        /// </summary>
        public AddTubePageViewModel(INavigationService navigationService,
                                    IStyleManager styleManager,
                                    IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            InitializeComponents();
            AddValidationRules();
            RegisterMessages();
            ReserveUrcs();

            OriginUrc.IsLiveValidationOn = true;
            // An empty origin URC makes heat number editable and restores the backup. A filled one
            // clears and disables heat number, because AddNewTube takes it from the origin pipe.
            // OriginPipe is dropped so that AddNewTube fetches the pipe again for the new URC.
            OriginUrc.OnChangeValue = (value) =>
            {
                IsHeatNumberEnabled = string.IsNullOrEmpty(value);
                HeatNumber.Value = IsHeatNumberEnabled ? _heatNumberBackup : string.Empty;
                OriginPipe = null;
                ButtonColor = IsHeatNumberEnabled ? (Xamarin.Forms.Color)App.Current.Resources["DisabledColor"] : (Xamarin.Forms.Color)App.Current.Resources["QuadebexColor"];
            };

            // Other operation types leave the title null and both sections hidden.
            switch (_operationType)
            {
                case BaptizerOperationType.MaterialTransformation:
                    AddTubePopUpTitle = LenguageResource.ButtonAddTube;
                    IsVisibleMaterialTransformation = true;
                    IsVisibleRepairAndRethreading = false;
                    break;
                case BaptizerOperationType.RepairAndRethreading:
                    AddTubePopUpTitle = LenguageResource.TitleAddManualTube;
                    IsVisibleMaterialTransformation = false;
                    IsVisibleRepairAndRethreading = true;
                    break;
            }
        }

        /// <summary>
        /// Reserves 50 URCs only when none are available. AddNewTube repeats this check before
        /// creating a tube, in case this call has not finished yet.
        /// </summary>
        private async void ReserveUrcs()
        {
            if (Baptizer.GetTotalAvailableURCs() == 0)
            {
                await Baptizer.ReserveUrcs(50);
            }
        }

        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            // The key spellings must match exactly what the opening page sends.
            if (parameters.ContainsKey("Secuential"))
            {
                _tubeSequential = parameters.GetValue<int>("Secuential");
            }
            if (parameters.ContainsKey("HeatNumber"))
            {
                _heatNumberBackup = parameters.GetValue<string>("HeatNumber");
                HeatNumber.Value = _heatNumberBackup;
            }
            if (parameters.ContainsKey("Tally_Code_Properties"))
            {
                _tallyCodeFields = parameters.GetValue<List<CodeField>>("Tally_Code_Properties");
            }
            // A scanned code is normalized with FixCode, parsed into a Code, and only its URC is
            // kept. If parsing throws, the raw scan text is used instead, and the IsURCValidRule
            // on OriginUrc can still reject it later.
            if (parameters.ContainsKey("scanResult"))
            {
                try
                {
                    string origenCode = Code.FixCode(parameters.GetValue<string>("scanResult"));
                    Code code = Code.CreateCode(string.Empty, origenCode);
                    OriginUrc.Value = code.GetURC(origenCode);
                }
                catch (Exception)
                {
                    OriginUrc.Value = parameters.GetValue<string>("scanResult");
                }
            }
            // These three values were sent to the scanner page by OpenCamera and come back here
            // unchanged.
            if (parameters.ContainsKey(_formerCodeParam))
            {
                FormerCode.Value = parameters.GetValue<string>(_formerCodeParam);
            }
            if (parameters.ContainsKey(_lengthParam))
            {
                Length.Value = parameters.GetValue<string>(_lengthParam);
            }
            if (parameters.ContainsKey(_bundleParam))
            {
                Bundle = parameters.GetValue<string>(_bundleParam);
            }
        }

        private void InitializeComponents()
        {
            // Builds a caption such as "Length(m)". When the field has no unit, the
            // null-conditional leaves the caption ending in "()".
            CodeField lengthFieldUnit = ((TallyMarking)TallyPageViewModel.Tally).Code.GetCodefieldByAlias("OverallLength");
            LabelLength = LenguageResource.LabelLenght + "(" + (lengthFieldUnit.GetUnit()?.Abbreviation) + ")";
        }

        private void AddValidationRules()
        {
            // FormerCode field
            FormerCode.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelFormerCode)
            });


            // LengthField
            Length.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelLenght)
            });


            // HeatNumber
            HeatNumber.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelHeatNumber)
            });
            // Heat number must be both non-empty and numeric. Both rules show the same "required"
            // message.
            HeatNumber.Validations.Add(new IsNumberRequiredRule<string>
            {
                ValidationMessage = string.Format(LenguageResource.Text_baptizer_input_required, LenguageResource.LabelHeatNumber)
            });

            OriginUrc.Validations.Add(new IsURCValidRule<string>
            {
                ValidationMessage = LenguageResource.Text_baptizer_urc_invalid
            });

            // The Urc rule depends on the operation. MaterialTransformation needs a well-formed
            // URC, and RepairAndRethreading only needs a non-empty value. IsValidURC adds a length
            // and format check in both cases.
            switch (_operationType)
            {
                case BaptizerOperationType.MaterialTransformation:
                    Urc.Validations.Add(new IsURCValidRule<string>
                    {
                        ValidationMessage = LenguageResource.Text_baptizer_urc_invalid
                    });
                    break;
                case BaptizerOperationType.RepairAndRethreading:
                    Urc.Validations.Add(new IsNotNullOrEmptyRule<string>
                    {
                        ValidationMessage = LenguageResource.LabelUrcRequired
                    });
                    break;
            }
        }

        private void RegisterMessages()
        {
            // Unsubscribes first, so registering again does not attach a second handler to
            // "AlrinorRead".
            UrRegisterMessages();
            Xamarin.Forms.MessagingCenter.Instance.Subscribe<TallyPageViewModel, string>(this, "AlrinorRead", (sender, alrinorRead) =>
            {
                // Normalizes a reading: the comma becomes a dot, the text is cut to 6 characters,
                // and values below 10 get three decimals. For example, "2,5" becomes "2.500",
                // while "12.34567" becomes "12.345", is 10 or more, and stays as it is. Text that
                // cannot be parsed is kept as the truncated string.
                alrinorRead = alrinorRead.Replace(",", ".");
                alrinorRead = alrinorRead.Substring(0, Math.Min(6, alrinorRead.Length));

                if (double.TryParse(alrinorRead, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var num) && num < 10)
                {
                    alrinorRead = num.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
                }
                Length.Value = alrinorRead;
            });
        }

        private void UrRegisterMessages()
        {
            Xamarin.Forms.MessagingCenter.Instance.Unsubscribe<TallyPageViewModel, string>(this, "AlrinorRead");
        }

        private async Task AddTube(string action)
        {
            // When validation fails, nothing happens here; the failing fields carry their own
            // messages.
            if (ValidateFields())
            {
                if (IsAddByURCSelected)
                {
                    try
                    {
                        Code code = null;
                        // URC mode builds a Code and a Tube around the typed URC with default
                        // values and does no baptism. It navigates back first and then sends the
                        // tube. If CreateCode or the Tube constructor throws, the error is shown
                        // and the popup stays open.
                        string id = ((TallyMarking)TallyPageViewModel.Tally).Id;
                        code = Code.CreateCode(id, Urc.Value, 0, string.Empty, 0, string.Empty, 0);
                        Tube tube = new Tube(id, Urc.Value, DateTime.Now, 0, 0, -1, "", "", code, false, 0, 0, 0, false, false, false, "", "", "", "", "");
                        await _navigationService.GoBackAsync();
                        Xamarin.Forms.MessagingCenter.Send(this, "AddManualTube", tube);
                    }
                    catch (Exception e)
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message);
                    }
                }
                else
                {
                    // Allows one or two integer digits and up to three decimals. For example, "9",
                    // "12.5" and "3.125" pass, while "123", "1." and "1.2345" fail.
                    if (!Regex.IsMatch(Length.Value, @"^\d{1,2}(\.\d{1,3})?$"))
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_NewLenght_Malformed);
                        return;
                    }

                    // AddNewTube is async void and not awaited, so AddTube returns at once. IsBusy
                    // is set inside AddNewTube and reset by CreateNewTube or by the error paths.
                    AddNewTube(action);
                }
            }
        }

        public async void AddNewTube(string action)
        {
            try
            {
                IsBusy = true;
                // Tops up the URC pool before CreateNewTube takes one from it.
                if (Baptizer.GetTotalAvailableURCs() == 0)
                {
                    await Baptizer.ReserveUrcs(50);
                }
                if (!string.IsNullOrEmpty(OriginUrc.Value))
                {
                    // Reuses the pipe already loaded by AutoCompleteHeat. Only fetches from the
                    // service when the cache was cleared by a change of origin URC.
                    if (OriginPipe == null)
                    {
                        PipesDataModel pdm = await WSClient.GetPipesData_Azure(new List<string> { OriginUrc.Value }, false);
                        // A null dataModel counts as an unknown origin URC. An empty list makes
                        // First throw, and the catch below shows that message.
                        if (pdm.dataModel == null)
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_baptizer_urc_invalid);
                            IsBusy = false;
                            return;
                        }
                        DataModel dataModel = pdm.dataModel.First();
                        Tube originPipe = new Tube("", OriginUrc.Value, DateTime.Now, 0, 0, -1, "", "", null, false, 0, 0, 0, false, false, false, "", "", "", "", "");
                        originPipe.Code = Code.CreateCode(string.Empty, dataModel.dataSet_merge);
                        originPipe.Code.SetDataset(dataModel.dataSet_merge);
                        OriginPipe = originPipe;
                    }

                    // "OK" is the success sentinel; any other text is the mismatch message to
                    // show.
                    string validation = ValidateOriginPipeAttributes(OriginPipe);
                    if (validation != "OK")
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, validation);
                        IsBusy = false;
                        return;
                    }
                    // The origin pipe's heat number replaces the typed one. If the pipe has no
                    // "HeatNumber" field, First throws and the catch shows the error.
                    HeatNumber.Value = OriginPipe.Code.Fields.First(x => x.Alias == "HeatNumber").ToString();
                }
                // Without an origin URC, the typed heat number is used. CreateNewTube resets
                // IsBusy in its finally block.
                CreateNewTube(HeatNumber.Value, Bundle, Length.Value, FormerCode.Value, OriginUrc.Value, action);
            }
            catch (Exception e)
            {
                IsBusy = false;
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message);
            }
        }

        private async void ScanAction()
        {
            await OpenCamera();
        }

        /// <summary>
        /// Loads the origin pipe for the current origin URC and fills the heat number from it. The
        /// loaded pipe is cached in OriginPipe so AddNewTube does not fetch it again. A missing
        /// "HeatNumber" field leaves the value empty.
        /// </summary>
        private async void AutoCompleteHeat()
        {
            IsBusy = true;
            try
            {
                PipesDataModel pdm = await WSClient.GetPipesData_Azure(new List<string> { OriginUrc.Value }, false);
                if (pdm.dataModel == null)
                {
                    // Logged only, with no dialog, and HeatNumber keeps its current value.
                    Logger.Error("GetPipes()", "Service returned no dataModel.");
                    IsBusy = false;
                    return;
                }
                DataModel dataModel = pdm.dataModel.First();
                Tube originPipe = new Tube("", OriginUrc.Value, DateTime.Now, 0, 0, -1, "", "", null, false, 0, 0, 0, false, false, false, "", "", "", "", "");
                originPipe.Code = Code.CreateCode(string.Empty, dataModel.dataSet_merge);
                originPipe.Code.SetDataset(dataModel.dataSet_merge);
                OriginPipe = originPipe;
                CodeField field = originPipe.Code.Fields.FirstOrDefault(x => x.Alias == "HeatNumber");
                HeatNumber.Value = field != null ? field.ToString() : string.Empty;
            }
            catch (Exception)
            {
                // Any failure, including an empty dataModel list, clears the cache and the heat
                // number without showing a dialog.
                OriginPipe = null;
                HeatNumber.Value = string.Empty;
            }
            IsBusy = false;
        }

        private async Task OpenCamera()
        {
            PermisionsManager permisionsManager = new PermisionsManager(_dialogService);
            // Requests the camera permission first, then checks the result. A denied permission
            // ends the call without navigating.
            await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Camera>();
            if (!await permisionsManager.IsCameraPermissionGranted())
            {
                return;
            }

            // The current field values travel with the navigation, so Initialize can restore them
            // when the scanner returns with "scanResult".
            var parameters = new NavigationParameters
            {
                { "IsTallyView", false },
                { _isMaterialScanningParam, true },
                { _formerCodeParam, FormerCode.Value },
                { _lengthParam, Length.Value },
                { _bundleParam, Bundle }
            };

            Xamarin.Forms.DependencyService.Register<ICognex>();
            // A CognexIsReady result of 0 opens the Cognex camera page; any other value opens the
            // generic scanner page.
            if (Xamarin.Forms.DependencyService.Get<ICognex>().CognexIsReady() == 0)
            {
                await _navigationService.NavigateAsync("CameraCognexPage", parameters);
            }
            else
            {
                await _navigationService.NavigateAsync("CammeraScannerPage", parameters);
            }
        }


        public async void CreateNewTube(string heatNumber, string bundle, string length, string formerCode, string originUrc, string action)
        {
            try
            {
                // Takes the next URC from the reserved pool. An empty result means the pool is
                // exhausted; the finally block still resets IsBusy.
                string urc = Baptizer.GetURCBaptizer();
                if (string.IsNullOrEmpty(urc))
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_no_urc_available);
                    return;
                }
                TallyMarking tally = (TallyMarking)TallyPageViewModel.Tally;
                // Sets the code version from the id padded to three digits, so an id of 7 gives
                // "007".
                tally.Code.Version = tally.Code.Id.ToString().PadLeft(3, '0');
                tube = Baptizer.CreateTube(heatNumber, bundle, length, formerCode, urc, tally, _tubeSequential, Latitude, Longitude, string.Empty, originUrc);
                string orderItem = SetOrderItemUtils.SetOrderItem(tally.OrderType.Id, tally.Order, tally.Item);
                
                Baptizer.DialogService = _dialogService;
                // The popup closes and the tube is sent only when baptism returns true. On false,
                // the popup stays open and no message is sent from here.
                if (await Baptizer.BaptismTubes(DeviceId, new List<Tube>() { tube }, "Add tube Manual", orderItem))
                {
                    await _navigationService.GoBackAsync();
                    if(action == "AddPrint")
                    {
                        Xamarin.Forms.MessagingCenter.Send(this, "AddAndPrintTube", tube);
                    }
                    else
                    {
                        Xamarin.Forms.MessagingCenter.Send(this, "AddManualTube", tube);
                    }

                }
            }
            catch (Exception e)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message.ToString());
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// In URC mode only Urc is checked, and the other flags are forced true. In the other mode
        /// every validator runs without short-circuiting, so each field can show its own error at
        /// once. Heat number is skipped while disabled, because it comes from the origin pipe.
        /// </summary>
        private bool ValidateFields()
        {
            bool formerCodeField = false;
            bool lengthField = false;
            bool heatField = false;
            bool urcField = false;

            if (IsAddByURCSelected)
            {
                formerCodeField = true;
                lengthField = true;
                heatField = true;
                // The && means the IsValidURC dialog appears only after the validation rule has
                // passed.
                urcField = Urc.Validate() && IsValidURC();
            }
            else
            {
                formerCodeField = FormerCode.Validate();
                lengthField = Length.Validate();
                heatField = !IsHeatNumberEnabled || HeatNumber.Validate();
                urcField = OriginUrc.Validate();
            }

            return (formerCodeField && lengthField && heatField && urcField);
        }

        private bool IsValidURC()
        {
            // An empty value passes here and is left to the validation rule. A non-empty value
            // must be exactly 12 characters long and pass Code.Validate. The dialog is queued on
            // the main thread without awaiting, and false is returned at once.
            if (Urc.Value.Length > 0 && (Urc.Value.Length != 12 || !Code.Validate(Urc.Value)))
            {
                Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(async () =>
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_invalid_manual_code));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares four attributes between the tally and the origin pipe by their string form.
        /// Only attributes with a non-empty tally value are compared. A pipe that lacks a field
        /// yields null, which counts as a mismatch. For example, differing OD and Mass build "OD,
        /// Mass, ", which is trimmed to "OD, Mass" and formatted with tube.Id.
        /// </summary>
        private string ValidateOriginPipeAttributes(Tube tube)
        {
            if (_tallyCodeFields == null)
            {
                return "OK";
            }
            string response = string.Empty;
            string message = string.Empty;
            List<(string attribute, string displayName)> requiredAttributes = new List<(string attribute, string displayName)>
            {
                ("OverallDiameter", "OD"),
                ("MassDensity", "Mass"),
                ("SteelGrade", "Steel Grade"),
                ("ProcessofManufacture", "Process of Manufacture")
            };

            foreach ((string attribute, string displayName) in requiredAttributes)
            {
                string valueAttribute = _tallyCodeFields.FirstOrDefault(a => a.Alias.Equals(attribute, StringComparison.OrdinalIgnoreCase))?.ToString();
                if (!string.IsNullOrEmpty(valueAttribute))
                {
                    string valuePipe = tube.Code.GetCodefieldByAlias(attribute)?.ToString();
                    // Process of manufacture is exempt when either side reads "Not Available".
                    if (attribute == "ProcessofManufacture" && (valueAttribute == "Not Available" || valuePipe == "Not Available"))
                    {
                        continue;
                    }
                    if (valuePipe != valueAttribute)
                    {
                        message += $"{displayName}, ";
                    }
                }
            }
            
            if (string.IsNullOrEmpty(message))
            {
                response = "OK";
            }
            else
            {
                response = string.Format(LenguageResource.LabelOriginPipeMatReferenceNotMatch, tube.Id, message.TrimEnd(',', ' '));
            }
            
            return response;
        }
    }
}
