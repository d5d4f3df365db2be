using Prism.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CustomControllers = PipeTracer.CustomControllers;
#if REPEATED_MEMBER // namespaces that exist nowhere
using PipeTracer.Navigation;
#endif
using Essentials = Xamarin.Essentials;
using RedCorners.Forms;
using Prism.Navigation;
#if REPEATED_MEMBER
using PipeTracer.Services.CommonService;
#endif
using PipeTracer.Views.Tally;
#if REPEATED_MEMBER
using PipeTracer.Services.Tally;
#endif

namespace PipeTracer.Views
{
#if REPEATED_MEMBER // built once: the attribute in TubeDetailPage.Ctor.xaml.cs
	[XamlCompilation(XamlCompilationOptions.Compile)]
#endif
	public partial class TubeDetailPage : ContentPage
	{
		
	}

}
