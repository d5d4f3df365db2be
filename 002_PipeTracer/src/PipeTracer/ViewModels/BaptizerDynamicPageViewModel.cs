/*
 * Drives a page of catalog-backed dynamic fields plus a scan box whose result lands in UrcRead. On
 * construction it reads the current tally (TallyPageViewModel.Tally, cast to TallyMarking) to
 * decide MpuIsVisible, so that static tally must already be set. Picking a field opens
 * GenericListPage with the field's Id as request code, and scanning opens one of two camera pages.
 * Both return through OnNavigatedTo: a chosen item is written to the matching entry in
 * BaptizerDynamicPage._dynamicFields and to BaptizerDynamicPage.code, while a scan is processed
 * into a tube whose Id becomes UrcRead. CanNavigate guards against opening two lists at once.
 */
using PipeTracer.CustomControllers;
using PipeTracer.Utilities;
using Newtonsoft.Json;
using PipeTracer.Views.Yard_Operations.Baptizer;
using PipeTracer.ViewModels;
using PipeTracerShared.Model;
using Prism;
using Prism.Ioc;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using BelreTo.Controls.CustomDialogs.Services;
using Prism.Mvvm;
using PipeTracer.Interfaces;

namespace PipeTracer.ViewModels
{
    public class BaptizerDynamicPageViewModel : ViewModelBase
    {
        private string _mulValue;
        public string mulValue
        {
            get { return _mulValue; }
            set
            {
                // Returning early on an equal value means no change notification is raised when
                // the same text is assigned again.
                if (string.Equals(_mulValue, value))
                {
                    return;
                }
                _mulValue = value;
                OnPropertyChanged(nameof(mulValue));
            }
        }
        private bool _MpuIsVisible;
        /// <summary>
        /// Written only by ShowMotherPipeUrc, which runs once from the constructor.
        /// </summary>
        public bool MpuIsVisible
        {
            get
            {
                return _MpuIsVisible;
            }
            set
            {
                if (_MpuIsVisible == value)
                {
                    return;
                }
                _MpuIsVisible = value;
                OnPropertyChanged(nameof(MpuIsVisible));
            }
        }
        private Command<string> _ScannCommand;
        public Command<string> ScannCommand
        {
            get
            {
                return _ScannCommand;
            }
            set
            {
                if (Equals(ScannCommand, value))
                {
                    return;
                }
                _ScannCommand = value;
                OnPropertyChanged(nameof(ScannCommand));
            }
        }
        private Command<DynamicField> _OpenGenericListCommand;
        public Command<DynamicField> OpenGenericListCommand
        {
            get
            {
                return _OpenGenericListCommand;
            }
            set
            {
                if (Equals(OpenGenericListCommand, value))
                {
                    return;
                }
                _OpenGenericListCommand = value;
                OnPropertyChanged(nameof(OpenGenericListCommand));
            }
        }
        private string _UrcRead;
        /// <summary>
        /// Filled either by GetResultData with the raw data string or by OnNavigatedTo with the Id
        /// of the processed tube.
        /// </summary>
        public string UrcRead
        {
            get { return _UrcRead; }
            set
            {
                if (string.Equals(_UrcRead, value))
                {
                    return;
                }
                _UrcRead = value;
                OnPropertyChanged(nameof(UrcRead));
            }
        }
        // Variables
        public INavigationService _navigationService;
        public IDialogService _dialogService;
        public ProductFamily _productFamilySelected;
        public static Code code;
        /// <summary>
        /// ConfigureControls runs here, so the tally and its selected product family must exist
        /// before this view model is resolved, or the casts and member reads throw.
        /// </summary>
        public BaptizerDynamicPageViewModel(INavigationService navigationService, Interfaces.IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ConfigureControls();
            RegisterCommands();
        }

        private void RegisterCommands()
        {
            // Scann ignores the string argument; the command only opens the camera.
            ScannCommand = new Command<string>(Scann);
            // The can-execute check reads CanNavigate, and SelectValueFromList repeats the same
            // guard.
            OpenGenericListCommand = new Command<DynamicField>((obj) =>
            {
                SelectValueFromList(obj);
            }, x => CanNavigate);
        }

        private void SelectValueFromList(DynamicField selectedField)
        {
            if (!CanNavigate)
            {
                return;
            }

            // Cleared before navigating so a second tap cannot open another list;
            // ShowSelectItenFromListActivity sets it back once navigation returns.
            CanNavigate = false;
            var catalogItems = Catalogs.GetItems(selectedField.TableName);
            // Maps catalog Code to Description. ToDictionary throws if two catalog items share a
            // Code.
            var oneDictionary = catalogItems.ToDictionary(k => k.Code, v => v.Description);
            // The field Id is the request code, which OnNavigatedTo uses to find the field again.
            ShowSelectItenFromListActivity(oneDictionary, selectedField.Id);
        }

        private async void ShowSelectItenFromListActivity(Dictionary<string, string> items, int requestCode)
        {
            await SearchItemGenericList(items, requestCode);
            CanNavigate = true;
        }

        private async void Scann(string field)
        {
            await OpenCamera();
        }

        /// <summary>
        /// Plays the OK sound before storing the data. An exception from either step plays the
        /// error sound instead.
        /// </summary>
        public override async void GetResultData(int requestCode, int resultCode, string data)
        {
            try
            {
                await PlayOkSound(false);
                UrcRead = data;
            }
            catch (Exception)
            {
                PlayErrorSound();
            }

        }

        private void ConfigureControls()
        {
            _productFamilySelected = ((TallyMarking)TallyPageViewModel.Tally).ProductFamilySelected;

            ShowMotherPipeUrc();
        }

        private void ShowMotherPipeUrc()
        {

            var isConsumeService = ((TallyMarking)TallyPageViewModel.Tally).OrderType.ConsumeService;
            MpuIsVisible = false;

            // Only one combination shows the section: ConsumeService false and Mpuvisible true.
            // Every other combination leaves it hidden.
            if (!isConsumeService && _productFamilySelected.Mpuvisible)
            {
                MpuIsVisible = true;
            }
        }

        public async Task SearchItemGenericList(Dictionary<string, string> items, int requestCode)
        {
            // The dictionary goes over as a JSON string, and RequestCode travels with it so the
            // reply can be matched to its field.
            NavigationParameters navigationParams = new NavigationParameters
                {
                    { "ItemsList", JsonConvert.SerializeObject(items) },
                    { "RequestCode", requestCode }
                };


            await Task.Delay(100);
            await _navigationService.NavigateAsync($"GenericListPage", navigationParams);
        }

        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            if (parameters.ContainsKey("ItemSelected"))
            {
                // RequestCode is unboxed with a direct cast, so the returning page must send it as
                // an int alongside ItemSelected.
                var requestCode = (int)parameters["RequestCode"];
                var key = ((KeyValuePair<string, string>)parameters["ItemSelected"]).Key;
                var value = ((KeyValuePair<string, string>)parameters["ItemSelected"]).Value;
                var dynamicField = BaptizerDynamicPage._dynamicFields.Where(item => item.Id == requestCode).FirstOrDefault();

                // An Id with no matching field, or an item with a null description, is ignored.
                if (dynamicField == null || value == null)
                {
                    return;
                }

                
                // The BOX rule for make-up loss applies only when the dataset version parses to 13
                // and the changed field is one of the two configuration-end aliases.
                if (GetDatasetVersion() == 13 
                    && (dynamicField.Alias == "ConfigurationEnd" || dynamicField.Alias == "ConfigurationEnd2"))
                {
                    HandleConfigurationEndChange(dynamicField.Alias, value);
                }

                CustomEntry ce = (dynamicField.ControlEditText as CustomEntry);


                // Clearing the entry first means assigning the description below is a real text
                // change, even if the same item is picked again.
                ce.Text = string.Empty;
                // The code field and the dynamic field store the catalog key, while the entry
                // shows its description.
                BaptizerDynamicPage.code.GetCodefieldByAlias(dynamicField.Alias).SetData(key);

                dynamicField.Value = key;

                ce.Text = value;
            }

            if (parameters.ContainsKey("ScanResult"))
            {
                var scannRresult = (string)parameters["ScanResult"];
                // The "NO READ" result stops here without any sound or tube processing.
                if (scannRresult.Equals("NO READ"))
                {
                    return;
                }

                await PlayOkSound(false);
                Tube tube = await ProccessSingleTube(scannRresult, false);
                // UrcRead takes the tube's Id, not the raw scanned string.
                UrcRead = tube.Id;
            }
        }
        private void HandleConfigurationEndChange(string fieldAlias, string value)
        {
            // ConfigurationEnd pairs with MakeUpLoss and ConfigurationEnd2 with MakeUpLoss2.
            string makeUpLossAlias = fieldAlias == "ConfigurationEnd" ? "MakeUpLoss" : "MakeUpLoss2";
            var makeUpLoss = BaptizerDynamicPage._dynamicFields.FirstOrDefault(m => m.Alias == makeUpLossAlias);
            if (makeUpLoss == null) return;

            CustomEntry makeUpLossEntry = (CustomEntry)makeUpLoss.ControlEditText;
            var isValueBox = value.Equals("BOX");
            // Choosing BOX forces the make-up loss to "0" and locks the entry. Any other value
            // keeps the current text and unlocks it.
            makeUpLossEntry.Text = isValueBox ? "0" : makeUpLossEntry.Text;
            makeUpLossEntry.IsEnabled = !isValueBox;
            makeUpLossEntry.IsReadOnly = isValueBox;
        }

        private int GetDatasetVersion()
        {
            // A failed parse leaves 0, so a missing or non-numeric version never matches 13.
            int.TryParse(((TallyMarking)TallyPageViewModel.Tally).ProductFamilySelected.DatasetVersion, out int datasetVersion);
            return datasetVersion;
        }

        private async Task OpenCamera()
        {
            PermisionsManager permisionsManager = new PermisionsManager(_dialogService);
            bool cameraPermission = await permisionsManager.IsCameraPermissionGranted();

            // Without camera permission nothing happens.
            if (!cameraPermission)
            {
                return;
            }

            NavigationParameters navigationParams = new NavigationParameters
            {
                {"IsTallyView", false}
            };
            DependencyService.Register<ICognex>();

            // A return of 0 from CognexIsReady opens CameraCognexPage, and any other value opens
            // CammeraScannerPage. Both receive IsTallyView set to false.
            if (DependencyService.Get<ICognex>().CognexIsReady() == 0)
            {
                await _navigationService.NavigateAsync($"CameraCognexPage", navigationParams);
            }
            else
            {
                await _navigationService.NavigateAsync($"CammeraScannerPage", navigationParams);
            }
        }
    }
}
