/*
 * Popup view model whose only action ends the app: both its commands run Confirm, which waits 100
 * ms, removes every entry from SecureStorage and kills the current process. No navigation happens,
 * so the popup is never dismissed, and the next start finds secure storage empty.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;
using PipeTracer.Interfaces;
using PipeTracer.Views.Popups;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using Xamarin.Essentials;
using Firebase.Auth;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;
using PipeTracerShared.Services;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace PipeTracer.ViewModels.Popups
{
    public class GroupExpirationPageViewModel : ViewModelBase
    {
        public INavigationService _navigationService;
        private IDialogService _dialogService;
        public IStyleManager _styleManager;
        FirebaseAuthProvider AuthProvider;

        public Command ExitCommand { get; }
        Command _confirmCommand;
        public Command ConfirmCommand
        {
            get => _confirmCommand;
            set
            {
                if (Equals(_confirmCommand, value))
                    return;

                _confirmCommand = value;
                OnPropertyChanged();
            }
        }

        public GroupExpirationPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ConfirmCommand = new Command(Confirm);
            // Exit runs the same Confirm as the confirm button, so leaving the popup also clears
            // storage and ends the app.
            ExitCommand = new Command(Confirm);
            this.AuthProvider = new FirebaseAuthProvider(new FirebaseConfig(Settings.GetString("FIREBASE_API_KEY")));
        }

        /// <summary>
        /// Parameters are ignored and the base Initialize is not called.
        /// </summary>
        public override void Initialize(INavigationParameters parameters)
        {
        }

        async void Confirm()
        {
            await Task.Delay(100);
            // Storage is cleared before the process is killed, so nothing saved there survives.
            SecureStorage.RemoveAll();
            Process.GetCurrentProcess().Kill();
        }
    }
}
