/*
 * Registers ThemeHelper as the Android IStyleManager in Prism's container. ThemeHelper replaces
 * the whole application resource dictionary with the dark or light theme and records the choice in
 * App.AppTheme.
 */
using Prism;
using Prism.Ioc;

using PipeTracer.Themes;
using PipeTracer.Interfaces;

using Xamarin.Forms;

namespace PipeTracer.Droid
{
    public class AndroidInitializer : IPlatformInitializer
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<IStyleManager, ThemeHelper>();
        }
    }

    public class ThemeHelper : IStyleManager
    {
        public void SetAppTheme(App.Theme theme)
        {
            SetTheme(theme);
        }

        private void SetTheme(App.Theme mode)
        {
            PrismApplicationBase.Current.Resources.Clear();

            // Any mode other than Dark gets the light theme.
            if (mode == App.Theme.Dark)
                PrismApplicationBase.Current.Resources = new DarkTheme();
            else
                PrismApplicationBase.Current.Resources = new LightTheme();

            App.AppTheme = mode;
        }
    }
}
