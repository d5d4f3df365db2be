/*
 * A popup view model that lets the user enter a new overall length for a tube, check it, convert
 * it to system units and send it with the order data and the device location to OrderUpdate_Azure.
 * Initialize copies the navigation parameters into properties and subscribes to "AlrinorRead"
 * messages, which fill the length entry. The edit command runs LenghtValidation and then
 * UpdateDataTube. UpdateDataTube turns the web client's success and error callbacks into an
 * awaited bool. Only a 200 status leads back to the calling page, with "SuccessUpdatingRaR" and
 * the updated tube as "TransformedTube".
 */
using Prism.Navigation;
using Prism.Services;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using PipeTracer.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Location = Xamarin.Essentials.Location;
using Prism.Ioc;
using PipeTracer.Interfaces;
using System.Threading;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud;
using PipeTracer.Globalization;
using PipeTracerShared.Model.DataBase;
using BelreTo.Controls.CustomDialogs.Services;
using Newtonsoft.Json;

using System.Text.RegularExpressions;

namespace PipeTracer.ViewModels.Popups
{
    public class EditRepairAndRethreadingPageViewModel : ViewModelBase
    {
        #region ----- Private Members ------
        /// <summary>
        /// Used by ClosePopUp and by the successful edit to leave the popup with GoBackAsync.
        /// </summary>
        public INavigationService _navigationService;
        private IDialogService _dialogService;

        Tube _tube;
        public Tube Tube
        {
            get => _tube;
            set
            {
                // Skips the change notification when the same or an equal tube is assigned.
                if (Equals(_tube, value))
                    return;

                _tube = value;
                RaisePropertyChanged();
            }
        }

        List<AdditionalData> _additionalDataTube;
        public List<AdditionalData> AdditionalDataTube
        {
            get => _additionalDataTube;
            set
            {
                if (Equals(AdditionalDataTube, value))
                    return;

                _additionalDataTube = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the typed length text, or the reading written by the "AlrinorRead" handlers.
        /// LenghtValidation checks this raw text before any conversion.
        /// </summary>
        string _newOvLenLengthValue;
        public string NewOvLenLengthValue
        {
            get => _newOvLenLengthValue;
            set
            {
                if (string.Equals(_newOvLenLengthValue, value, StringComparison.Ordinal))
                    return;

                _newOvLenLengthValue = value;
                RaisePropertyChanged();
            }
        }

        CodeField _tempOverallLengthField;
        /// <summary>
        /// Built once, on first use, from the "OverallLength" code field's length, units and unit
        /// system. It is read only for its unit id and unit system when converting the entry. A
        /// null result from GetCodeFieldByAlias would throw NullReferenceException at
        /// tempField.Length.
        /// </summary>
        CodeField TempOverallLengthField
        {
            get
            {
                if (_tempOverallLengthField == null)
                {
                    CodeField tempField = DbAdapter.Instance.GetCodeFieldByAlias("OverallLength");
                    _tempOverallLengthField = new FieldOverallLength(0, "", "", tempField.Length, 0, 0, tempField.Units, 1, 1, 0, "", "", "", tempField.UnitSystem, 1);
                }
                return _tempOverallLengthField;
            }
        }

        string _order;
        /// <summary>
        /// Order, Item, ManufacturingNorm, Connection and RecommendedThreadCompound come from
        /// navigation parameters and are passed unchanged to OrderUpdate_Azure.
        /// </summary>
        public string Order
        {
            get => _order;
            set
            {
                if (string.Equals(_order, value, StringComparison.Ordinal))
                    return;

                _order = value;
                OnPropertyChanged();
            }
        }

        string _item;
        public string Item
        {
            get => _item;
            set
            {
                if (string.Equals(_item, value, StringComparison.Ordinal))
                    return;

                _item = value;
                OnPropertyChanged();
            }
        }

        string _manufacturingNorm;
        public string ManufacturingNorm
        {
            get => _manufacturingNorm;
            set
            {
                if (string.Equals(_manufacturingNorm, value, StringComparison.Ordinal))
                    return;

                _manufacturingNorm = value;
                OnPropertyChanged();
            }
        }

        string _connection;
        public string Connection
        {
            get => _connection;
            set
            {
                if (string.Equals(_connection, value, StringComparison.Ordinal))
                    return;

                _connection = value;
                OnPropertyChanged();
            }
        }

        string _makeUpLoss;
        /// <summary>
        /// Sent with the update, and after a successful update also written into the tube's
        /// "MakeUpLoss" code field.
        /// </summary>
        public string MakeUpLoss
        {
            get => _makeUpLoss;
            set
            {
                if (string.Equals(_makeUpLoss, value, StringComparison.Ordinal))
                    return;

                _makeUpLoss = value;
                OnPropertyChanged();
            }
        }

        string _recommendedThreadCompound;
        public string RecommendedThreadCompound
        {
            get => _recommendedThreadCompound;
            set
            {
                if (string.Equals(_recommendedThreadCompound, value, StringComparison.Ordinal))
                    return;

                _recommendedThreadCompound = value;
                OnPropertyChanged();
            }
        }


        string _unitMeasure;
        /// <summary>
        /// Fixed in the constructor as "m" or "ft" and used only to build the two length labels.
        /// </summary>
        public string UnitMeasure
        {
            get => _unitMeasure;
            set
            {
                if (string.Equals(_unitMeasure, value, StringComparison.Ordinal))
                    return;

                _unitMeasure = value;
                OnPropertyChanged();
            }
        }


        string _ovlenTubeLabel;
        public string OvlenTubeLabel
        {
            get => _ovlenTubeLabel;
            set
            {
                if (string.Equals(_ovlenTubeLabel, value, StringComparison.Ordinal))
                    return;

                _ovlenTubeLabel = value;
                OnPropertyChanged();
            }
        }

        string _newOvLenLabel;
        public string NewOvLenLabel
        {
            get => _newOvLenLabel;
            set
            {
                if (string.Equals(_newOvLenLabel, value, StringComparison.Ordinal))
                    return;

                _newOvLenLabel = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region ----- Public Properties ------
        /// <summary>
        /// Each read of these properties creates a new Command wrapping the handler.
        /// </summary>
        public Command EditRepairAndRethreadingTubeCommand => new Command(EditRepairAndRethreadingTube);

        public Command ClosePopUpCommand => new Command(ClosePopUp);

        #endregion
        public EditRepairAndRethreadingPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            // With MIX_UNITS_SYSTEM on, the labels always show meters. Otherwise they show feet
            // only when the current unit system Id is 2.
            if (Settings.GetBool("MIX_UNITS_SYSTEM"))
            {
                UnitMeasure = "m"; 
            }
            else
            {
                UnitMeasure = UnitsSystems.Instance.Current.Id == 2 ? "ft" : "m";
            }
            // With "ft", for example, NewOvLenLabel becomes LabelNewValue followed by " (ft)".
            OvlenTubeLabel = string.Format(LenguageResource.LabelActualTotalLength, UnitMeasure);
            NewOvLenLabel = LenguageResource.LabelNewValue + " (" + UnitMeasure + ")";
        }
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);

            // Each parameter is optional; a missing key leaves the property as it was. The casts
            // throw InvalidCastException if a value has another type.
            if (parameters.ContainsKey("Tube"))
            {
                Tube = (Tube)parameters["Tube"];
            }
            if (parameters.ContainsKey("AdditionalData"))
            {
                // The additional data arrives as a JSON string and is deserialized into the list
                // that UpdateDataTube forwards.
                string additionalDataCenter = (string)parameters["AdditionalData"];
                AdditionalDataTube = JsonConvert.DeserializeObject<List<AdditionalData>>(additionalDataCenter);
            }
            if (parameters.ContainsKey("Order"))
            {
                Order = (string)parameters["Order"];
            }
            if (parameters.ContainsKey("Item"))
            {
                Item = (string)parameters["Item"];
            }
            if (parameters.ContainsKey("ManufacturingNorm"))
            {
                ManufacturingNorm = (string)parameters["ManufacturingNorm"];
            }
            if (parameters.ContainsKey("Connection"))
            {
                Connection = (string)parameters["Connection"];
            }
            if (parameters.ContainsKey("MakeUpLoss"))
            {
                MakeUpLoss = (string)parameters["MakeUpLoss"];
            }
            if (parameters.ContainsKey("RecommendedThreadCompound"))
            {
                RecommendedThreadCompound = (string)parameters["RecommendedThreadCompound"];
            }
            // Subscriptions are made last, after every property has been filled from the
            // parameters.
            RegisterMessages();
        }
        void RegisterMessages()
        {
            // Removing both subscriptions first means a repeated Initialize does not leave two
            // handlers that would both write the length.
            UrRegisterMessages();

            // Normalises a reading to dot decimals and keeps its first six characters; Substring
            // throws on shorter text. For example, "4,56789" becomes "4.5678", which parses below
            // 10 and is shown as "4.568". "12.3456" becomes "12.345" and is kept as is because it
            // is not below 10. Text that does not parse is also kept unchanged.
            MessagingCenter.Instance.Subscribe<EditRepairAndRethreadingPageViewModel, string>(this, "AlrinorRead", (sender, alrinorRead) =>
            {
                alrinorRead = alrinorRead.Replace(",", ".").Substring(0, 6);
                double result;
                if (double.TryParse(alrinorRead, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result) && result < 10)
                {
                    alrinorRead = result.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
                }
                NewOvLenLengthValue = alrinorRead;
            });

            // Does the same processing for readings published by TallyPageViewModel.
            MessagingCenter.Instance.Subscribe<TallyPageViewModel, string>(this, "AlrinorRead", (sender, alrinorRead) =>
            {
                alrinorRead = alrinorRead.Replace(",", ".").Substring(0, 6);
                double result;
                if (double.TryParse(alrinorRead, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result) && result < 10)
                {
                    alrinorRead = result.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
                }
                NewOvLenLengthValue = alrinorRead;
            });
        }

        void UrRegisterMessages()
        {
            MessagingCenter.Instance.Unsubscribe<EditRepairAndRethreadingPageViewModel, string>(this, "AlrinorRead");
            MessagingCenter.Instance.Unsubscribe<TallyPageViewModel, string>(this, "AlrinorRead");   
        }

        /// <summary>
        /// Goes back without parameters, so the caller gets no "SuccessUpdatingRaR" entry.
        /// </summary>
        async void ClosePopUp()
        {
            await _navigationService.GoBackAsync();
        }

        void EditRepairAndRethreadingTube()
        {
            // The update runs on the main thread, and the command returns before it finishes.
            Application.Current.Dispatcher.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    Logger.Info("EditRepairAndRethreadingTube()", "Init method.");
                    string newOvLenLengthValue = string.Empty;
                    bool UpdateSuccesfull = false;
                    // UpdateEnabled is checked only after the entry is valid. If either check
                    // fails, nothing is sent and the popup stays open. A failed validation has
                    // already shown its own dialog.
                    if (LenghtValidation(out newOvLenLengthValue) && LockedActions.UpdateEnabled())
                    {
                        Logger.Info("EditRepairAndRethreadingTube()", "Ready to call method UpdateDataTube() with new length: '" + newOvLenLengthValue + "'");
                        UpdateSuccesfull = await UpdateDataTube(newOvLenLengthValue);
                    }
                    // True only when the server answered with status 200.
                    if (UpdateSuccesfull)
                    {
                        // The code field lookup result is used without a null check.
                        Tube.Code.GetCodefieldByAlias("MakeUpLoss").SetData(MakeUpLoss);
                        Logger.Info("EditRepairAndRethreadingTube()", "Finish method succesfully, new MakeUpLoss: '"+ MakeUpLoss + "'");
                        NavigationParameters param = new NavigationParameters();
                        param.Add("SuccessUpdatingRaR", UpdateSuccesfull);
                        param.Add("TransformedTube", Tube);
                        await _navigationService.GoBackAsync(param);
                    }
                }
                catch (Exception ex)
                {
                    // Catches exceptions from validation and from UpdateDataTube, which rethrows
                    // its own, and shows them as a server communication error.
                    Logger.Error("UpdateDataTube()", "Error with the process. Exception: " + ex.Message);
                    await _dialogService.ShowStaticServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", ex.Message);
                }
            });
        }

        /// <summary>
        /// Runs three checks in order: the entry is not empty, it has the right format, and the
        /// tube accepts the converted length. The out value is set only after the format check. The
        /// dialogs are not awaited, so false returns while they are still showing.
        /// </summary>
        private bool LenghtValidation(out string length)
        {
            length = string.Empty;

            if (string.IsNullOrWhiteSpace(NewOvLenLengthValue))
            {
                _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_Enter_Length);
                return false;
            }

            // Accepts one or two integer digits with up to three decimals and a dot separator.
            // "9.5" and "12.345" pass; "123", "1.2345" and "1,5" fail.
            string pattern = @"^\d{1,2}(\.\d{1,3})?$";
            if (!Regex.IsMatch(NewOvLenLengthValue, pattern))
            {
                _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_NewLenght_Malformed);
                return false;
            }

            // If the conversion leaves 12.5 unchanged, the format gives "12.500", always with
            // three decimals. A value below 1, such as 0.5, gives ".500", with no leading zero.
            length = GetFormattedOverallLengthValue(NewOvLenLengthValue, "############.##0");
            if (!Tube.IsValidLengthChange(length))
            {
                ShowChangeLengthNotAllowedMessage();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The regex check has already passed, so parsing the text with the invariant culture
        /// succeeds. The number is converted from the temporary field's unit into the units system
        /// it reports.
        /// </summary>
        string GetFormattedOverallLengthValue(string length, string format)
        {
            return UnitsSystems.Instance.ConvertToSystemUnits(double.Parse(length, CultureInfo.InvariantCulture), TempOverallLengthField.GetUnit().Id, TempOverallLengthField.GetUnitsSystemToUse()).ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// With rethreading enabled, the limit shown is a fixed 2 m. Otherwise, with updates
        /// enabled, it is the MAX_CENTIMETERS_ALLOWED_TO_CORRECT_LENGTH setting in cm. If neither
        /// applies, the dialog shows empty text.
        /// </summary>
        private async void ShowChangeLengthNotAllowedMessage()
        {
            string text = string.Empty;
            if (LockedActions.RethreadingUpdateEnabled())
            {
                text = string.Format(LenguageResource.Text_cannot_correct_length_excedeed_max_allowed, " 2", " m");
            }
            else if (LockedActions.UpdateEnabled())
            { 
                text = string.Format(LenguageResource.Text_cannot_correct_length_excedeed_max_allowed, Settings.GetString("MAX_CENTIMETERS_ALLOWED_TO_CORRECT_LENGTH"), "cm");
            }
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, text);
        }

        /// <summary>
        /// Sets IsBusy, finds a location, sends the update and waits for one of the callbacks to
        /// complete taskSource. The result is true only for a 200 status.
        /// </summary>
        async Task<bool> UpdateDataTube(string newLength)
        {
            try
            {
                IsBusy = true;
                Logger.Info("UpdateDataTube()", "Init method UpdateDataTube, newLength: '" + newLength + "'");
                await Task.Delay(50);
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                // Tries the cached location first. Only if there is none does it make a fresh
                // request, with medium accuracy and a five second timeout.
                var location = await Geolocation.GetLastKnownLocationAsync();
                Logger.Info("UpdateDataTube()", string.Format("Getting Location first try..., location: '{0}'", location));
                if (location == null)
                {
                    try
                    {
                        var request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));
                        CancellationTokenSource cts = new CancellationTokenSource();
                        location = await Geolocation.GetLocationAsync(request, cts.Token);
                        Logger.Info("UpdateDataTube()", string.Format("Getting Location second try..., location: '{0}'", location));
                    }
                    catch (Exception ex1)
                    {
                        // A failed location request is logged and does not stop the update.
                        Logger.Error("UpdateDataTube", ex1.Message);
                    }
                }

                if (location == null)
                {
                    // Falls back to 0,0 so the update is still sent with coordinates.
                    location = new Location(0.0, 0.0);
                    Logger.Info("UpdateDataTube()", string.Format("Could not get, location: '{0}'", location));
                }

                // Removes the dot and left-pads to five digits. "12.500" becomes "12500", "9.500"
                // becomes "09500", and ".500" becomes "00500".
                newLength = newLength.Replace(".", "").PadLeft(5, '0');
                // Uses the OriginalData of the FormerCode detail, or an empty string when there is
                // no such detail.
                string formerCode = Tube.Details.Find(x => x.Alias == "FormerCode")?.OriginalData ?? "";
                Logger.Info("UpdateDataTube()", "Ready to call OrderUpdate, FormerCode value: '"+ formerCode + "'");
                await WSClient.OrderUpdate_Azure(formerCode, Tube.HeatNumber.OriginalData, AdditionalDataTube, newLength, Tube.Id, true,
                    Connection, string.Empty, string.Empty, string.Empty, MakeUpLoss, string.Empty, 
                    Order,Item,ManufacturingNorm, RecommendedThreadCompound, location.Latitude.ToString(CultureInfo.InvariantCulture), location.Longitude.ToString(CultureInfo.InvariantCulture), async (success) =>
                {
                    Logger.Info("UpdateDataTube()", "OrderUpdate_Azure success!");
                    // The success callback receives the response JSON. A status other than 200 is
                    // still treated as a failed process.
                    var pipesDataUpdate = Newtonsoft.Json.JsonConvert.DeserializeObject<PipesDataModel>(success);
                    Logger.Info("UpdateDataTube()", string.Format("OrderUpdate_Azure success with statusCode: '{0}'", pipesDataUpdate.statusCode));
                    if (pipesDataUpdate.statusCode != 200)
                    {
                        // The error text is the first error's description if present, then the
                        // response message, then "Unknown error".
                        string errorMessage = null;
                        if (pipesDataUpdate.errors != null && pipesDataUpdate.errors.Count > 0)
                        {
                            if (!string.IsNullOrWhiteSpace(pipesDataUpdate.errors[0]?.errorDescription))
                            {
                                errorMessage = pipesDataUpdate.errors[0].errorDescription;
                            }
                        }

                        if (errorMessage == null)
                        {
                            if (!string.IsNullOrWhiteSpace(pipesDataUpdate.message))
                            {
                                errorMessage = pipesDataUpdate.message;
                            }
                            else
                            {
                                errorMessage = "Unknown error";
                            }
                        }

                        await _dialogService.ShowServiceError("Request Error - Process Failed", "An error has occurred in the process", errorMessage);
                        // TrySetResult does not throw if the task has already been completed.
                        taskSource.TrySetResult(false);
                    }
                    else
                    {
                        taskSource.TrySetResult(true);
                    }
                }, async (error) =>
                {
                    // Transport failures arrive here as error text and give false, so the popup
                    // stays open.
                    IsBusy = false;
                    Logger.Error("UpdateDataTube()", "OrderUpdate_Azure fails! error: '" + error + "'");
                    await _dialogService.ShowServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", error);
                    taskSource.TrySetResult(false);
                });

                // Resumes when a callback sets the result. That result is the method's return
                // value.
                return await taskSource.Task;
            }
            catch (Exception ex1)
            {
                IsBusy = false;
                // The exception goes to the catch in EditRepairAndRethreadingTube, which shows the
                // error dialog.
                throw ex1;
            }
            finally
            {
                // Clears the busy flag on every exit, whether the method succeeds, fails or
                // throws.
                IsBusy = false;
            }
        }
    }
}
