/*
 * Edits the printing and RFID write settings: Zebra label format, copy count and print type, REA
 * JET format and font, write power and memory bank. The constructor fills the pick lists from the
 * ZebraFormats, REAJetFormats and TelegramConfig singletons, wires the commands, then loads stored
 * values into the bound properties. Nothing is saved while the user edits; Confirm writes the
 * values through Settings.Put as strings and then navigates back. The copy count is kept between
 * MIN_COPIES and MAX_COPIES by its setter, with InitSettings covering the one case the setter lets
 * through.
 */
using System;
using PipeTracer.Interfaces;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.ReaJet;
using Font = PipeTracerShared.ReaJet.TelegramConfig.Font;
using PipeTracerShared.Utilities;
using Prism.Commands;
using Prism.Navigation;
using System.Collections.ObjectModel;
using PipeTracerShared.Zebra;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;
using PipeTracerShared.Printers;

namespace PipeTracer.ViewModels
{
    class PrintSettingsPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        /// <summary>
        /// Inclusive bounds for ZebraPrintCopies, enforced in its setter and again in InitSettings.
        /// </summary>
        const int MIN_COPIES = 1;
        const int MAX_COPIES = 20;


        /// <summary>
        /// Takes "+" to add a copy; any other argument subtracts one.
        /// </summary>
        Command<string> _modifyCopiesNumberCommand;
        public Command<string> ModifyCopiesNumberCommand
        {
            get => _modifyCopiesNumberCommand;
            set
            {
                if (Equals(ModifyCopiesNumberCommand, value))
                {
                    return;
                }

                _modifyCopiesNumberCommand = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Refreshes the write power label; the CYNENIAWritePower setter does not touch the text,
        /// so this has to run after the power changes for the label to follow it.
        /// </summary>
        Command _cyneniaWritePowerChangeCommand;
        public Command CYNENIAWritePowerChangeCommand
        {
            get => _cyneniaWritePowerChangeCommand;
            set
            {
                if (Equals(CYNENIAWritePowerChangeCommand, value))
                {
                    return;
                }

                _cyneniaWritePowerChangeCommand = value;
                OnPropertyChanged();
            }
        }
        Command _confirmCommand;
        public Command ConfirmCommand
        {
            get => _confirmCommand;
            set
            {
                if (Equals(ConfirmCommand, value))
                {
                    return;
                }

                _confirmCommand = value;
                OnPropertyChanged();
            }
        }
        ObservableCollection<ZebraFormat> _zebraFormatsList;
        public ObservableCollection<ZebraFormat> ZebraFormatsList
        {
            get => _zebraFormatsList;
            set
            {
                if (Equals(ZebraFormatsList, value))
                {
                    return;
                }

                _zebraFormatsList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Picker selections; each stays null if no current item exists at load, and Confirm then
        /// leaves the matching stored id as it was.
        /// </summary>
        ZebraFormat _zebraFormatListSelected;
        public ZebraFormat ZebraFormatListSelected
        {
            get => _zebraFormatListSelected;
            set
            {
                if (Equals(_zebraFormatListSelected, value))
                {
                    return;
                }
                _zebraFormatListSelected = value;
                RaisePropertyChanged(nameof(ZebraFormatListSelected));
            }
        }
        private int _zebraPrintCopies;
        public int ZebraPrintCopies
        {
            get => _zebraPrintCopies;
            set
            {
                // The equality test runs before clamping, so a stored 0 matches the field's
                // starting 0 and the value is left at 0; InitSettings corrects that case. A
                // differing out-of-range value is clamped, e.g. 25 becomes 20 and -3 becomes 1,
                // and the notification fires even when the clamped result equals the old value.
                if (_zebraPrintCopies == value)
                {
                    return;
                }

                if (value > MAX_COPIES)
                {
                    value = MAX_COPIES;
                }

                if (value < MIN_COPIES)
                {
                    value = MIN_COPIES;
                }

                _zebraPrintCopies = value;
                RaisePropertyChanged(nameof(ZebraPrintCopies));
            }
        }
        /// <summary>
        /// Selected segment indexes, read from settings and written back as plain integers with no
        /// range check.
        /// </summary>
        private int _zebraPrintTypeSelectedSegment;
        public int ZebraPrintTypeSelectedSegment
        {
            get => _zebraPrintTypeSelectedSegment;
            set
            {
                if (_zebraPrintTypeSelectedSegment == value)
                {
                    return;
                }
                _zebraPrintTypeSelectedSegment = value;
                RaisePropertyChanged(nameof(ZebraPrintTypeSelectedSegment));
            }
        }
        private int _memoryBankSelectedsegment;
        public int MemoryBankSelectedsegment
        {
            get => _memoryBankSelectedsegment;
            set
            {
                if (_memoryBankSelectedsegment == value)
                {
                    return;
                }
                _memoryBankSelectedsegment = value;
                RaisePropertyChanged(nameof(MemoryBankSelectedsegment));
            }
        }
        ObservableCollection<REAJetFormat> _reaJetFormatsList;
        public ObservableCollection<REAJetFormat> ReaJetFormatsList
        {
            get => _reaJetFormatsList;
            set
            {
                if (Equals(ReaJetFormatsList, value))
                {
                    return;
                }

                _reaJetFormatsList = value;
                OnPropertyChanged();
            }
        }
        REAJetFormat _reaJetFormatListSelected;
        public REAJetFormat ReaJetFormatListSelected
        {
            get => _reaJetFormatListSelected;
            set
            {
                if (Equals(_reaJetFormatListSelected, value))
                {
                    return;
                }
                _reaJetFormatListSelected = value;
                RaisePropertyChanged(nameof(ReaJetFormatListSelected));
            }
        }
        ObservableCollection<Font> _reaJetFontsList;
        public ObservableCollection<Font> ReaJetFotnsList
        {
            get => _reaJetFontsList;
            set
            {
                if (Equals(ReaJetFotnsList, value))
                {
                    return;
                }

                _reaJetFontsList = value;
                OnPropertyChanged();
            }
        }
        Font _reaJetFontListSelected;
        public Font ReaJetFontListSelected
        {
            get => _reaJetFontListSelected;
            set
            {
                if (Equals(_reaJetFontListSelected, value))
                {
                    return;
                }
                _reaJetFontListSelected = value;
                RaisePropertyChanged(nameof(ReaJetFontListSelected));
            }
        }
        /// <summary>
        /// Label text built from LabelWritePower with the power number as its format argument.
        /// </summary>
        private string _cyneniaWritePoewrText;
        public string CYNENIAWritePoewrText
        {
            get => _cyneniaWritePoewrText;
            set
            {
                if (string.Equals(_cyneniaWritePoewrText, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _cyneniaWritePoewrText = value;
                RaisePropertyChanged(nameof(CYNENIAWritePoewrText));
            }
        }
        /// <summary>
        /// No range is enforced here; InitSettings substitutes 10 when the stored value is 0.
        /// </summary>
        private int _cyneniaWritePower;
        public int CYNENIAWritePower
        {
            get => _cyneniaWritePower;
            set
            {
                if (_cyneniaWritePower == value)
                {
                    return;
                }
                _cyneniaWritePower = value;
                RaisePropertyChanged(nameof(CYNENIAWritePower));
            }
        }

        /// <summary>
        /// The lists are filled before InitSettings runs, so the pickers already hold their items
        /// when the selections are assigned.
        /// </summary>
        public PrintSettingsPageViewModel(INavigationService navigationService, IStyleManager styleManager,
            IDialogService dialogService) : base(
            navigationService, styleManager)
        {
            _navigationService = navigationService;
            ZebraFormatsList = new ObservableCollection<ZebraFormat>(ZebraFormats.Instance.Formats);
            ReaJetFormatsList = new ObservableCollection<REAJetFormat>(REAJetFormats.Instance.Formats);
            ReaJetFotnsList = new ObservableCollection<Font>(TelegramConfig.Instance.Fonts);
            RegisterCommands();
            InitSettings();
        }


        private void RegisterCommands()
        {
            ModifyCopiesNumberCommand = new Command<string>(ModifyCopiesNumber);
            CYNENIAWritePowerChangeCommand = new Command(CYNENIAWritePowerChange);
            ConfirmCommand = new Command(Confirm);
        }

        private void CYNENIAWritePowerChange()
        {
            CYNENIAWritePoewrText = string.Format(LenguageResource.LabelWritePower, CYNENIAWritePower);
        }

        /// <summary>
        /// Example: at 20, "+" asks for 21, which the setter clamps back to 20; at 1, "-" asks for
        /// 0 and the count stays at 1.
        /// </summary>
        private void ModifyCopiesNumber(string operation)
        {
            if (operation == "+")
            {
                ZebraPrintCopies = (ZebraPrintCopies + 1);
            }
            else
            {
                ZebraPrintCopies = (ZebraPrintCopies - 1);
            }
        }

        private void InitSettings()
        {
            // Each stored integer goes through its property setter, so the copy count is clamped
            // on load.
            MemoryBankSelectedsegment = Settings.GetInt("RFID_SELECTED_USER_BANK");
            ZebraPrintTypeSelectedSegment = Settings.GetInt("ZEBRA_SELECTED_PRINT_TYPE");
            ZebraPrintCopies = Settings.GetInt("ZEBRA_PRINT_COPIES");
            // A stored 0 is treated as unset: the else branch assigns 10 to the property and also
            // yields 10, so the power ends at 10 in that case.
            CYNENIAWritePower = Settings.GetInt("CYNENIA_POWER_WRITE") != 0 ? Settings.GetInt("CYNENIA_POWER_WRITE") : CYNENIAWritePower = 10;
            // Built once here because the power setter does not rebuild the label.
            CYNENIAWritePoewrText = string.Format(LenguageResource.LabelWritePower, CYNENIAWritePower);
            // Catches a stored copy count of 0, which the setter's early equality return leaves
            // unchanged; it is raised to 1 and written back so the stored value matches the
            // screen.
            if (ZebraPrintCopies < MIN_COPIES)
            {
                ZebraPrintCopies = MIN_COPIES;
                Settings.Put("ZEBRA_PRINT_COPIES", ZebraPrintCopies.ToString());
            }
            // The selection is a new ZebraFormat built from the current format's Id and Name
            // rather than the instance held in ZebraFormatsList; the Name is passed for both name
            // arguments.
            if (ZebraFormats.Instance.Current != null)
            {
                ZebraFormatListSelected = new ZebraFormat(ZebraFormats.Instance.Current?.Id,
                    ZebraFormats.Instance.Current?.Name, ZebraFormats.Instance.Current?.Name.ToString());
            }
            // Same construction as the Zebra selection: a new REAJetFormat from the current
            // format's Id and Name.
            if (REAJetFormats.Instance.Current != null)
            {
                ReaJetFormatListSelected = new REAJetFormat(REAJetFormats.Instance.Current?.Id,
                    REAJetFormats.Instance.Current?.Name, REAJetFormats.Instance.Current?.Name.ToString());
            }
            if (TelegramConfig.Instance.CurrentFont != null)
            {
                // Unlike the formats, the current font object itself becomes the selection.
                ReaJetFontListSelected = TelegramConfig.Instance.CurrentFont;
            }

        }

        /// <summary>
        /// Reads the backing fields directly; a null format or font leaves its stored id untouched,
        /// while copies, print type, write power and memory bank are always written. Navigation
        /// back starts only after every value has been put.
        /// </summary>
        private async void Confirm()
        {
            if (_zebraFormatListSelected != null)
            {
                Settings.Put("ZEBRA_SELECTED_FORMAT", _zebraFormatListSelected.Id.ToString());
            }
            Settings.Put("ZEBRA_PRINT_COPIES", _zebraPrintCopies.ToString());
            Settings.Put("ZEBRA_SELECTED_PRINT_TYPE", _zebraPrintTypeSelectedSegment.ToString());
            if (_reaJetFormatListSelected != null)
            {
                Settings.Put("REA_JET_SELECTED_FORMAT", _reaJetFormatListSelected.Id.ToString());
            }
            if (_reaJetFontListSelected != null)
            {
                Settings.Put("REA_JET_FONT", _reaJetFontListSelected.Id.ToString());
            }
            Settings.Put("CYNENIA_POWER_WRITE", CYNENIAWritePower.ToString());
            Settings.Put("RFID_SELECTED_USER_BANK", MemoryBankSelectedsegment.ToString());
            await _navigationService.GoBackAsync();
        }

    }
}
