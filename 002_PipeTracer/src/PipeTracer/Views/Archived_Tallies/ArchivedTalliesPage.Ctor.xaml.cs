using PipeTracer.ViewModels.Archived_Tallies;
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Archived_Tallies
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArchivedTalliesPage : ContentPage
    {
        public ArchivedTalliesPage()
        {
            InitializeComponent();
        }
    }
}
