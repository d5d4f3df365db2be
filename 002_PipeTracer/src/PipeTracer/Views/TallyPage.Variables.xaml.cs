using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Prism.Navigation;

using RedCorners.Forms.ContentPageModels;

using Essential;
using Essential.Interfaces;

using PipeTracer.ContentPageModels.Tally;
using PipeTracer.Helpers;

using PipeTracerShared.Abstractions;
using PipeTracerShared.EventArguments;
using PipeTracerShared.Model;
using PipeTracerShared.Services;
using Xamarin.Essentials;
using Prism.Services;

namespace PipeTracer.Views
{
#if REPEATED_MEMBER // built once: the attribute in TallyPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class TallyPage : ContentPage
    {
        #region variables
        private double[] WidthAmount = new double[9] { 60, 0, 120, 150, 170, 140, 0, 130, 120 };
        private double[] HeightAmount = new double[8] { 0, 50, 60, 100, 50, 50, 50, 50 };
        private const double gridAmount = 50;
        private int index;
        private int currentPointIndex;
        private int currentTubeIndex;
        private TallyPageModel model;
        #endregion
    }
}
