/*
 * Page code-behind that, once its XAML loads, sets templates on a grouped list and reads its view
 * model from the binding context; tap handlers hand the tapped ManagedFile, taken from the gesture
 * parameter, to the view model to open or download it.
 */
using PipeTracer.ViewModels;
using PipeTracerShared.Model;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.File_Manager
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FileManagerPage : ContentPage
    {
        FileManagerPageViewModel vm;

        public FileManagerPage()
        {
            InitializeComponent();
            GroupedView.GroupHeaderTemplate = new DataTemplate(LoadDataTemplate);
            GroupedView.ItemTemplate = new DataTemplate(new mb { root = this }.LoadDataTemplate);
            // Read after InitializeComponent so any binding context the XAML sets is already in
            // place; the as cast gives null for any other type.
            vm = BindingContext as FileManagerPageViewModel;
        }

        private void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            vm.OpenFile((e as TappedEventArgs).Parameter as ManagedFile);
        }

        private async void DownloadGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
  
            await vm.DownloadFile((e as TappedEventArgs).Parameter as ManagedFile);
            
        }
    }
}
