/*
 * Code-behind for a compiled XAML view that loads its layout and keeps its binding context as a
 * yard-operations view model.
 */
using PipeTracer.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UrcCreationTallyPage : ContentView
    {
        private YardOperationsPageViewModel vm;
        public UrcCreationTallyPage()
        {
            InitializeComponent();
            // Read only once, after InitializeComponent; vm is null if the context is unset or
            // another type, and later context changes don't update it.
            vm = BindingContext as YardOperationsPageViewModel;
        }
    }
}
