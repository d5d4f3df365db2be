/*
 * Backs a popup that confirms creating a stand. It reads and writes the shared tally held
 * statically on TallyPageViewModel, so edits to tubes per stand and to numbering direction take
 * effect at once, not on confirm. Initialize takes the proposed stand number from the navigation
 * parameters, and the user may edit it. Either command then goes back to the calling page with a
 * CreateStand flag, and only the confirm path also returns StandNumber.
 */
using Prism.Navigation;
using PipeTracer.Interfaces;
using System;
using Xamarin.Forms;
using PipeTracerShared.Utilities;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracerShared.Model;
using PipeTracer.Globalization;
using PipeTracer.Views;
using Prism;
using Prism.AppModel;

namespace PipeTracer.ViewModels.Popups
{
    internal class CreateStandPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        IDialogService _dialogService;
        private Command _confirmCommand;
        public Command ConfirmCommand
        {
            get
            {
                return _confirmCommand;
            }
            set
            {
                if (object.Equals(_confirmCommand, value))
                    return;

                _confirmCommand = value;
                OnPropertyChanged(nameof(ConfirmCommand));

            }
        }

        private Command _closePopUpCommand;
        public Command ClosePopUpCommand
        {
            get
            {
                return _closePopUpCommand;
            }
            set
            {
                if (object.Equals(_closePopUpCommand, value))
                    return;

                _closePopUpCommand = value;
                OnPropertyChanged(nameof(ClosePopUpCommand));

            }
        }

        private string _standSelected;
        public string StandSelected
        {
            get
            {
                // The getter always re-reads Tubes_by_Stand from the shared tally, so the field
                // only caches the last value shown; a tally value of 6 is returned as "6".
                _standSelected = TallyPageViewModel.Tally.Tubes_by_Stand.ToString();
                return _standSelected;
            }
            set
            {
                // The comparison is against that cached text, so assigning the same string that
                // was last read writes nothing back and raises no notification.
                if (string.Equals(_standSelected, value, StringComparison.Ordinal))
                    return;
                _standSelected = value;
                // int.Parse throws on text that is not a whole number, for example an empty entry,
                // and it does so before the notification is raised.
                TallyPageViewModel.Tally.Tubes_by_Stand = int.Parse(_standSelected);
                RaisePropertyChanged(nameof(StandSelected));
            }
        }

        private int _ascendinDescendingSegment;
        public int AscendinDescendingSegment
        {
            get
            {
                // Maps the stored bool to a segment index: true gives 1 and false gives 0.
                _ascendinDescendingSegment = Convert.ToInt32(TallyPageViewModel.Tally.StandNumberAscendingNumbering);
                return _ascendinDescendingSegment;
            }
            set
            {
                if (_ascendinDescendingSegment == value)
                    return;
                _ascendinDescendingSegment = value;
                // Only index 0 stores false; segment 1, or any other non-zero index, stores true.
                TallyPageViewModel.Tally.StandNumberAscendingNumbering = _ascendinDescendingSegment == 0 ? false : true;
                RaisePropertyChanged(nameof(AscendinDescendingSegment));
            }
        }

        private int _standNumberText;
        public int StandNumberText
        {
            get { return _standNumberText; }
            set
            {
                if (_standNumberText == value)
                    return;
                _standNumberText = value;
                RaisePropertyChanged(nameof(StandNumberText));
            }
        }

        public CreateStandPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

            // Commands are created once here, and their setters raise change notifications so
            // bindings pick them up.
            ConfirmCommand = new Command(Confirm);
            ClosePopUpCommand = new Command(ClosePopUp);

        }

        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            if (parameters.ContainsKey("StandNumber"))
            {
                // The parameter must be a boxed int, because the cast throws for any other type;
                // without the key, StandNumberText keeps its default of 0.
                StandNumberText = (int)parameters["StandNumber"];

            }
        }

        async void Confirm()
        {
            var navParams = new NavigationParameters();
            // The previous page receives these through its navigation parameters: CreateStand true
            // together with the possibly edited stand number.
            navParams.Add("CreateStand", true);
            navParams.Add("StandNumber", StandNumberText);
            await  _navigationService.GoBackAsync(navParams);
        }

        private async void ClosePopUp()
        {
            var navParams = new NavigationParameters();
            // The cancel path sends only CreateStand false, so the caller gets no StandNumber key
            // here.
            navParams.Add("CreateStand", false);
            await _navigationService.GoBackAsync(navParams);
        }



    }
}
