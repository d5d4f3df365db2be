using Prism.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CustomControllers = PipeTracer.CustomControllers;
using PipeTracer.Navigation;
using Essentials = Xamarin.Essentials;
using RedCorners.Forms;
using Prism.Navigation;
using PipeTracer.Services.CommonService;
using PipeTracer.Views.Tally;
using PipeTracer.Services.Tally;

namespace PipeTracer.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TubeDetailPage : ContentPage
	{
		
	}

}
