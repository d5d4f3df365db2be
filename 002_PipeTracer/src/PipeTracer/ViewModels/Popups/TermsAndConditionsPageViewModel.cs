/*
 * Backs the terms and conditions popup. When opened with a "TermsAcepted" parameter, it shows the
 * terms as already accepted, and the accept button just closes it. Otherwise, accepting stores
 * DISCLAIMER_ACCEPTED and resets navigation to the root. It then clears popups and opens either
 * the introduction or the home page, depending on INTRODUCTION_SKIPPED.
 */
using System;
using System.Threading.Tasks;
using PipeTracer.Globalization;
using PipeTracerShared.Services;
using PipeTracerShared.Services.Responses;
using Prism.Navigation;
using PipeTracer.Interfaces;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Prism.Commands;
using Newtonsoft.Json;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;

namespace PipeTracer.ViewModels.Popups
{
    public class TermsAndConditionsPageViewModel : ViewModelBase

    {
        #region public objects

        private DelegateCommand<object> _acceptTyCCommand;
        public DelegateCommand<object> AcceptTyCCommand
        {
            get
            {
                return _acceptTyCCommand;
            }

            private set
            {
                if (Equals(AcceptTyCCommand, value))
                    return;
                _acceptTyCCommand = value;
                OnPropertyChanged(nameof(AcceptTyCCommand));
            }
        }
        #endregion

        #region private objects and properties
        private bool _isAcepted;
        public bool IsAcepted
        {
            get
            {
                return _isAcepted;
            }
            set
            {
                if (_isAcepted == value)
                    return;

                _isAcepted = value;

                RaisePropertyChanged("IsAcepted");
            }
        }

        /// <summary>
        /// Set only when the terms were already accepted. It switches the accept command to a plain
        /// close.
        /// </summary>
        private bool _redirectToSettings;
        INavigationService _navigationService;
        #endregion

        #region constructor
        public TermsAndConditionsPageViewModel(INavigationService navigationService, IStyleManager styleManager) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;

            // CanSubmit returns true, so the accept command is always enabled.
            AcceptTyCCommand = new DelegateCommand<object>(RedirectToHome, CanSubmit);
            // Written through the field, so no change notification is raised here.
            _isAcepted = false;
        }
        #endregion

        #region override methods
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);

            // Only the presence of the key matters; its value is never read.
            if (parameters.ContainsKey("TermsAcepted")) {
                IsAcepted = true;
                _redirectToSettings = true;
            }
        }
        #endregion

        #region private methods

        bool CanSubmit(object parameter)
        {
            return true;
        }

        async void RedirectToHome(object obj)
        {
            if (_redirectToSettings) {
                await _navigationService.GoBackAsync();
                return;
            }
            // Stored before any navigation, so acceptance is kept even if the following navigation
            // fails.
            Settings.Put("DISCLAIMER_ACCEPTED", "true");

            // First returns to the root, then empties the popup stack, then waits 100 ms, and only
            // then navigates with an absolute URI.
            await _navigationService.GoBackToRootAsync();
            await _navigationService.ClearPopupStackAsync();
            await Task.Delay(100);

            // The introduction is shown unless INTRODUCTION_SKIPPED is stored as true.
            if (HasToShowIntroduction()) 
                ShowIntroduction();
            else
                await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");

        }
        /// <summary>
        /// RedirectToHome calls this without awaiting it, since it is async void, so that method
        /// can return before the navigation finishes.
        /// </summary>
        async void ShowIntroduction()
        {
            await _navigationService.NavigateAsync("myapp:///IntroductionPage");
        }
        bool HasToShowIntroduction()
        {
            return !Settings.GetBool("INTRODUCTION_SKIPPED");
        }
        #endregion
    }
}
