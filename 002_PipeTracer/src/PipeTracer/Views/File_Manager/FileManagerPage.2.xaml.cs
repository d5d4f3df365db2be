/*
 * Constructs a Xamarin.Forms content page whose layout comes from its paired XAML markup.
 */
using PipeTracer.Models;
using Xamarin.Forms;

namespace PipeTracer.Views.File_Manager
{
    public partial class FileManagerPage : ContentPage
    {
        public FileManagerPage()
        {
            InitializeComponent();
        }
    }
}
