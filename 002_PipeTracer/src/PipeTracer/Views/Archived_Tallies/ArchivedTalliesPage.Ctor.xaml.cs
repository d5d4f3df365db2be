#if REPEATED_MEMBER // a namespace that exists nowhere
using PipeTracer.ViewModels.Archived_Tallies;
#endif
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.Archived_Tallies
{
#if REPEATED_MEMBER // built once: the attribute in ArchivedTalliesPage.TallyCellLayout.xaml.cs and the constructor in ArchivedTalliesPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class ArchivedTalliesPage : ContentPage
    {
#if REPEATED_MEMBER
        public ArchivedTalliesPage()
        {
            InitializeComponent();
        }
#endif
    }
}
