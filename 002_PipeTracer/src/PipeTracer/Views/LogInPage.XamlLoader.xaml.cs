using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
#if REPEATED_MEMBER // built once: the attribute in LogInPage.xaml.cs
	[XamlCompilation(XamlCompilationOptions.Compile)]
#endif
	public partial class LogInPage : ContentPage
	{

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private FFImageLoading.Svg.Forms.SvgCachedImage BackArrow;

        private void __InitComponentRuntime()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::PipeTracer.Views.LogInPage));
            BackArrow = (global::FFImageLoading.Svg.Forms.SvgCachedImage)this.FindByName("BackArrow");
        }
    }
}
