using System;
using System.Diagnostics;
using PipeTracer.ViewModels;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class AdvanceSettingsPage
    {
        public AdvanceSettingsPage()
        {
            System.Diagnostics.Debug.WriteLine($"{DateTime.Now.ToString()}");
            InitializeComponent();
            
        }
    }
}
