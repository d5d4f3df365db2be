using PipeTracer.Models;
using PipeTracer.Models.ResourceManagement;
using PipeTracer.Presenters;
using PipeTracer.Resx;
using PipeTracer.ViewModels;
using Prism.Common;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.File_Manager
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FileManagerPage : ContentPage
    {
        public FileManagerPage()
        {
            InitializeComponent();
        }
    }
}
