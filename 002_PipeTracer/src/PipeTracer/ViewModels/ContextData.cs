/*
 * Holds the header data shown for a tally and the input fields used to create one.
 * FillDataAcordingTallyType reads the tally's type string and copies named context-data entries
 * into generic display slots through one helper per type. It also sets the length title from the
 * saved setting and switches the visibility flags. On the input side, validateFields dispatches on
 * TypeTally to per-type checks of the ValidatableObject fields. Selecting an order type, or
 * changing the reference segment, calls LoadFieldsURCCReation and LoadFieldsReference, which
 * decide which marking fields are shown and which ones AreFieldsUrcCreationTallyValids checks.
 * IsThirdPartyYard, OrderTypeListSelected and WithReferenceSelectedSegment are shared between the
 * fill, selection and validation paths, so the outbound fill or a selection must happen before the
 * matching validation.
 */
using PipeTracer.Globalization;
using PipeTracer.Helpers.Validators;
using PipeTracer.Interfaces;
using PipeTracer.Views;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using Plugin.Media;
using Prism.Commands;
using Prism.Navigation;
using RedCorners;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using ZXing;
using ZXing.Mobile;
using System.Collections.Generic;

namespace PipeTracer.ViewModels
{
    /// <summary>
    /// An instance is both a bound view model and the data object passed into
    /// FillDataAcordingTallyType, and that data object may or may not be the instance the method is
    /// called on.
    /// </summary>
    public class ContextData : ViewModelBase
    {
        /// <summary>
        /// Only the navigation and style services are handed to ViewModelBase; every field starts
        /// from its inline initializer or its default value.
        /// </summary>
        public ContextData(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
        }

        #region Properties


        /// <summary>
        /// Set together with IsJointNumberVisible by FillDataAcordingTallyType: running tallies
        /// show joint numbers, and every other handled type shows sequential numbers.
        /// </summary>
        bool _isSequentialNumberVisible;
        public bool IsSequentialNumberVisible
        {
            get { return _isSequentialNumberVisible; }
            // Every setter in this class returns early when the value is unchanged, so bindings
            // get a change notification only for a real change.
            set { if (_isSequentialNumberVisible == value) return; _isSequentialNumberVisible = value; OnPropertyChanged(); }
        }

        bool _isJointNumberVisible;
        public bool IsJointNumberVisible
        {
            get { return _isJointNumberVisible; }
            set { if (_isJointNumberVisible == value) return; _isJointNumberVisible = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Set true by every handled tally type except pipe_overview, which fills no slots.
        /// </summary>
        bool _hasContextData;
        public bool HasContextData
        {
            get
            {
                return _hasContextData;
            }
            set
            {
                if (_hasContextData == value)
                    return;

                _hasContextData = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// False only for inspection tallies, whose fill writes slots One and Two and leaves slot
        /// Three untouched.
        /// </summary>
        bool _hasContextDataTwoAndThree;
        public bool HasContextDataTwoAndThree
        {
            get
            {
                return _hasContextDataTwoAndThree;
            }
            set
            {
                if (_hasContextDataTwoAndThree == value)
                    return;

                _hasContextDataTwoAndThree = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// True only for running tallies when a Firebase user is signed in and
        /// LockedActions.JobIDEnabled() returns true, which is the same condition that makes
        /// FiseJobID required in AreFieldsRunningTallyValid.
        /// </summary>
        bool _hasContextDataFiseJobId;
        public bool HasContextDataFiseJobId
        {
            get
            {
                return _hasContextDataFiseJobId;
            }
            set
            {
                if (_hasContextDataFiseJobId == value)
                    return;

                _hasContextDataFiseJobId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// FillDataAcordingTallyType only ever sets this flag and IsRigTallyType to true, so a
        /// reused data object keeps a true value from an earlier fill.
        /// </summary>
        bool _isInspectionTallyType;
        public bool IsInspectionTallyType
        {
            get { return _isInspectionTallyType; }
            set { if (_isInspectionTallyType == value) return; _isInspectionTallyType = value; OnPropertyChanged(); }
        }

        bool _isRigTallyType;
        public bool IsRigTallyType
        {
            get { return _isRigTallyType; }
            set { if (_isRigTallyType == value) return; _isRigTallyType = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Derived in SetRnOvLengthTitleAndType: true whenever TotalRnOvLengthTitle differs from
        /// LabelOverallLengthShort.
        /// </summary>
        bool _isRnLengthPrimaryType;
        public bool IsRnLengthPrimaryType
        {
            get
            {
                return _isRnLengthPrimaryType;
            }
            set
            {
                if (_isRnLengthPrimaryType == value)
                    return;

                _isRnLengthPrimaryType = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Only the running-tally fill writes this slot, with the Job ID entry.
        /// </summary>
        string _contextDataValue_Zero;
        public string ContextDataValue_Zero
        {
            get
            {
                return _contextDataValue_Zero;
            }
            set
            {
                // Ordinal comparison is exact and case-sensitive, so changing "abc" to "ABC" still
                // counts as a change and raises a notification.
                if (string.Equals(_contextDataValue_Zero, value, StringComparison.Ordinal))
                    return;

                _contextDataValue_Zero = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Slots One to Four are generic, and their meaning depends on the tally type: an inbound
        /// tally puts the unit name, unit and final location in One to Three, and a running tally
        /// puts the rig, well and customer there.
        /// </summary>
        string _contextDataValue_One;
        public string ContextDataValue_One
        {
            get
            {
                return _contextDataValue_One;
            }
            set
            {
                if (string.Equals(_contextDataValue_One, value, StringComparison.Ordinal))
                    return;

                _contextDataValue_One = value;
                RaisePropertyChanged();
            }
        }

        string _contextDataValue_Two;
        public string ContextDataValue_Two
        {
            get
            {
                return _contextDataValue_Two;
            }
            set
            {
                if (string.Equals(_contextDataValue_Two, value, StringComparison.Ordinal))
                    return;

                _contextDataValue_Two = value;
                RaisePropertyChanged();
            }
        }

        string _contextDataValue_Three;
        public string ContextDataValue_Three
        {
            get
            {
                return _contextDataValue_Three;
            }
            set
            {
                if (string.Equals(_contextDataValue_Three, value, StringComparison.Ordinal))
                    return;

                _contextDataValue_Three = value;
                RaisePropertyChanged();
            }
        }

        string _contextDataValue_Four;
        public string ContextDataValue_Four
        {
            get
            {
                return _contextDataValue_Four;
            }
            set
            {
                if (string.Equals(_contextDataValue_Four, value, StringComparison.Ordinal))
                    return;

                _contextDataValue_Four = value;
                RaisePropertyChanged();
            }
        }

        int _pipeCount;
        public int PipeCount
        {
            get
            {
                return _pipeCount;
            }
            set
            {
                if (_pipeCount == value)
                    return;

                _pipeCount = value;
                RaisePropertyChanged();
            }
        }

        int _standsCount;
        public int StandsCount
        {
            get
            {
                return _standsCount;
            }
            set
            {
                if (_standsCount == value)
                    return;

                _standsCount = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filled only while it is empty, so once a title is set, later fills keep it rather than
        /// reading the setting again.
        /// </summary>
        string _totalRnOvLengthTitle;
        public string TotalRnOvLengthTitle
        {
            get
            {
                return _totalRnOvLengthTitle;
            }
            set
            {
                if (string.Equals(_totalRnOvLengthTitle, value, StringComparison.Ordinal))
                    return;

                _totalRnOvLengthTitle = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Only the marking-tally case sets this title, choosing the running or overall
        /// sub-assembly label from IsRnLengthPrimaryType.
        /// </summary>
        string _totalSubaRnOvLengthTitle;
        public string TotalSubaRnOvLengthTitle
        {
            get
            {
                return _totalSubaRnOvLengthTitle;
            }
            set
            {
                if (string.Equals(_totalSubaRnOvLengthTitle, value, StringComparison.Ordinal))
                    return;

                _totalSubaRnOvLengthTitle = value;
                RaisePropertyChanged();
            }
        }

        string _totalRnOvLength;
        public string TotalRnOvLength
        {
            get
            {
                return _totalRnOvLength;
            }
            set
            {
                if (string.Equals(_totalRnOvLength, value, StringComparison.Ordinal))
                    return;

                _totalRnOvLength = value;
                RaisePropertyChanged();
            }
        }

        string _totalSubAssemblyOvLength;
        public string TotalSubAssemblyOvLength
        {
            get
            {
                return _totalSubAssemblyOvLength;
            }
            set
            {
                if (string.Equals(_totalSubAssemblyOvLength, value, StringComparison.Ordinal))
                    return;

                _totalSubAssemblyOvLength = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Reset to LabelPipeCount at the start of every fill, before the tally type is checked.
        /// </summary>
        string _pipeStandsCountTitle;
        public string PipeStandsCountTitle
        {
            get
            {
                return _pipeStandsCountTitle;
            }
            set
            {
                if (string.Equals(_pipeStandsCountTitle, value, StringComparison.Ordinal))
                    return;

                _pipeStandsCountTitle = value;
                OnPropertyChanged();
            }
        }

        int _pipeStandsCount;
        public int PipeStandsCount
        {
            get
            {
                return _pipeStandsCount;
            }
            set
            {
                if (_pipeStandsCount == value)
                    return;

                _pipeStandsCount = value;
                OnPropertyChanged();
            }
        }

        string _totalNomWeigth;
        public string TotalNomWeigth
        {
            get
            {
                return _totalNomWeigth;
            }
            set
            {
                if (string.Equals(_totalNomWeigth, value, StringComparison.Ordinal))
                    return;

                _totalNomWeigth = value;
                RaisePropertyChanged();
            }
        }
        string _comments;
        public string Comments
        {
            get
            {
                return _comments;
            }
            set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal))
                    return;

                _comments = value;
                RaisePropertyChanged();
            }
        }
        int _selectedJointOrder;
        public int SelectedJointOrder
        {
            get
            {
                return _selectedJointOrder;
            }
            set
            {
                if (_selectedJointOrder == value)
                    return;

                _selectedJointOrder = value;
                RaisePropertyChanged();
            }
        }

        bool _isCreateTallyPage;
        public bool IsCreateTallyPage
        {
            get { return _isCreateTallyPage; }
            set { if (_isCreateTallyPage == value) return; _isCreateTallyPage = value; OnPropertyChanged(); }
        }


        #endregion

        #region Methods

        /// <summary>
        /// Fills data for display according to tally.Type and returns the same object. Each case
        /// runs its type's fill helper, sets the length title, then switches the visibility flags.
        /// Any exception from a helper, such as a failed cast of the tally or a failed entry
        /// lookup, is logged and turns the result into null, so callers must handle a null return.
        /// </summary>
        public ContextData FillDataAcordingTallyType(Tally tally, ContextData data)
        {
            try
            {
                // Assigned before the switch, so even an unrecognised type string gets this title.
                data.PipeStandsCountTitle = LenguageResource.LabelPipeCount;

                // The match on the raw type string is exact and case-sensitive; a type with no
                // case leaves the slots and flags as they were and returns data unchanged apart
                // from the title.
                switch (tally.Type)
                {
                    case "tallys_in":
                        FillContextDataTallyIn(tally, data);
                        SetRnOvLengthTitleAndType(data, LenguageResource.LabelOverallLengthShort);
                        data.HasContextData = true;
                        data.HasContextDataTwoAndThree = true;
                        data.IsSequentialNumberVisible = true;
                        data.IsJointNumberVisible = false;
                        break;
                    case "tallys_out":
                        FillContextDataTallyOut(tally, data);
                        SetRnOvLengthTitleAndType(data, LenguageResource.LabelOverallLengthShort);
                        data.HasContextData = true;
                        data.HasContextDataTwoAndThree = true;
                        data.IsSequentialNumberVisible = true;
                        data.IsJointNumberVisible = false;
                        // Written to the instance this method runs on, not to data;
                        // AreFieldsOutboundTallyValids later reads it from that same instance.
                        IsThirdPartyYard = GetIsThirdPartyValue(tally);
                        break;
                    case "tallys_inspection":
                        FillContextDataTallyInspection(tally, data);
                        SetRnOvLengthTitleAndType(data, LenguageResource.LabelOverallLengthShort);
                        data.IsInspectionTallyType = true;
                        data.HasContextDataTwoAndThree = false;
                        data.HasContextData = true;
                        data.IsSequentialNumberVisible = true;
                        data.IsJointNumberVisible = false;
                        break;
                    case "tallys_running":
                        FillContextDataTallyRunning(tally, data);
                        SetRnOvLengthTitleAndType(data, LenguageResource.LabelRunningLengthShort);
                        data.HasContextData = true;
                        data.HasContextDataTwoAndThree = true;
                        data.IsRigTallyType = true;
                        data.IsSequentialNumberVisible = false;
                        data.IsJointNumberVisible = true;
                        // Parenthesised so the signed-in user check and the feature switch combine
                        // into one boolean; if either is false the Job ID row stays hidden.
                        data.HasContextDataFiseJobId = (FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled());
                        break;
                    case "pipe_overview":
                        // Pipe overview runs no fill helper, and this line clears HasContextData
                        // on the instance the method runs on.
                        HasContextData = false;
                        SetRnOvLengthTitleAndType(data, LenguageResource.LabelOverallLengthShort);
                        data.IsSequentialNumberVisible = true;
                        data.IsJointNumberVisible = false;
                        break;
                    case "tallys_marking":
                        FillContextDataTallMarkingTally(tally, data);
                        SetRnOvLengthTitleAndType(data, LenguageResource.LabelOverallLengthShort);
                        // Reads IsRnLengthPrimaryType right after the async void call above. This
                        // works because that method runs synchronously up to its first await, and
                        // the flag is set before that await.
                        data.TotalSubaRnOvLengthTitle = (data.IsRnLengthPrimaryType ? LenguageResource.TotalSubaRnLengthTitle : LenguageResource.TotalSubaOvLengthTitle);
                        data.HasContextData = true;
                        data.HasContextDataTwoAndThree = true;
                        data.IsSequentialNumberVisible = true;
                        data.IsJointNumberVisible = false;
                        break;
                }

                return data;
            }
            catch (Exception ex)
            {

                // Logs under the tag "SetDetails_Azure" and returns null rather than a partly
                // filled object.
                Logger.Error("SetDetails_Azure", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Casts the tally to TallyOut and reads the "Third Party Yard" context entry as a boolean.
        /// </summary>
        static bool GetIsThirdPartyValue(Tally tally)
        {
            TallyOut tallyOut = (TallyOut)tally;
            // bool.TryParse accepts "true" or "false" in any letter case. A null or unparseable
            // Value leaves returnValue false, so only a parseable true marks the yard as third
            // party.
            bool.TryParse(tallyOut.ContextData.Where(u => u.Name.Equals("Third Party Yard")).FirstOrDefault().Value, out var returnValue);
            return returnValue;
        }

        /// <summary>
        /// Marking tallies take their slot values from typed properties rather than named context
        /// entries, and the layout depends on whether the order type consumes a service.
        /// </summary>
        private static ContextData FillContextDataTallMarkingTally(Tally tally, ContextData data)
        {
            var tallyMarking = (TallyMarking)tally;

            // Reads OrderType and ProductFamilySelected without a null check, so the marking tally
            // must have both set.
            if (tallyMarking.OrderType.ConsumeService)
            {
                data.ContextDataValue_One = tallyMarking.Order;
                data.ContextDataValue_Two = tallyMarking.Item;
                data.ContextDataValue_Three = tallyMarking.ProductFamilySelected.Description;
                data.ContextDataValue_Four = tallyMarking.Comments;
            }
            else
            {
                // This branch writes only slots One and Two; Three and Four keep whatever an
                // earlier fill left there.
                data.ContextDataValue_One = tallyMarking.Comments;
                data.ContextDataValue_Two = tallyMarking.ProductFamilySelected.Description;
            }

            return data;
        }

        /// <summary>
        /// Each lookup matches Name with string.Equals, which is ordinal and case-sensitive, and
        /// takes the first matching entry's Value.
        /// </summary>
        public static ContextData FillContextDataTallyIn(Tally t, ContextData data)
        {
            data.ContextDataValue_One = ((TallyIn)t).ContextData.Where(u => u.Name.Equals("Unit Name")).FirstOrDefault().Value;
            data.ContextDataValue_Two = ((TallyIn)t).ContextData.Where(u => u.Name.Equals("Unit")).FirstOrDefault().Value;
            data.ContextDataValue_Three = ((TallyIn)t).ContextData.Where(u => u.Name.Equals("Final Location")).FirstOrDefault().Value;

            return data;
        }

        public static ContextData FillContextDataTallyOut(Tally t, ContextData data)
        {
            // The branch is decided from the tally's own "Third Party Yard" entry, independently
            // of the IsThirdPartyYard property.
            if (!GetIsThirdPartyValue(t))
            {
                data.ContextDataValue_One = ((TallyOut)t).ContextData.Where(u => u.Name.Equals("Destination")).FirstOrDefault().Value;
                data.ContextDataValue_Two = ((TallyOut)t).ContextData.Where(u => u.Name.Equals("Destination Name")).FirstOrDefault().Value;
                data.ContextDataValue_Three = ((TallyOut)t).ContextData.Where(u => u.Name.Equals("Origin Location")).FirstOrDefault().Value;
            }
            else
            {
                // Third-party slots get short prefixes: a "SAP Order" value of 12345 shows as "SO:
                // 12345", and a null Value still yields "SO: ".
                data.ContextDataValue_One = "SD: " + ((TallyOut)t).ContextData.Where(u => u.Name.Equals("Shipment Document")).FirstOrDefault().Value;
                data.ContextDataValue_Two = "SO: " + ((TallyOut)t).ContextData.Where(u => u.Name.Equals("SAP Order")).FirstOrDefault().Value;
                data.ContextDataValue_Three = "Item: " + ((TallyOut)t).ContextData.Where(u => u.Name.Equals("SAP Order Item")).FirstOrDefault().Value;
                data.ContextDataValue_Four = "Truck Plate: " + ((TallyOut)t).ContextData.Where(u => u.Name.Equals("Truck Plate")).FirstOrDefault().Value;
            }

            return data;
        }

        /// <summary>
        /// Inspection tallies fill only slots One and Two, which matches HasContextDataTwoAndThree
        /// being set false for them.
        /// </summary>
        public static void FillContextDataTallyInspection(Tally t, ContextData data)
        {
            data.ContextDataValue_One = ((TallyInspection)t).ContextData.Where(u => u.Name.Equals("Order Item")).FirstOrDefault().Value;
            data.ContextDataValue_Two = ((TallyInspection)t).ContextData.Where(u => u.Name.Equals("Comment")).FirstOrDefault().Value;
        }

        /// <summary>
        /// Running tallies fill three slots from Rig, Well and Customer entries and put the Job ID
        /// in slot Zero.
        /// </summary>
        public static void FillContextDataTallyRunning(Tally t, ContextData data)
        {
            data.ContextDataValue_One = ((TallyRunning)t).ContextData.Where(u => u.Name.Equals("Rig")).FirstOrDefault().Value;
            data.ContextDataValue_Two = ((TallyRunning)t).ContextData.Where(u => u.Name.Equals("Well")).FirstOrDefault().Value;
            data.ContextDataValue_Three = ((TallyRunning)t).ContextData.Where(u => u.Name.Equals("Customer")).FirstOrDefault().Value;
            data.ContextDataValue_Zero = ((TallyRunning)t).ContextData.Where(u => u.Name.Equals("Job ID")).FirstOrDefault().Value;
        }

        /// <summary>
        /// Chooses the running-or-overall length title and derives IsRnLengthPrimaryType from it.
        /// An empty title is filled from the saved setting, or else from defaultTitle. The flag is
        /// then true for any title other than LabelOverallLengthShort. For example, a running tally
        /// with no saved setting gets LabelRunningLengthShort, which sets the flag whenever that
        /// label differs from the overall one. Errors are logged and never rethrown.
        /// </summary>
        private async void SetRnOvLengthTitleAndType(ContextData data, string defaultTitle)
        {
            try
            {
                Logger.Info("SetRnOvLengthTitleAndType", "Method started | value: '" + defaultTitle + "'");

                // Validate the input data parameter
                if (data == null)
                {
                    Logger.Error("SetRnOvLengthTitleAndType", "Error: 'data' parameter is null. Aborting method execution.");
                    return;
                }

                // The key is shared by every tally type, so the title last saved applies to
                // whichever tally is filled next.
                var settingValue = Settings.GetString("LAST_TOTAL_RN_OV_LENGTH_TITLE");
                Logger.Info("SetRnOvLengthTitleAndType", $"Value fetched from tally default settings: '{settingValue}'");

                // A title already present on data takes priority over both the setting and
                // defaultTitle.
                if (string.IsNullOrEmpty(data.TotalRnOvLengthTitle))
                {
                    if (!string.IsNullOrEmpty(settingValue))
                    {
                        // Value Found in Setting
                        data.TotalRnOvLengthTitle = settingValue;
                        Logger.Info("SetRnOvLengthTitleAndType", $"Value assigned from default settings: '{settingValue}'");

                        // Writes back under the same key the value just read from it.
                        Settings.Put("LAST_TOTAL_RN_OV_LENGTH_TITLE", data.TotalRnOvLengthTitle);
                        Logger.Info("SetRnOvLengthTitleAndType", $"Value '{data.TotalRnOvLengthTitle}' saved back to settings.");
                    }
                    else
                    {
                        // No setting -> Use the predeterminate tally value
                        data.TotalRnOvLengthTitle = defaultTitle;

                        Logger.Error("SetRnOvLengthTitleAndType", $"No value found in settings. Using default tally value: '{defaultTitle}'");
                    }
                }

                // Assign type
                data.IsRnLengthPrimaryType = data.TotalRnOvLengthTitle != LenguageResource.LabelOverallLengthShort;
                // The flag assigned just above is compared against the overall label only, so any
                // other title, saved or default, counts as running length.
                Logger.Info("SetRnOvLengthTitleAndType", $"Assigned length type: IsRnLengthPrimaryType = {data.IsRnLengthPrimaryType}");

                // Save the secure storage flag
                try
                {
                    // This is the method's first await; everything above it has already run
                    // synchronously inside the caller.
                    await SecureStorage.SetAsync("isFirstTimeRnOvLengthType", "false");
                    Logger.Info("SetRnOvLengthTitleAndType", "Flag 'isFirstTimeRnOvLengthType' updated in SecureStorage: 'false'");
                }
                catch (Exception ssEx)
                {
                    // Has its own catch, so a storage failure is logged without skipping the
                    // completion log.
                    Logger.Error("SetRnOvLengthTitleAndType", $"Error updating SecureStorage ('isFirstTimeRnOvLengthType'): {ssEx.Message}");
                }

                Logger.Info("SetRnOvLengthTitleAndType", "Method completed.");
            }
            catch (Exception ex)
            {
                // Catches anything from the settings or logging calls, so no exception escapes
                // this async void method.
                Logger.Error("SetRnOvLengthTitleAndType", "Unexpected error in SetRnOvLengthTitleAndType: " + ex.Message);
            }
        }

        #endregion

        #region TallyOut

        /// <summary>
        /// Equals compares against the current value, so assigning the same collection instance
        /// raises nothing; changes inside the collection notify through ObservableCollection
        /// itself.
        /// </summary>
        ObservableCollection<Transport> _transportList;
        public ObservableCollection<Transport> TransportList
        {
            get => _transportList;
            set
            {
                if (Equals(TransportList, value))
                    return;

                _transportList = value;
                OnPropertyChanged(nameof(TransportList));
            }
        }

        private Transport _transportListSelected;
        public Transport TransportListSelected
        {
            get => _transportListSelected;
            set
            {
                if (Equals(_transportListSelected, value))
                    return;

                _transportListSelected = value;

                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Initialized inline so Validate can be called on a fresh instance. The validation methods
        /// call Validate without null checks, so these properties must not be set to null.
        /// </summary>
        private ValidatableObject<string> _unitName = new ValidatableObject<string>();
        public ValidatableObject<string> UnitName
        {
            get
            {
                return _unitName;
            }
            set
            {
                if (Equals(UnitName, value))
                    return;

                _unitName = value;
                OnPropertyChanged(nameof(UnitName));
            }
        }

        /// <summary>
        /// Checked together with UnitName for inbound tallies.
        /// </summary>
        private ValidatableObject<string> _finalLocation = new ValidatableObject<string>();
        public ValidatableObject<string> FinalLocation
        {
            get
            {
                return _finalLocation;
            }
            set
            {
                if (Equals(FinalLocation, value))
                    return;

                _finalLocation = value;
                OnPropertyChanged(nameof(FinalLocation));
            }
        }

        /// <summary>
        /// Destination choices for outbound tallies; setting the selection below only raises its
        /// own notification.
        /// </summary>
        ObservableCollection<Destination> _destinationtList;
        public ObservableCollection<Destination> DestinationtList
        {
            get => _destinationtList;
            set
            {
                if (Equals(DestinationtList, value))
                    return;

                _destinationtList = value;
                OnPropertyChanged(nameof(DestinationtList));
            }
        }

        private Destination _destinationtListSelected;
        public Destination DestinationtListSelected
        {
            get => _destinationtListSelected;
            set
            {
                if (Equals(_destinationtListSelected, value))
                    return;

                _destinationtListSelected = value;

                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// DestinationName and OriginLocation are the outbound fields checked when IsThirdPartyYard
        /// is false.
        /// </summary>
        private ValidatableObject<string> _destinationName = new ValidatableObject<string>();
        public ValidatableObject<string> DestinationName
        {
            get
            {
                return _destinationName;
            }
            set
            {
                if (Equals(DestinationName, value))
                    return;

                _destinationName = value;
                OnPropertyChanged(nameof(DestinationName));
            }
        }

        private ValidatableObject<string> _originLocation = new ValidatableObject<string>();
        public ValidatableObject<string> OriginLocation
        {
            get
            {
                return _originLocation;
            }
            set
            {
                if (Equals(OriginLocation, value))
                    return;

                _originLocation = value;
                OnPropertyChanged(nameof(OriginLocation));
            }
        }

        /// <summary>
        /// ShipmentDocument, SapOrder and SapOrderItem are the outbound fields checked when
        /// IsThirdPartyYard is true.
        /// </summary>
        private ValidatableObject<string> _shipmentDocument = new ValidatableObject<string>();
        public ValidatableObject<string> ShipmentDocument
        {
            get
            {
                return _shipmentDocument;
            }
            set
            {
                if (Equals(ShipmentDocument, value))
                    return;

                _shipmentDocument = value;
                OnPropertyChanged(nameof(ShipmentDocument));
            }
        }

        /// <summary>
        /// Integer-typed, unlike the other outbound inputs; it is checked through the same Validate
        /// call.
        /// </summary>
        private ValidatableObject<int> _sapOrder = new ValidatableObject<int>();
        public ValidatableObject<int> SapOrder
        {
            get
            {
                return _sapOrder;
            }
            set
            {
                if (Equals(SapOrder, value))
                    return;

                _sapOrder = value;
                OnPropertyChanged(nameof(SapOrder));
            }
        }

        private ValidatableObject<int> _sapOrderItem = new ValidatableObject<int>();
        public ValidatableObject<int> SapOrderItem
        {
            get
            {
                return _sapOrderItem;
            }
            set
            {
                if (Equals(SapOrderItem, value))
                    return;

                _sapOrderItem = value;
                OnPropertyChanged(nameof(SapOrderItem));
            }
        }

        /// <summary>
        /// Shown for third-party outbound tallies, but AreFieldsOutboundTallyValids does not check
        /// it.
        /// </summary>
        private ValidatableObject<string> _truckPlate = new ValidatableObject<string>();
        public ValidatableObject<string> TruckPlate
        {
            get
            {
                return _truckPlate;
            }
            set
            {
                if (Equals(TruckPlate, value))
                    return;

                _truckPlate = value;
                OnPropertyChanged(nameof(TruckPlate));
            }
        }

        /// <summary>
        /// Switches outbound validation between the destination fields and the shipment fields.
        /// </summary>
        private bool _isThirdPartyYard;
        public bool IsThirdPartyYard
        {
            get { return _isThirdPartyYard; }
            set { if (_isThirdPartyYard == value) return; _isThirdPartyYard = value; OnPropertyChanged(); }
        }
        #endregion

        #region Marking Tally

        /// <summary>
        /// Hidden when the selected order type consumes a service, and shown otherwise by
        /// LoadFieldsURCCReation.
        /// </summary>
        private bool _createWithReferenceIsVisible;
        public bool CreateWithReferenceIsVisible
        {
            get { return _createWithReferenceIsVisible; }
            set { if (_createWithReferenceIsVisible == value) return; _createWithReferenceIsVisible = value; OnPropertyChanged(); }
        }

        private ObservableCollection<OrderType> _orderTypeList;
        public ObservableCollection<OrderType> OrderTypeList
        {
            get => _orderTypeList;
            set
            {
                if (Equals(OrderTypeList, value))
                    return;

                _orderTypeList = value;
                OnPropertyChanged(nameof(OrderTypeList));
            }
        }

        private OrderType _orderTypeListSelected;

        /// <summary>
        /// Setting the order type notifies first and then reloads the marking layout; a null
        /// selection goes through the non-service branch of LoadFieldsURCCReation.
        /// </summary>
        public OrderType OrderTypeListSelected
        {
            get => _orderTypeListSelected;
            set
            {
                if (Equals(_orderTypeListSelected, value))
                    return;

                _orderTypeListSelected = value;

                OnPropertyChanged(nameof(OrderTypeListSelected));
                LoadFieldsURCCReation(OrderTypeListSelected);
            }
        }

        /// <summary>
        /// Rebuilt from OrderTypeList each time a non-service order type is selected, keeping only
        /// types whose ConsumeService is true.
        /// </summary>
        private ObservableCollection<OrderType> _orderTypeReferenceList;
        public ObservableCollection<OrderType> OrderTypeReferenceList
        {
            get => _orderTypeReferenceList;
            set
            {
                if (Equals(OrderTypeReferenceList, value))
                    return;

                _orderTypeReferenceList = value;
                OnPropertyChanged(nameof(OrderTypeReferenceList));
            }
        }

        private OrderType _orderTypeReferenceListSelected;

        public OrderType OrderTypeReferenceListSelected
        {
            get => _orderTypeReferenceListSelected;
            set
            {
                if (Equals(_orderTypeReferenceListSelected, value))
                    return;

                _orderTypeReferenceListSelected = value;

                OnPropertyChanged(nameof(OrderTypeReferenceListSelected));
            }
        }

        /// <summary>
        /// Segment 0 shows the product family input and segment 1 shows the reference list and
        /// order item. AreFieldsUrcCreationTallyValids treats 1 as needing Order and Item, and any
        /// other value as needing ProductFamily.
        /// </summary>
        private int _withReferenceSelectedSegment;
        public int WithReferenceSelectedSegment
        {
            get { return _withReferenceSelectedSegment; }
            set{
                if (_withReferenceSelectedSegment == value) return;

                _withReferenceSelectedSegment = value;
                // The layout is reloaded before the change notification, so bound views read the
                // new visibility flags together with the new segment.
                LoadFieldsReference(_withReferenceSelectedSegment); 
                RaisePropertyChanged();
            }
        }

        private bool _orderItemIsVisible;
        public bool OrderItemIsVisible
        {
            get { return _orderItemIsVisible; }
            set { if (_orderItemIsVisible == value) return; _orderItemIsVisible = value; OnPropertyChanged(); }
        }

        private bool _commentsIsVisible;
        public bool CommentsIsVisible
        {
            get { return _commentsIsVisible; }
            set { if (_commentsIsVisible == value) return; _commentsIsVisible = value; OnPropertyChanged(); }
        }

        private bool _orderTypeRefenceIsVisible;
        public bool OrderTypeRefenceIsVisible
        {
            get { return _orderTypeRefenceIsVisible; }
            set { if (_orderTypeRefenceIsVisible == value) return; _orderTypeRefenceIsVisible = value; OnPropertyChanged(); }
        }

        private bool _productFamilyIsVisible;
        public bool ProductFamilyIsVisible
        {
            get { return _productFamilyIsVisible; }
            set { if (_productFamilyIsVisible == value) return; _productFamilyIsVisible = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// A plain public field, so assigning it raises no change notification.
        /// </summary>
        public  List<ProductFamily> _productFamilies;

        private ProductFamily _productFamilySeleted;

        /// <summary>
        /// The selected product family; its setter only notifies and triggers no other change.
        /// </summary>
        public ProductFamily ProductFamilySeleted
        {
            get => _productFamilySeleted;
            set
            {
                if (Equals(_productFamilySeleted, value))
                    return;

                _productFamilySeleted = value;

                OnPropertyChanged(nameof(ProductFamilySeleted));
            }
        }

        /// <summary>
        /// Order and Item are required when the order type consumes a service or segment 1 is
        /// selected.
        /// </summary>
        private ValidatableObject<string> _order = new ValidatableObject<string>();
        public ValidatableObject<string> Order
        {
            get
            {
                return _order;
            }
            set
            {
                if (Equals(Order, value))
                    return;

                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        private ValidatableObject<string> _item = new ValidatableObject<string>();
        public ValidatableObject<string> Item
        {
            get
            {
                return _item;
            }
            set
            {
                if (Equals(Item, value))
                    return;

                _item = value;
                OnPropertyChanged(nameof(Item));
            }
        }

        /// <summary>
        /// Required only for a non-service order type when segment 1 is not selected.
        /// </summary>
        private ValidatableObject<string> _productFamily = new ValidatableObject<string>();
        public ValidatableObject<string> ProductFamily
        {
            get
            {
                return _productFamily;
            }
            set
            {
                if (Equals(ProductFamily, value))
                    return;

                _productFamily = value;
                OnPropertyChanged(nameof(ProductFamily));
            }
        }

        /// <summary>
        /// OrderItem and Comment are the two fields checked for inspection tallies.
        /// </summary>
        private ValidatableObject<string> _orderItem = new ValidatableObject<string>();
        public ValidatableObject<string> OrderItem
        {
            get
            {
                return _orderItem;
            }
            set
            {
                if (Equals(OrderItem, value))
                    return;

                _orderItem = value;
                OnPropertyChanged(nameof(OrderItem));
            }
        }

        private ValidatableObject<string> _comment = new ValidatableObject<string>();
        public ValidatableObject<string> Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                if (Equals(Comment, value))
                    return;

                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        #endregion

        #region Generic Methods

        /// <summary>
        /// Returns whether the inputs for the given tally type pass their validators, and also
        /// makes each checked field run its own Validate. An unhandled type returns false.
        /// </summary>
        public bool validateFields(TypeTally CurrentTally)
        {
            switch (CurrentTally)
            {
                case TypeTally.InboudTally:

                    return AreFieldsInboundTallyValids();

                case TypeTally.OutboundTally:

                    return AreFieldsOutboundTallyValids();

                case TypeTally.UrcCreationTally:

                    return AreFieldsUrcCreationTallyValids();

                case TypeTally.InspectionTally:

                    return AreFieldsInspectionTallyValids();

                case TypeTally.ReceptionTally:

                    // Reception tallies share the running-tally check, but the Job ID requirement
                    // inside it applies to running tallies only.
                    return AreFieldsRunningTallyValid(CurrentTally);

                case TypeTally.RunningTally:

                    return AreFieldsRunningTallyValid(CurrentTally);

                default:
                    break;
            }

            return false;
        }
        /// <summary>
        /// Reference and Customer are not checked here; only Rig, Well and, when enabled,
        /// FiseJobID.
        /// </summary>
        private bool AreFieldsRunningTallyValid(TypeTally CurrentTally)
        {
            bool validRig = Rig.Validate();
            bool validWell = Well.Validate();
            // When the type is not RunningTally, no user is signed in or Job ID is disabled,
            // FiseJobID counts as valid without running its validator.
            bool validFiseJobId = CurrentTally == TypeTally.RunningTally && FirebaseUser.CurrentUser != null && LockedActions.JobIDEnabled() ? FiseJobID.Validate() : true;

            // Each Validate runs into a local before the values are combined, so every field
            // updates its own state; a single inline && chain would skip Well once Rig failed.
            return validRig && validWell && validFiseJobId;
        }

        private bool AreFieldsInboundTallyValids()
        {
            bool validUnitName = UnitName.Validate();
            bool validFinalLocation = FinalLocation.Validate();

            return validUnitName && validFinalLocation;
        }

        private bool AreFieldsOutboundTallyValids()
        {
            // Reads the flag set by the outbound fill or by the bound control, so it must be
            // current before validating.
            if (!IsThirdPartyYard)
            {
                bool validDestinationName = DestinationName.Validate();
                bool validueLocation = OriginLocation.Validate();
                return validDestinationName && validueLocation;
            }
            else
            {
                bool validShipmentDocument = ShipmentDocument.Validate();
                bool validapOrder = SapOrder.Validate();
                bool validapOrderItem = SapOrderItem.Validate();

                return validShipmentDocument && validapOrder && validapOrderItem;
            }
        }

        /// <summary>
        /// Expects OrderTypeListSelected to be set, since ConsumeService is read from it without a
        /// check.
        /// </summary>
        private bool AreFieldsUrcCreationTallyValids()
        {
            if (OrderTypeListSelected.ConsumeService || WithReferenceSelectedSegment.Equals(1))
            {
                bool validOrder = Order.Validate();
                bool validItem = Item.Validate();

                return validOrder && validItem;
            }
            else
            {
                return ProductFamily.Validate();
            }
        }

        private bool AreFieldsInspectionTallyValids()
        {
            bool validOrderItem = OrderItem.Validate();
            bool validComment = Comment.Validate();

            return validOrderItem && validComment;
        }

        /// <summary>
        /// Runs on every order type selection. A service-consuming type shows order item and
        /// comments and hides the reference controls. Any other type, including null, rebuilds the
        /// reference list and uses the segment to pick the fields.
        /// </summary>
        private void LoadFieldsURCCReation(OrderType orderType)
        {
            if (orderType != null && orderType.ConsumeService)
            {
                CreateWithReferenceIsVisible = false;
                OrderTypeRefenceIsVisible = false;

                OrderItemIsVisible = true;
                CommentsIsVisible = true;
                ProductFamilyIsVisible = false;

                // Resets the segment so a later switch to a non-service type starts without
                // reference.
                WithReferenceSelectedSegment = 0;
            }
            else
            {
                CreateWithReferenceIsVisible = true;

                // OrderTypeList must already be filled here, because it is filtered to
                // service-consuming types without a null check.
                OrderTypeReferenceList = new ObservableCollection<OrderType>(OrderTypeList.Where(o => o.ConsumeService).ToList());
                // FirstOrDefault leaves the selection null when no order type consumes a service.
                OrderTypeReferenceListSelected = OrderTypeReferenceList.FirstOrDefault();

                WithReferenceSelectedSegment = 0;
                // Called explicitly because the segment setter returns early when the segment is
                // already 0, and then the visibility flags would not refresh.
                LoadFieldsReference(WithReferenceSelectedSegment);
            }
        }

        /// <summary>
        /// Changes the flags only when a non-service order type is selected; for a service type the
        /// flags set by LoadFieldsURCCReation stay as they are.
        /// </summary>
        private void LoadFieldsReference(int withReferenceSelectedSegment)
        {
            if (OrderTypeListSelected != null && !OrderTypeListSelected.ConsumeService)
            {
                switch (withReferenceSelectedSegment)
                {
                    case 0:
                        OrderTypeRefenceIsVisible = false;
                        OrderItemIsVisible = false;
                        CommentsIsVisible = true;
                        ProductFamilyIsVisible = true;
                        break;
                    case 1:
                        OrderTypeRefenceIsVisible = true;
                        OrderItemIsVisible = true;
                        CommentsIsVisible = true;
                        ProductFamilyIsVisible = false;
                        break;
                    // Segment values other than 0 and 1 leave every visibility flag unchanged.
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Running Tally Propieties.

        /// <summary>
        /// Rig and Well are checked for both running and reception tallies.
        /// </summary>
        private ValidatableObject<string> _rig = new ValidatableObject<string>();
        public ValidatableObject<string> Rig
        {
            get
            {
                return _rig;
            }
            set
            {
                if (Equals(Rig, value))
                    return;

                _rig = value;
                OnPropertyChanged(nameof(Rig));
            }
        }

        private ValidatableObject<string> _well = new ValidatableObject<string>();
        public ValidatableObject<string> Well
        {
            get
            {
                return _well;
            }
            set
            {
                if (Equals(Well, value))
                    return;

                _well = value;
                OnPropertyChanged(nameof(Well));
            }
        }

        /// <summary>
        /// Checked by none of the validation methods.
        /// </summary>
        private ValidatableObject<string> _refence = new ValidatableObject<string>();
        public ValidatableObject<string> Reference
        {
            get
            {
                return _refence;
            }
            set
            {
                if (Equals(Reference, value))
                    return;

                _refence = value;
                OnPropertyChanged(nameof(Reference));
            }
        }

        private ValidatableObject<string> _customer = new ValidatableObject<string>();
        public ValidatableObject<string> Customer
        {
            get
            {
                return _customer;
            }
            set
            {
                if (Equals(Customer, value))
                    return;

                _customer = value;
                OnPropertyChanged(nameof(Customer));
            }
        }
        /// <summary>
        /// Validated only for running tallies with a signed-in Firebase user and JobIDEnabled(),
        /// matching when HasContextDataFiseJobId shows it.
        /// </summary>
        private ValidatableObject<string> _fiseJobID = new ValidatableObject<string>();
        public ValidatableObject<string> FiseJobID
        {
            get
            {
                return _fiseJobID;
            }
            set
            {
                if (Equals(FiseJobID, value))
                    return;

                _fiseJobID = value;
                OnPropertyChanged(nameof(FiseJobID));
            }
        }

        /// <summary>
        /// Visibility for the Reference input, which, like Customer below,
        /// AreFieldsRunningTallyValid does not check.
        /// </summary>
        bool _referenceIsVisible;
        public bool ReferenceIsVisible
        {
            get
            {
                return _referenceIsVisible;
            }
            set
            {
                if (_referenceIsVisible == value)
                    return;

                _referenceIsVisible = value;
                RaisePropertyChanged();
            }
        }

        bool _customerIsVisible;
        public bool CustomerIsVisible
        {
            get
            {
                return _customerIsVisible;
            }
            set
            {
                if (_customerIsVisible == value)
                    return;

                _customerIsVisible = value;
                RaisePropertyChanged();
            }
        }
        #endregion
    }
}
