using System;
using System.Diagnostics;
using PipeTracer.ViewModels;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
#if REPEATED_MEMBER // built once: the attribute and constructor in AdvanceSettingsPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Skip)]
#endif
    public partial class AdvanceSettingsPage
    {
#if REPEATED_MEMBER
        public AdvanceSettingsPage()
        {
            System.Diagnostics.Debug.WriteLine($"{DateTime.Now.ToString()}");
            InitializeComponent();
            
        }
#endif
    }
}
