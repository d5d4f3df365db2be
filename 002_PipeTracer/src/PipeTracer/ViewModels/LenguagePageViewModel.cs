/*
 * Switches the app between English and Spanish. The toggle starts from the choice stored in the
 * application properties. The command resolves a neutral culture from the chosen enum name,
 * applies it to the UI thread and the resource class, saves the choice and rebuilds navigation
 * from MainPage so pages are recreated with the new strings.
 */
using PipeTracer.Globalization;
using Prism.Commands;
using Prism.Navigation;
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using static PipeTracer.App;

namespace PipeTracer.ViewModels
{
    public class LenguagePageViewModel : ViewModelBase
    {
        private bool _isToggledLenguage;
        private DelegateCommand<object> _changeLenguageCommand;
        private INavigationService _navigationService;

        public bool IsToggledLenguage
        {
            get { return _isToggledLenguage; }
            set
            {
                if (_isToggledLenguage == value)
                {
                    return;
                }

                _isToggledLenguage = value;
                RaisePropertyChanged(nameof(IsToggledLenguage));
            }
        }

        public DelegateCommand<object> ChangeLenguageCommand
        {
            get { return _changeLenguageCommand; }
            private set
            {
                if (Equals(ChangeLenguageCommand, value))
                {
                    return;
                }

                _changeLenguageCommand = value;
                OnPropertyChanged();
            }
        }

        public LenguagePageViewModel(INavigationService navigationService, PipeTracer.Interfaces.IStyleManager styleManager) : base(navigationService, styleManager)
        {
            ChangeLenguageCommand = new DelegateCommand<object>(ChangeLenguage, CanSubmit);
            _navigationService = navigationService;

            // With no stored choice the toggle stays false, which means English. Any stored value
            // other than "English" turns it on.
            if (Application.Current.Properties.ContainsKey("LenguageSelected"))
            {
                IsToggledLenguage = !Application.Current.Properties["LenguageSelected"].ToString().Equals(Lenguages.English.ToString());
            }
        }

        /// <summary>
        /// Always returns true, so the command is never disabled.
        /// </summary>
        private bool CanSubmit(object parameter)
        {
            return true;
        }

        private void ChangeLenguage(object obj)
        {            
            string lenguage = IsToggledLenguage ? Lenguages.Spanish.ToString() : Lenguages.English.ToString();
            // For example, Spanish selects the first neutral culture whose EnglishName contains
            // "Spanish", such as "es". First throws if no culture matches.
            CultureInfo ci = CultureInfo.GetCultures(CultureTypes.NeutralCultures).ToList().First(element => element.EnglishName.Contains(lenguage));
            Thread.CurrentThread.CurrentUICulture = ci;
            LenguageResource.Culture = ci;

            // The stored enum name is what the constructor compares against "English" the next
            // time this view model is built.
            Application.Current.Properties["LenguageSelected"] = IsToggledLenguage ? Lenguages.Spanish.ToString() : Lenguages.English.ToString();
            // The leading slash resets the stack. The task is not awaited, so this method returns
            // before navigation finishes.
            _navigationService.NavigateAsync("/NavigationPage/MainPage");
        }
    }
}
