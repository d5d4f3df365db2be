using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using PipeTracer.Globalization;
using PipeTracerShared.Utilities;
using Plugin.FirebaseCrashlytics;
using Prism;
using Prism.DryIoc;
using Prism.Ioc;
using Prism.Plugin.Popups;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer
{
    public partial class App : PrismApplication
    {
        public enum Theme { Light, Dark }

        public enum Lenguages { English, Spanish, Romanian, Portuguese }

        public static Theme AppTheme { get; set; }
        public static bool DoBack { get; set; }


        public App(IPlatformInitializer initializer) : base(initializer)
        {

        }

        protected async override void OnInitialized()
        {
            CrossFirebaseCrashlytics.Current.HandleUncaughtException(true);
            Settings.Init(new PipeTracer.Utilities.SharedPreferences());

            InitializeComponent();
            SetLenguage();
            await NavigationService.NavigateAsync("NavigationPage/LogInPage");
            
        }

        private void SetLenguage()
        {
            if (Application.Current.Properties.ContainsKey("LenguageSelected"))
            {
                var lenguage = string.Empty;
                switch (Application.Current.Properties["LenguageSelected"].ToString())
                {
                    case "English":
                        lenguage = App.Lenguages.English.ToString();
                        break;
                    case "Spanish":
                        lenguage = App.Lenguages.Spanish.ToString();
                        break;
                    case "Romanian":
                        lenguage = App.Lenguages.Romanian.ToString();
                        break;
                    case "Portuguese":
                        lenguage = App.Lenguages.Portuguese.ToString();
                        break;
                    default:
                        lenguage = string.Empty;
                        break;
                }

                var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures).ToList().First(element => element.EnglishName.Contains(lenguage));
                Thread.CurrentThread.CurrentUICulture = culture;
                LenguageResource.Culture = culture;
            }
            else
            {
                Application.Current.Properties["LenguageSelected"] = App.Lenguages.English.ToString();
                var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures).ToList().First(element => element.EnglishName.Contains(App.Lenguages.English.ToString()));
                Thread.CurrentThread.CurrentUICulture = culture;
                LenguageResource.Culture = culture;
            }
        }
    }
}
