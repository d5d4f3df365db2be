/*
 * Logs a timestamp, then loads the page's XAML, which is parsed at runtime rather than
 * precompiled.
 */
using System;

using PipeTracer.ViewModels;

using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class DetailSettingsPage
    {
        public DetailSettingsPage()
        {
            System.Diagnostics.Debug.WriteLine($"{DateTime.Now.ToString()}");
            InitializeComponent();

        }
    }
}
