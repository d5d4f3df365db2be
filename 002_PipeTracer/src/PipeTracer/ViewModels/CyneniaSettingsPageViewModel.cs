/*
 * Backs a settings page where a CYNENIA preset is chosen and write power, read power, max RSSI and
 * a nearest-tag-only flag are edited. On initialization it raises GetCyneniaPresets, falls back to
 * the preset named "Custom" when none is selected, then overlays power values stored in Settings.
 * Selecting a preset copies its default powers and nearest flag into the bound properties and
 * rebuilds the localized labels, while the three change commands each refresh one label. Confirm
 * writes every value back to Settings, raises SetCyneniaPreset with the preset name and navigates
 * back.
 */
using System;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracerShared.CYNENIA;
using PipeTracerShared.Enums;
using PipeTracerShared.Utilities;
using Prism.Commands;
using Prism.Navigation;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelreTo.Controls.CustomDialogs.Services;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class CyneniaSettingsPageViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Kept so Confirm can leave the page with GoBackAsync once the settings are saved.
        /// </summary>
        public INavigationService _navigationService;
        IDialogService _dialogService;
        private Command confirmCommand;

        #endregion Fields

        #region Properties

        public INavigationService NavigationService => _navigationService;

        /// <summary>
        /// Each command setter returns early when the value is equal, so bindings are only notified
        /// when the command instance actually changes.
        /// </summary>
        public Command ConfirmCommand
        {
            get
            {
                return confirmCommand;
            }
            set
            {
                if (object.Equals(confirmCommand, value))
                    return;
                confirmCommand = value;
                OnPropertyChanged(nameof(ConfirmCommand));
            }
        }

        private Command writePowerChangeCommand;
        public Command WritePowerChangeCommand
        {
            get
            {
                return writePowerChangeCommand;
            }
            set
            {
                if (object.Equals(writePowerChangeCommand, value))
                    return;
                writePowerChangeCommand = value;
                OnPropertyChanged(nameof(WritePowerChangeCommand));
            }
        }

        private Command readPowerChangeCommand;
        public Command ReadPowerChangeCommand
        {
            get
            {
                return readPowerChangeCommand;
            }
            set
            {
                if (object.Equals(readPowerChangeCommand, value))
                    return;
                readPowerChangeCommand = value;
                OnPropertyChanged(nameof(ReadPowerChangeCommand));
            }
        }
        
        private Command rssiPowerChangeCommand;
        public Command RssiPowerChangeCommand
        {
            get
            {
                return rssiPowerChangeCommand;
            }
            set
            {
                if (object.Equals(rssiPowerChangeCommand, value))
                    return;
                rssiPowerChangeCommand = value;
                OnPropertyChanged(nameof(RssiPowerChangeCommand));
            }
        }

        /// <summary>
        /// Must be filled before InitSettings resumes after its first delay, since the "Custom"
        /// fallback queries this list directly.
        /// </summary>
        List<CYNENIAPreset> cyneniaPresetsList;
        public List<CYNENIAPreset> CyneniaPresetsList
        {
            get => cyneniaPresetsList;
            set
            {
                if (object.Equals(CyneniaPresetsList, value))
                    return;
                cyneniaPresetsList = value;
                OnPropertyChanged(nameof(CyneniaPresetsList));
            }
        }

        CYNENIAPreset _selectedCyneniaPreset;
        /// <summary>
        /// Setting a preset also overwrites the three powers, the nearest flag, IsCustomPreset and
        /// the labels, so any manual power edits are replaced by the preset defaults.
        /// </summary>
        public CYNENIAPreset SelectedCyneniaPreset
        {
            get => _selectedCyneniaPreset;
            set
            {
                if (object.Equals(_selectedCyneniaPreset, value))
                    return;
                _selectedCyneniaPreset = value;
                // A null value is stored but raises no notification and leaves the powers and
                // labels as they were.
                if (_selectedCyneniaPreset != null)
                {
                    // Only DefaultValue is taken from each action's power entry; for example a
                    // preset whose write entry defaults to 20 sets WritePower to 20.
                    WritePower = SelectedCyneniaPreset.GetPowerForAction(CyneniaAction.Write).DefaultValue;
                    ReadPower = SelectedCyneniaPreset.GetPowerForAction(CyneniaAction.Read).DefaultValue;
                    RSSIPower = SelectedCyneniaPreset.GetPowerForAction(CyneniaAction.MaxRSSI).DefaultValue;
                    GetOnlyNearestTag = SelectedCyneniaPreset.GetNearest;
                    // The name comparison is exact and case-sensitive, so only a preset named
                    // exactly "Custom" sets this flag.
                    IsCustomPreset = _selectedCyneniaPreset.Name.Equals("Custom");
                    // Labels are rebuilt here because the power setters only notify their own
                    // properties and do not update the text.
                    SetPowersText();
                    // The notification is raised only after all dependent properties are updated,
                    // so listeners see a consistent state.
                    RaisePropertyChanged(nameof(SelectedCyneniaPreset));
                }

            }

        }
        private int _readPower;
        public int ReadPower
        {
            get { return _readPower; }
            set
            {
                if (_readPower == value)
                    return;
                _readPower = value;
                OnPropertyChanged(nameof(ReadPower));
            }
        }
        
        private int _writePower;
        public int WritePower
        {
            get { return _writePower; }
            set
            {
                if (_writePower == value)
                    return;
                _writePower = value;
                OnPropertyChanged(nameof(WritePower));
            }
        }
        
        private int _rssiPower;
        public int RSSIPower
        {
            get { return _rssiPower; }
            set
            {
                if (_rssiPower == value)
                    return;
                _rssiPower = value;
                OnPropertyChanged(nameof(RSSIPower));
            }
        }

        /// <summary>
        /// Holds the formatted write-power label; only WritePowerChange and SetPowersText assign
        /// it.
        /// </summary>
        private string _writePoewrText;
        public string WritePoewrText
        {
            get => _writePoewrText;
            set
            {
                if (string.Equals(_writePoewrText, value, StringComparison.Ordinal))
                    return;
                _writePoewrText = value;
                OnPropertyChanged(nameof(WritePoewrText));
            }
        }

        private string _readPoewrText;
        public string ReadPoewrText
        {
            get => _readPoewrText;
            set
            {
                if (string.Equals(_readPoewrText, value, StringComparison.Ordinal))
                    return;
                _readPoewrText = value;
                OnPropertyChanged(nameof(ReadPoewrText));
            }
        }

        private string _rssiPoewrText;
        public string RssiPoewrText
        {
            get => _rssiPoewrText;
            set
            {
                if (string.Equals(_rssiPoewrText, value, StringComparison.Ordinal))
                    return;
                _rssiPoewrText = value;
                OnPropertyChanged(nameof(RssiPoewrText));
            }
        }

        bool _getOnlyNearestTag;
        public bool GetOnlyNearestTag
        {
            get => _getOnlyNearestTag;
            set
            {
                if (_getOnlyNearestTag == value)
                    return;
                _getOnlyNearestTag = value;
                RaisePropertyChanged(nameof(GetOnlyNearestTag));
            }
        }
        
        /// <summary>
        /// Bound state that is true only while the selected preset is the "Custom" one.
        /// </summary>
        bool isCustomPreset;
        public bool IsCustomPreset
        {
            get => isCustomPreset;
            set
            {
                if (isCustomPreset == value)
                    return;
                isCustomPreset = value;
                OnPropertyChanged(nameof(IsCustomPreset));
            }
        }

        #endregion Properties

        #region Constructor
        /// <summary>
        /// All four commands are created here, so they are non-null by the time the view binds to
        /// them.
        /// </summary>
        public CyneniaSettingsPageViewModel(INavigationService navigationService, IStyleManager styleManager,
            IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ConfirmCommand = new Command(Confirm);
            WritePowerChangeCommand = new Command(WritePowerChange);
            ReadPowerChangeCommand = new Command(ReadPowerChange);
            RssiPowerChangeCommand = new Command(RssiPowerChange);
        }

        #endregion Constructor

        #region Lifecycle
        /// <summary>
        /// InitSettings is async void and is not awaited, so Initialize returns before presets and
        /// stored values are applied.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
            InitSettings();
        }
        #endregion Lifecycle

        #region Methods
        
        /// <summary>
        /// Invoked through WritePowerChangeCommand; it reads the current WritePower, so the bound
        /// value must already be updated when the command fires.
        /// </summary>
        private void WritePowerChange()
        {
            WritePoewrText = string.Format(LenguageResource.LabelWritePower, WritePower);
        }
        
        private void ReadPowerChange()
        {
            ReadPoewrText = string.Format(LenguageResource.LabelReadPower, ReadPower);
        }
        
        private void RssiPowerChange()
        {
            RssiPoewrText = string.Format(LenguageResource.LabelMaxRSSI, RSSIPower);
        }
        
        /// <summary>
        /// The order matters: selecting a preset applies its defaults first, and the stored
        /// Settings values then override them.
        /// </summary>
        private async void InitSettings()
        {
            // Each short delay yields before and after raising the event, giving handlers time to
            // populate CyneniaPresetsList and possibly SelectedCyneniaPreset.
            await Task.Delay(50);
            GetCyneniaPresets?.Invoke(this, EventArgs.Empty);
            await Task.Delay(50);

            if (SelectedCyneniaPreset == null)
            {
                // If the list has no preset named "Custom", FirstOrDefault gives null, the setter
                // stores null, and the read of GetNearest below would then throw.
                SelectedCyneniaPreset = CyneniaPresetsList.Where(x => x.Name.Equals("Custom")).FirstOrDefault();
            }

            // A stored value of zero is treated as unset, so zero falls back to 10; for example a
            // stored 25 gives WritePower 25, while a stored 0 gives 10.
            if (Settings.GetInt("CYNENIA_POWER_WRITE") != 0)            
                WritePower = Settings.GetInt("CYNENIA_POWER_WRITE");
            else
                WritePower = 10;

            if (Settings.GetInt("CYNENIA_POWER_READ") != 0)
                ReadPower = Settings.GetInt("CYNENIA_POWER_READ");
            else
                ReadPower = 10;

            // Same zero-as-unset rule, with a fallback of -45, so a saved max RSSI of 0 cannot be
            // restored.
            if (Settings.GetInt("CYNENIA_MAX_RSSI") != 0)
                RSSIPower = Settings.GetInt("CYNENIA_MAX_RSSI");
            else
                RSSIPower = -45;

            // The nearest flag always comes from the preset here, never from the
            // READ_MAX_RSSI_ONLY value that Confirm stores.
            GetOnlyNearestTag = SelectedCyneniaPreset.GetNearest;

            
            // Needed because the stored values above may differ from the preset defaults the
            // setter used to build the labels.
            SetPowersText();

        }
        
        /// <summary>
        /// Rebuilds all three labels from the current numeric values, each inserted into its
        /// localized format string as text.
        /// </summary>
        private void SetPowersText()
        {
            ReadPoewrText = string.Format(LenguageResource.LabelReadPower, ReadPower.ToString());
            WritePoewrText = string.Format(LenguageResource.LabelWritePower, WritePower.ToString());
            RssiPoewrText = string.Format(LenguageResource.LabelMaxRSSI, RSSIPower.ToString());
        }
        
        /// <summary>
        /// Requires SelectedCyneniaPreset to be non-null, since its Name is read both for Settings
        /// and for the event.
        /// </summary>
        private async void Confirm()
        {
            // Every value is stored as a string, so the write, read and RSSI entries are the
            // integer text, for example "-45".
            Settings.Put("CYNENIA_SELECTED_PRESET", SelectedCyneniaPreset.Name);
            Settings.Put("CYNENIA_POWER_WRITE", WritePower.ToString());
            Settings.Put("CYNENIA_POWER_READ", ReadPower.ToString());
            Settings.Put("CYNENIA_MAX_RSSI", RSSIPower.ToString());
            // bool.ToString produces "True" or "False", so this key holds one of those two
            // strings.
            Settings.Put("READ_MAX_RSSI_ONLY", GetOnlyNearestTag.ToString());
            // Raised after every Settings write, so handlers reading Settings see the new values.
            SetCyneniaPreset?.Invoke(this, _selectedCyneniaPreset.Name);

            // Navigation happens last, after the settings are persisted and the event has been
            // raised.
            await _navigationService.GoBackAsync();
        }

        #endregion Methods
    }
}
