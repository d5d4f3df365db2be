/*
 * Code-behind for a reusable Xamarin.Forms view whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainArchivedTallyBarPage : ContentView
	{
		public MainArchivedTallyBarPage()
		{
			// Builds the XAML-declared child elements; without this call the view renders empty.
			InitializeComponent();
		}
	}
}
