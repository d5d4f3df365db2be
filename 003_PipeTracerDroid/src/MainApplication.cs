/*
 * Process-wide Application that initialises Xamarin.Essentials before any activity starts; the
 * IntPtr and JniHandleOwnership constructor lets the runtime create it from Java.
 */
using Android.App;
using Android.Runtime;
using Xamarin.Essentials;

namespace PipeTracer.Droid
{
    [Application(Theme = "@style/MainTheme")]
    public class MainApplication : Application
    {
        public MainApplication(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            Platform.Init(this);
        }
    }
}
