/*
 * Drives the yard-operations page where the user picks a tally type, fills or scans its fields,
 * and moves on to the tally or dynamic-fields page. ShowTypeTally resets every panel, shows one,
 * loads its catalog pickers into ContextData and records the choice in CurrentTally. Scanning is
 * two-step: Scann stores the target field key in ContextDataToScann and opens a camera page. The
 * result comes back through OnNavigatedTo or GetResultData into SetScannResultToProperty, which
 * routes it by that key. For URC creation, GotoDynamicFields fetches order data into the static
 * InfoSAP and builds a TallyMarking. GotoTally builds the tally matching CurrentTally and
 * registers it with Tallys. Both hand the tally to the following page through the static
 * TallyPageViewModel.Tally.
 */
using Newtonsoft.Json;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Validators.Rules;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.BaptizerSAP;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Plugin.FirebaseCrashlytics;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using Tally = PipeTracerShared.Model.Tally;

namespace PipeTracer.ViewModels
{
    public partial class YardOperationsPageViewModel : ViewModelBase
    {
        #region private fields

        readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Set by InitComponents and ShowTypeTally; GotoTally switches on it to choose which Tally
        /// subclass to build.
        /// </summary>
        private TypeTally CurrentTally;

        ContextData _contextData;
        /// <summary>
        /// Shown by GotoDynamicFields when operation id 2 is chosen for an X-OVER, COMBINATION
        /// COUPLING or REDUCTION NIPPLE family without a reference.
        /// </summary>
        private const string XOverCannotBeRepairedAndRetheadedAlert = "The Order and Item entered is for X-Over material family that cannot be re-threaded.\n\nChanges for this material family will require a new URC.\n\nPlease select the operation MATERIAL TRANSFORMATION to continue.";
        /// <summary>
        /// OpenMenu toggles this between 0 and 180.
        /// </summary>
        private int _rotationArrow;

        #endregion

        #region properties

        /// <summary>
        /// ShowTypeTallyCommand builds a new Command on every read, so raising its change makes
        /// bound views fetch a fresh instance after ContextData is replaced.
        /// </summary>
        public ContextData ContextData
        {
            get => _contextData;
            set
            {
                if (Equals(_contextData, value))
                    return;

                _contextData = value;
                OnPropertyChanged(nameof(ShowTypeTallyCommand));
                OnPropertyChanged(nameof(ContextData));
            }
        }

        public int RotationArrow
        {
            get => _rotationArrow;
            set
            {
                if (_rotationArrow == value) { return; }

                _rotationArrow = value;
                OnPropertyChanged(nameof(OpenYardMenu));
                OnPropertyChanged(nameof(RotationArrow));
            }
        }

        bool _isVisibleYardMenu;
        public bool IsVisibleYardMenu
        {
            get => _isVisibleYardMenu;
            set
            {
                if (_isVisibleYardMenu == value) { return; }

                _isVisibleYardMenu = value;
                OnPropertyChanged(nameof(OpenYardMenu));
                RaisePropertyChanged(nameof(IsVisibleYardMenu));
            }
        }

        bool _inboundTallyVisible;
        /// <summary>
        /// Because of the equality guard, the transport picker reloads only when the flag turns
        /// from false to true, and the user's selection is reset each time.
        /// </summary>
        public bool InboundTallyVisible
        {
            get => _inboundTallyVisible;
            set
            {
                if (_inboundTallyVisible == value) { return; }

                _inboundTallyVisible = value;

                if (_inboundTallyVisible) { LoadFieldsInbount(); }

                RaisePropertyChanged(nameof(InboundTallyVisible));
            }
        }

        bool _outboundTallyVisible;
        /// <summary>
        /// Like InboundTallyVisible: turning the flag on reloads the destination picker and resets
        /// its selection; turning it off leaves the fields untouched.
        /// </summary>
        public bool OutboundTallyVisible
        {
            get => _outboundTallyVisible;
            set
            {
                if (_outboundTallyVisible == value) { return; }

                _outboundTallyVisible = value;

                if (_outboundTallyVisible) { LoadFieldsOutbount(); }

                RaisePropertyChanged(nameof(OutboundTallyVisible));
            }
        }

        bool _uRCCreationVisible;
        public bool URCCReationVisible
        {
            get => _uRCCreationVisible;
            set
            {
                if (_uRCCreationVisible == value) { return; }

                _uRCCreationVisible = value;

                RaisePropertyChanged(nameof(URCCReationVisible));
            }
        }

        bool _iURCCReationItemMenuVisible;
        /// <summary>
        /// HideContentsTypeTally sets this to true when either URC creator permission is enabled.
        /// </summary>
        public bool URCCReationItemMenuVisible
        {
            get => _iURCCReationItemMenuVisible;
            set
            {
                if (_iURCCReationItemMenuVisible == value) { return; }

                _iURCCReationItemMenuVisible = value;
                OnPropertyChanged(nameof(URCCReationItemMenuVisible));
            }
        }

        bool _inspectionTallyVisible;
        public bool InspectionTallyVisible
        {
            get => _inspectionTallyVisible;
            set
            {
                if (_inspectionTallyVisible == value) { return; }

                _inspectionTallyVisible = value;
                OnPropertyChanged(nameof(InspectionTallyVisible));
            }
        }

        string _tallytypeTitle;
        public string TallytypeTitle
        {
            get => _tallytypeTitle;
            set
            {
                if (string.Equals(_tallytypeTitle, value, StringComparison.Ordinal))
                    return;

                _tallytypeTitle = value;
                OnPropertyChanged(nameof(TallytypeTitle));
            }
        }

        ObservableCollection<BaptizerOperation> _operationList;
        public ObservableCollection<BaptizerOperation> OperationList
        {
            get => _operationList;
            private set
            {
                if (Equals(OperationList, value))
                    return;

                _operationList = value;
                OnPropertyChanged(nameof(ShowTypeTallyCommand));
                OnPropertyChanged(nameof(OperationList));
            }
        }

        private BaptizerOperation _operationListSelected;

        /// <summary>
        /// ContextData must already be set. Id 1 loads the full order-type catalog. Id 2 loads the
        /// catalog without the entry named OTHERS, compared ignoring case. A null or any other id
        /// leaves OrderTypeList as it was. The selection is then reset to the last entry. For
        /// example, with catalog [A, B, OTHERS] and id 2, the list becomes [A, B] and B is
        /// selected. The selection becomes null if the list is null or empty.
        /// </summary>
        public BaptizerOperation OperationListSelected
        {
            get => _operationListSelected;
            set
            {
                if (Equals(_operationListSelected, value))
                    return;

                _operationListSelected = value;
                OnPropertyChanged(nameof(OperationListSelected));

                switch (value?.Id)
                {
                    case 1:
                        ContextData.OrderTypeList = new ObservableCollection<OrderType>(Catalogs.GetOrderType());
                        break;
                    case 2:

                        var filter = Catalogs.GetOrderType().Where(x => !x.Name.Equals("OTHERS", StringComparison.InvariantCultureIgnoreCase));

                        ContextData.OrderTypeList = new ObservableCollection<OrderType>(filter);
                        break;
                }

                ContextData.OrderTypeListSelected = ContextData.OrderTypeList?.LastOrDefault();
            }
        }

        private string _textMainButton;
        public string TextMainButton
        {
            get => _textMainButton;
            set
            {
                if (string.Equals(_textMainButton, value, StringComparison.Ordinal))
                    return;

                _textMainButton = value;
                OnPropertyChanged(nameof(TextMainButton));
            }
        }

        #endregion

        #region Comamnds

        /// <summary>
        /// These properties build a new Command on every read. CreateTallyCommand and
        /// SearchProductFamilyCommand report themselves unavailable while IsBusy is true.
        /// </summary>
        public Command OpenYardMenu => new Command(OpenMenu);

        public Command<string> ShowTypeTallyCommand => new Command<string>(ShowTypeTally);

        public Command CreateTallyCommand => new Command(async () => await Execute(CreateTally), () => !IsBusy);

        public Command SearchProductFamilyCommand => new Command(async () => await Execute(SearchProductFamily), () => !IsBusy);

        /// <summary>
        /// The string parameter is the field key that SetScannResultToProperty later matches, for
        /// example "UnitName", "OriginalLocation", "MaterialReference" or "ThirdParty".
        /// </summary>
        public Command<string> ScannCommand => new Command<string>(Scann);

        private Command _scannFinalLocationCommand;

        /// <summary>
        /// These scan command properties are assignable slots. Their backing fields start as null,
        /// and each raises change notification only when a different instance is assigned.
        /// </summary>
        public Command ScannFinalLocationCommand
        {
            get => _scannFinalLocationCommand;
            set
            {
                if (Equals(_scannFinalLocationCommand, value))
                    return;

                _scannFinalLocationCommand = value;
                OnPropertyChanged(nameof(ScannFinalLocationCommand));
            }
        }

        private Command _scannDestinationCommand;

        public Command ScannDestinationCommand
        {
            get => _scannDestinationCommand;
            set
            {
                if (Equals(_scannDestinationCommand, value))
                    return;

                _scannDestinationCommand = value;
                OnPropertyChanged(nameof(ScannDestinationCommand));
            }
        }

        private Command _scannOriginLocationCommand;

        public Command ScannOriginLocationCommand
        {
            get => _scannOriginLocationCommand;
            set
            {
                if (Equals(_scannOriginLocationCommand, value))
                    return;

                _scannOriginLocationCommand = value;
                OnPropertyChanged(nameof(ScannOriginLocationCommand));
            }
        }
        private Command _scannOrderItemCommand;

        public Command ScannOrderItemCommand
        {
            get => _scannOrderItemCommand;
            set
            {
                if (Equals(_scannOrderItemCommand, value))
                    return;

                _scannOrderItemCommand = value;
                OnPropertyChanged(nameof(ScannOrderItemCommand));
            }
        }

        private Command _scannMaterialReferenceInboundCommand;

        public Command ScannMaterialReferenceInboundCommand
        {
            get => _scannMaterialReferenceInboundCommand;
            set
            {
                if (Equals(_scannMaterialReferenceInboundCommand, value))
                    return;

                _scannMaterialReferenceInboundCommand = value;
                OnPropertyChanged(nameof(ScannMaterialReferenceInboundCommand));
            }
        }

        private Command _scannMaterialReferenceOutboundCommand;

        public Command ScannMaterialReferenceOutboundCommand
        {
            get => _scannMaterialReferenceOutboundCommand;
            set
            {
                if (Equals(_scannMaterialReferenceOutboundCommand, value))
                    return;

                _scannMaterialReferenceOutboundCommand = value;
                OnPropertyChanged(nameof(ScannMaterialReferenceOutboundCommand));
            }
        }

        private Command _scannMaterialReferenceInspectionCommand;

        public Command ScannMaterialReferenceInspectionCommand
        {
            get => _scannMaterialReferenceInspectionCommand;
            set
            {
                if (Equals(_scannMaterialReferenceInspectionCommand, value))
                    return;

                _scannMaterialReferenceInspectionCommand = value;
                OnPropertyChanged(nameof(ScannMaterialReferenceInspectionCommand));
            }
        }

        #endregion

        /// <summary>
        /// ContextData must be created before InitComponents and AddValidationRules, because both
        /// dereference it at once.
        /// </summary>
        public YardOperationsPageViewModel(INavigationService navigationService
            , IStyleManager styleManager
            , IDialogService dialogService) : base(navigationService, styleManager)
        {
            //Init          
            ContextData = new ContextData(navigationService, styleManager, dialogService);

            _navigationService = navigationService;
            _dialogService = dialogService;

            InitComponents();
            AddValidationRules();
        }

        #region Help methods to initialize
        /// <summary>
        /// Appends one required-value rule per field, so calling this again would stack duplicate
        /// rules and messages. SapOrder and SapOrderItem hold ints and use IsNumberRequiredRule;
        /// the other fields hold strings and use IsNotNullOrEmptyRule.
        /// </summary>
        private void AddValidationRules()
        {
            ContextData.UnitName.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelUnitNameRequired
            });

            ContextData.FinalLocation.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelFinalLocationRequired
            });

            ContextData.DestinationName.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelDestinationNameRequired
            });

            ContextData.OriginLocation.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelOriginLocationRequired
            });

            ContextData.ShipmentDocument.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelShipmentDocumentRequired
            });

            ContextData.SapOrder.Validations.Add(new IsNumberRequiredRule<int>
            {
                ValidationMessage = LenguageResource.LabelSapOrderRequired
            });

            ContextData.SapOrderItem.Validations.Add(new IsNumberRequiredRule<int>
            {
                ValidationMessage = LenguageResource.LabelSapOrderItemRequired
            });

            ContextData.Order.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelOrderRequired
            });

            ContextData.Item.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelItemRequired
            });

            ContextData.ProductFamily.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelFamilyRequired
            });

            ContextData.OrderItem.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelOrderItemRequired
            });

            ContextData.Comment.Validations.Add(new IsNotNullOrEmptyRule<string>
            {
                ValidationMessage = LenguageResource.LabelCommentRequired
            });
        }

        /// <summary>
        /// Puts the page into its default inbound state. HideContentsTypeTally clears every flag
        /// first, so setting InboundTallyVisible to true is a real change and triggers
        /// LoadFieldsInbount.
        /// </summary>
        private void InitComponents()
        {
            HideContentsTypeTally();
            ClearMaterialReference();

            TextMainButton = LenguageResource.ButtonCreateTally;
            InboundTallyVisible = true;
            ContextData.IsCreateTallyPage = true;
            CurrentTally = TypeTally.InboudTally;
            TallytypeTitle = LenguageResource.LabelInboudTally.ToString();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Holds the key of the field that is waiting for a scan. It is kept until the next Scann
        /// call, so any scan result is routed to the last field requested.
        /// </summary>
        private string ContextDataToScann;
        /// <summary>
        /// The key is stored before the camera opens because the result arrives later, through
        /// navigation, with no reference back to the field.
        /// </summary>
        private async void Scann(string field)
        {
            ContextDataToScann = field;
            await OpenCamera();
        }

        /// <summary>
        /// Asks for camera permission, then checks it through PermisionsManager and returns
        /// silently if it was not granted. The scanner page receives IsTallyView = false. ICognex
        /// is registered on every call. A CognexIsReady result of 0 opens CameraCognexPage; any
        /// other value opens CammeraScannerPage.
        /// </summary>
        private async Task OpenCamera()
        {
            var permissionsManager = new PermisionsManager(_dialogService);

            await Permissions.RequestAsync<Permissions.Camera>();

            if (!await permissionsManager.IsCameraPermissionGranted())
            {
                return;
            }

            NavigationParameters _navParms = new NavigationParameters();

            _navParms.Add("IsTallyView", false);

            DependencyService.Register<ICognex>();

            if(DependencyService.Get<ICognex>().CognexIsReady() == 0)
            await _navigationService.NavigateAsync("CameraCognexPage", _navParms);
            else
            await _navigationService.NavigateAsync("CammeraScannerPage", _navParms);
        }

        /// <summary>
        /// Scan results can also arrive through this override. requestCode and resultCode play no
        /// part, and the data string goes straight to SetScannResultToProperty.
        /// </summary>
        public override void GetResultData(int requestCode, int resultCode, string data)
        {
            try
            {
                SetScannResultToProperty(data);
            }
            catch(Exception ex)
            {
                PlayErrorSound();
            }            
        }

        /// <summary>
        /// When GetBaptizerProfileId returns -1, _productFamilies keeps its previous contents.
        /// Otherwise it is replaced by the profile's catalog plus a fixed LANDING JOINTS entry with
        /// code "31", then sorted by description. For example, [X-OVER, COUPLING] becomes
        /// [COUPLING, LANDING JOINTS, X-OVER].
        /// </summary>
        private void LoadProductFamilies()
        {
            //by profile search in catalog.product family by URC BaPTIZER PROFILES
            var urcBaptizerProfileId = GetBaptizerProfileId();
            if(urcBaptizerProfileId != -1) 
            {
                ContextData._productFamilies = Catalogs.GetProductFamiliesByProfile(urcBaptizerProfileId);
                ProductFamily productLandingJoint = new ProductFamily("31", "LANDING JOINTS", "8", true);
                ContextData._productFamilies.Add(productLandingJoint);
                ContextData._productFamilies = ContextData._productFamilies.OrderBy(f => f.Description).ToList();
            }
        }

        /// <summary>
        /// The full creator permission is checked first, so it wins when both are enabled. -1 means
        /// neither permission is enabled.
        /// </summary>
        private int GetBaptizerProfileId()
        {
            if (LockedActions.UrcCreatorFullEnabled())
                return Permission.URC_CREATOR_FULL.Value;

            if (LockedActions.UrcCreatorAccesoriesEnabled())
                return Permission.URC_CREATOR_ACCESORIES.Value;

            return (-1);
        }

        /// <summary>
        /// Sends the families to GenericListPage as a JSON object that maps code to description.
        /// ToDictionary throws if two families share a code. The chosen pair comes back as
        /// ItemSelected and is handled in OnNavigatedTo.
        /// </summary>
        private async Task SearchProductFamily()
        {

            NavigationParameters _navParms = new NavigationParameters();

            _navParms.Add("ItemsList", JsonConvert.SerializeObject(ContextData._productFamilies.ToDictionary(k => k.Code, v => v.Description)));
            _navParms.Add("RequestCode", 1);

            await Task.Delay(100);
            await _navigationService.NavigateAsync("GenericListPage", _navParms);
        }

        /// <summary>
        /// Static, so every instance shares it. GotoDynamicFields and CheckSapOprder overwrite it
        /// with the latest order lookup.
        /// </summary>
        public static List<ProductAttribute> InfoSAP { get; set; }

        /// <summary>
        /// Zero-pads the order to 10 characters and the item to 5 for "Purchase Order", or to 6 for
        /// any other type. For example, order "1234" becomes "0000001234" and item "10" becomes
        /// "00010" or "000010". With-reference segment 1 takes the order type from the reference
        /// picker. IsEditInfo is true when the selected order type does not consume the service.
        /// </summary>
        private async Task GotoDynamicFields()
        {
            IsBusy = true;
            try
            {
                string _so = ContextData.Order.Value?.PadLeft(10, '0');

                bool IsEditInfo = !ContextData.OrderTypeListSelected.ConsumeService;

                OrderType _ot;
                if (ContextData.WithReferenceSelectedSegment.Equals(1)) _ot = ContextData.OrderTypeReferenceListSelected;
                else _ot = ContextData.OrderTypeListSelected;

                string _soi = _ot.Name.Equals("Purchase Order") ? ContextData.Item.Value?.PadLeft(5, '0') : ContextData.Item.Value?.PadLeft(6, '0');

                InfoSAP = null;
                // The lookup runs only for service-backed order types or with-reference mode.
                // Otherwise InfoSAP stays null and the tally is built from the typed entries
                // alone.
                if (ContextData.OrderTypeListSelected.ConsumeService || ContextData.WithReferenceSelectedSegment.Equals(1))
                {
                    InfoSAP = await WSClient.GetInformationOrderSAP(_ot, _so, _soi);

                    // If the response has no PRODUCT_FAMILIES attribute, the later DSTCode read
                    // throws, and the catch shows the product-family error.
                    ProductAttribute productFamilySAP = InfoSAP.Where(p => p.AttributeId.Equals("PRODUCT_FAMILIES")).FirstOrDefault();                    

                    ContextData.ProductFamilySeleted = new ProductFamily();
                    ContextData.ProductFamilySeleted = ContextData._productFamilies.Where(pf => pf.Code.Equals(productFamilySAP.DSTCode)).FirstOrDefault();

                    // A family code missing from the locally loaded _productFamilies is reported
                    // as an order item that was not found.
                    if (ContextData.ProductFamilySeleted == null)
                    {
                        IsBusy = false;
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_order_item_not_found);
                        return;
                    }

                    // This check applies only to existing-URC mode (segment 0) and these three
                    // families. Only operation id 2 is blocked; other operations carry on to the
                    // tally.
                    if (ContextData.WithReferenceSelectedSegment.Equals(0) && //Only apply for Existing URC
                        (ContextData.ProductFamilySeleted.Description.Equals("X-OVER") ||
                        ContextData.ProductFamilySeleted.Description.Equals("COMBINATION COUPLING") ||
                        ContextData.ProductFamilySeleted.Description.Equals("REDUCTION NIPPLE")))
                    {
                        IsBusy = false;
                        if (OperationListSelected.Id == 2)
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, XOverCannotBeRepairedAndRetheadedAlert);
                            return;
                        }
                    }
                }

                // The TallyMarking is written to the shared TallyPageViewModel.Tally before the
                // order data is checked, so it stays set even if the check below returns early.
                CreateTallyMarking();

                // When order data exists, the material reference is generated from it. If
                // IsInfoSapValid fails, the method returns without navigating; the finally block
                // still clears IsBusy.
                if (InfoSAP != null)
                {
                    //for TPY and URCC with reference
                    MatReferenceDisplay = GenerateMaterialReference(InfoSAP);

                    //validations for new validations of SAP
                    if (!IsInfoSapValid(InfoSAP))
                        return;

                    TallyPageViewModel.Tally.ReferenceTube = MatReferenceDisplay;
                }

                if (TallyPageViewModel.Tally == null)
                    return;

                // Boolean.ToString stores the setting as "True" or "False".
                PipeTracerShared.Utilities.Settings.Put("IS_EDIT_INFO_SAP", IsEditInfo.ToString());
                FirebaseLogger.SendTallyOperation(TallyPageViewModel.Tally.Type);
                await _navigationService.NavigateAsync("BaptizerDynamicPage");
            }
            catch (Exception ex)
            {
                // Errors are sorted by message text. A message containing "500" and, ignoring
                // case, "INTERNAL SERVER ERROR" is shown as a missing order item; any other error
                // gets the product-family message.
                if (ex.Message.Contains("500") && ex.Message.ToUpper().Contains("INTERNAL SERVER ERROR"))
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_order_item_not_found);
                }
                else
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_baptizer_error_getting_product_familiy);
                }
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the busy-gated
                // commands become available again.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Order and item are passed only for order types that consume the service; otherwise they
        /// are empty strings. The operation id is cast straight to BaptizerOperationType, so
        /// catalog ids must match the enum values.
        /// </summary>
        private void CreateTallyMarking()
        {
            TallyPageViewModel.Tally = new TallyMarking(
                        ContextData.OrderTypeListSelected.ConsumeService ? ContextData.Order.Value : string.Empty,
                        ContextData.OrderTypeListSelected,
                        ContextData.OrderTypeListSelected.ConsumeService ? ContextData.Item.Value : string.Empty,
                        ContextData.Comment.Value,
                        ContextData.ProductFamilySeleted,
                        (BaptizerOperationType)OperationListSelected.Id);
        }

        /// <summary>
        /// A non-null TallyPageViewModel.ReferenceTube marks the tally as built with a reference:
        /// CodeRead becomes the reference tube and the with-reference flag becomes 1. Otherwise
        /// they are an empty string and 0.
        /// </summary>
        private async Task GotoTally()
        {
            Tally _tally = null;
            string _refTube = string.Empty;
            int _withReference = 0;

            if (TallyPageViewModel.ReferenceTube != null)
            {
                _refTube = CodeRead;
                _withReference = 1;
            }

            // Each TypeTally case builds its own subclass from its own ContextData fields. A value
            // matching no case leaves _tally null.
            switch (CurrentTally)
            {
                case TypeTally.InboudTally:
                    _tally = new TallyIn(
                         ContextData.TransportListSelected,
                         ContextData.UnitName.Value,
                         ContextData.FinalLocation.Value,
                         _refTube,
                         _withReference);
                    break;
                case TypeTally.OutboundTally:
                    _tally = new TallyOut(
                        ContextData.DestinationtListSelected,
                        ContextData.DestinationName.Value,
                        ContextData.OriginLocation.Value,
                        _refTube,
                        _withReference,
                        ContextData.ShipmentDocument.Value,
                        ContextData.SapOrder.Value,
                        ContextData.SapOrderItem.Value,
                        ContextData.TruckPlate.Value,
                        ContextData.IsThirdPartyYard);
                    break;
                case TypeTally.InspectionTally:
                    _tally = new TallyInspection(
                                ContextData.OrderItem.Value,
                                ContextData.Comment.Value,
                                _refTube,
                                _withReference);
                    break;
                case TypeTally.UrcCreationTally:
                    _tally = new TallyMarking(
                         ContextData.OrderTypeListSelected.ConsumeService ? ContextData.Order.Value : string.Empty,
                         ContextData.OrderTypeListSelected,
                         ContextData.OrderTypeListSelected.ConsumeService ? ContextData.Item.Value : string.Empty,
                         ContextData.Comment.Value,
                         ContextData.ProductFamilySeleted,
                         (BaptizerOperationType)OperationListSelected.Id);
                    break;
            }


            // For third-party yards, CheckSapOprder must succeed first. It returns true only for a
            // TallyOut whose order data is valid. The reference tube is then replaced with the
            // MatReferenceDisplay generated during that check.
            if (ContextData.IsThirdPartyYard)
            {
                if (!await CheckSapOprder(_tally)) { return; }
                _tally.ReferenceTube = MatReferenceDisplay;
            }

            // The tally is shared and logged only after Tallys accepts it. The "../" prefix makes
            // Prism remove this page as TallyPage is pushed.
            if (Tallys.AddNewTally(_tally))
            {
                TallyPageViewModel.Tally = _tally;
                FirebaseLogger.SendTallyOperation(_tally.Type);
                await _navigationService.NavigateAsync("../TallyPage");
            }
            else
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_creating_tally);
            }
        }

        /// <summary>
        /// Picks the order type from the leading digits of SapOrder. "39" is tested before "3", so
        /// 3912345 becomes Stock Transfer Order (id 5) and 3000123 becomes Sales Order. Prefixes
        /// "003", "006" and "6", and any other value, also resolve to the catalog's Sales Order
        /// entry.
        /// </summary>
        private async Task<bool> CheckSapOprder(Tally tally)
        {
            try
            {
                IsBusy = true;
                if (tally is TallyOut _tallyOut)
                {
                    List<OrderType> _catalog = Catalogs.GetOrderType();
                    OrderType _orderType = _catalog.Where(o => o.Name.Equals("Sales Order")).FirstOrDefault();

                    if (_tallyOut.SapOrder.ToString().StartsWith("39"))
                    {
                        _orderType = new OrderType(5, "Stock Transfer Order", true);
                    }
                    else if (_tallyOut.SapOrder.ToString().StartsWith("003") || _tallyOut.SapOrder.ToString().StartsWith("3"))
                    {
                        _orderType = _catalog.Where(o => o.Name.Equals("Sales Order")).FirstOrDefault();
                    }
                    else if (_tallyOut.SapOrder.ToString().StartsWith("006") || _tallyOut.SapOrder.ToString().StartsWith("6"))
                    {
                        _orderType = _catalog.Where(o => o.Name.Equals("Sales Order")).FirstOrDefault();
                    }

                    InfoSAP = await WSClient.GetInformationOrderSAP(_orderType, _tallyOut.SapOrder.ToString(), _tallyOut.SapOrderItem.ToString());

                    //for TPY
                    MatReferenceDisplay = GenerateMaterialReference(InfoSAP);                    

                    // An invalid lookup yields an error that names the shipment document, order
                    // and item. Literal backslash-n sequences in the resource text are turned into
                    // real line breaks.
                    if (!IsInfoSapValid(InfoSAP))
                    {
                        var msg = string.Format(LenguageResource.Text_order_item_not_foundTPY, _tallyOut.ShipmentDocument, _tallyOut.SapOrder, _tallyOut.SapOrderItem);
                        msg = msg.Replace(@"\n", Environment.NewLine);
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.Error, msg);
                        return false;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Network failure is recognised by this exact message text; every other exception
                // gets the generic tally-creation error.
                if (ex.Message == "Device is not connected to any network")
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, SecureHttpShared.SecureHttpConstants.NetworkConnectionError);
                    return false;
                }

                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_creating_tally);
                return false;
            }
            finally
            {
                IsBusy = false;
            }

            // Reached when the tally is not a TallyOut, because the try block then ends without
            // returning.
            return false;
        }

        /// <summary>
        /// Any rotation other than 0 flips back to 0. The menu visibility is inverted on its own,
        /// without regard to the arrow.
        /// </summary>
        private void OpenMenu()
        {
            RotationArrow = RotationArrow == 0 ? 180 : 0;
            IsVisibleYardMenu = !IsVisibleYardMenu;
        }

        /// <summary>
        /// Hides every panel, then shows the one named by the key. An unrecognised key leaves all
        /// panels hidden and CurrentTally unchanged. In the URC case, setting OperationListSelected
        /// first filters OrderTypeList by operation id. The next lines then overwrite it with the
        /// full catalog, select its last entry and reset the reference segment to 0.
        /// </summary>
        private void ShowTypeTally(string typeTally)
        {
            HideContentsTypeTally();
            TextMainButton = LenguageResource.ButtonCreateTally;

            switch (typeTally)
            {
                case "InboundTally":
                    TallytypeTitle = LenguageResource.LabelInboudTally;
                    InboundTallyVisible = true;
                    CurrentTally = TypeTally.InboudTally;
                    break;
                case "OutboundTally":
                    TallytypeTitle = LenguageResource.LabelOutboundTally;
                    OutboundTallyVisible = true;
                    CurrentTally = TypeTally.OutboundTally;
                    break;
                case "UrcCreationTally":
                    {
                        TextMainButton = LenguageResource.ButtonContinue;
                        TallytypeTitle = LenguageResource.LabelURCCreation;
                        OperationList = new ObservableCollection<BaptizerOperation>(Catalogs.GetBaptizerOperations());
                        // First() throws if the operations catalog is empty.
                        OperationListSelected = OperationList.First();

                        ContextData.OrderTypeList = new ObservableCollection<OrderType>(Catalogs.GetOrderType());
                        ContextData.WithReferenceSelectedSegment = 0;
                        ContextData.OrderTypeListSelected = ContextData.OrderTypeList?.LastOrDefault();
                        LoadProductFamilies();
                        URCCReationVisible = true;
                        CurrentTally = TypeTally.UrcCreationTally;
                        break;
                    }

                case "InspectionTally":
                    TallytypeTitle = LenguageResource.LabelInspectionTally;
                    InspectionTallyVisible = true;
                    CurrentTally = TypeTally.InspectionTally;
                    break;
            }
        }

        /// <summary>
        /// Resets the arrow, menu and every tally panel. The URC menu item is only ever switched on
        /// here, never off.
        /// </summary>
        private void HideContentsTypeTally()
        {
            RotationArrow = 0;
            IsVisibleYardMenu = false;
            InboundTallyVisible = false;
            OutboundTallyVisible = false;
            URCCReationVisible = false;
            if (LockedActions.UrcCreatorFullEnabled() || LockedActions.UrcCreatorAccesoriesEnabled())
                URCCReationItemMenuVisible = true;
            InspectionTallyVisible = false;
        }

        /// <summary>
        /// Defaults the transport to the last catalog entry, or to null if the catalog is empty.
        /// </summary>
        private void LoadFieldsInbount()
        {
            ContextData.TransportList = new ObservableCollection<Transport>(Catalogs.GetTransports());
            ContextData.TransportListSelected = ContextData.TransportList?.LastOrDefault();
        }

        /// <summary>
        /// Unlike inbound, defaults to the first destination, or to null if the list is empty.
        /// </summary>
        private void LoadFieldsOutbount()
        {
            ContextData.DestinationtList = new ObservableCollection<Destination>(Catalogs.GetDestinations());
            ContextData.DestinationtListSelected = ContextData.DestinationtList?.FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Both keys are checked separately, so one navigation can carry a list selection and a
        /// scan result together.
        /// </summary>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            //Reciver Data from List Select
            if (parameters.ContainsKey("ItemSelected"))
            {
                // Throws if RequestCode is missing or not an int. If no family matches the
                // selected code, ProductFamilySeleted becomes null and the Description read that
                // follows throws.
                int requestCode = (int)parameters["RequestCode"];
                KeyValuePair<string, string> ItemSelected = (KeyValuePair<string, string>)parameters["ItemSelected"];
                var selectedproductFamilyId = ItemSelected.Key;
                ContextData.ProductFamilySeleted = ContextData._productFamilies.Where(pf => pf.Code == selectedproductFamilyId).FirstOrDefault();
                ContextData.ProductFamily.Value = ContextData.ProductFamilySeleted.Description;
            }

            //Receving Data from Scanner
            if (parameters.ContainsKey("ScanResult"))
            {
                var barcodeResult = (string)parameters["ScanResult"];
                SetScannResultToProperty(barcodeResult);
            }
        }

        /// <summary>
        /// "NO READ" is dropped silently with no sound. Any other value plays the OK sound before
        /// routing, so an unknown key still sounds but stores nothing. Most keys are nameof
        /// property names. Origin location, however, uses the literal "OriginalLocation", which is
        /// not the property name. A null data string throws at Equals and ends in the error sound.
        /// </summary>
        private async void SetScannResultToProperty(string data)
        {
            try
            {
                if (data.Equals("NO READ")) //COGNEX
                {
                    return;
                }

                await PlayOkSound(false);

                switch (ContextDataToScann)
                {
                    case nameof(ContextData.UnitName):
                        ContextData.UnitName.Value = data;
                        break;
                    case nameof(ContextData.FinalLocation):
                        ContextData.FinalLocation.Value = data;
                        break;
                    case nameof(ContextData.DestinationName):
                        ContextData.DestinationName.Value = data;
                        break;
                    case "OriginalLocation":
                        ContextData.OriginLocation.Value = data;
                        break;
                    case nameof(ContextData.OrderItem):
                        ContextData.OrderItem.Value = data;
                        break;
                    case "MaterialReference":
                        await BuildMaterialReference(_dialogService, data, null);
                        break;
                    case "ThirdParty":
                        // Parse failures leave the third-party fields cleared, because
                        // ParseThirdPartyForm clears them before validating.
                        if (!await ParseThirdPartyForm(data))
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.ThirdPartyScanCodeError);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                PlayErrorSound();
            }
        }

        /// <summary>
        /// Resets the outbound and third-party fields and the material reference. The numeric order
        /// fields go to 0 and the text fields to empty.
        /// </summary>
        public void ClearFields()
        {
            ContextData.ShipmentDocument.Value = string.Empty;
            ContextData.SapOrder.Value = 0;
            ContextData.SapOrderItem.Value = 0;
            ContextData.TruckPlate.Value = string.Empty;
            ContextData.DestinationName.Value = string.Empty;
            ContextData.OriginLocation.Value = string.Empty;
            MatReferenceDisplay = string.Empty;
        }

        /// <summary>
        /// Expects exactly three comma-separated parts: document, order and item. For example,
        /// "SD1, 3900012, 10" gives "SD1", 3900012 and 10. An empty order or item passes the digit
        /// check, because All is true on empty strings, but then fails TryParse. Signs are rejected
        /// by the digit check, and values above int.MaxValue fail TryParse.
        /// </summary>
        private async Task<bool> ParseThirdPartyForm(string data)
        {
            ClearFields();

            if (string.IsNullOrWhiteSpace(data))
                return false;

            var scanResult = data.Split(',');
            if (scanResult.Length != 3)
                return false;

            var shipmentDocument = scanResult[0].Trim();
            var sapOrder = scanResult[1].Trim();
            var sapOrderItem = scanResult[2].Trim();

            if (string.IsNullOrEmpty(shipmentDocument))
                return false;
            if (!sapOrder.All(char.IsDigit))
                return false;
            if (!sapOrderItem.All(char.IsDigit))
                return false;
            if (!int.TryParse(sapOrder, out var sapOrderValue) || !int.TryParse(sapOrderItem, out var sapOrderItemValue))
                return false;

            // The fields are assigned only after all checks pass, so a rejected scan leaves them
            // as ClearFields left them.
            ContextData.ShipmentDocument.Value = shipmentDocument;
            ContextData.SapOrder.Value = sapOrderValue;
            ContextData.SapOrderItem.Value = sapOrderItemValue;

            return true;
        }
    }
}
