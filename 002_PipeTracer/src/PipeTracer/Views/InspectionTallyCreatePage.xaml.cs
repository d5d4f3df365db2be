/*
 * Code-behind for a reusable Xamarin.Forms content view whose layout is declared in compiled XAML.
 */
using PipeTracer.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InspectionTallyCreatePage : ContentView
	{
		public InspectionTallyCreatePage()
		{
			// Builds the controls declared in the XAML; named elements stay null until this runs.
			InitializeComponent();
		}

	}
}
