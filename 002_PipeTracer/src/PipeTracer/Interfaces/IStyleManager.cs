/*
 * Platform hook that applies the app's chosen theme, given as an App.Theme value.
 */
using PipeTracerShared.Model;
using Xamarin.Forms;

namespace PipeTracer.Interfaces
{
    public interface IStyleManager
    {
        void SetAppTheme(App.Theme theme);
    }
}
