#if REPEATED_MEMBER // namespaces that exist nowhere, and nothing here uses
using PipeTracer.Models;
using PipeTracer.Models.ResourceManagement;
using PipeTracer.Presenters;
using PipeTracer.Resx;
#endif
using PipeTracer.ViewModels;
using Prism.Common;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views.File_Manager
{
#if REPEATED_MEMBER // built once: the attribute and constructor in FileManagerPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class FileManagerPage : ContentPage
    {
#if REPEATED_MEMBER
        public FileManagerPage()
        {
            InitializeComponent();
        }
#endif
    }
}
