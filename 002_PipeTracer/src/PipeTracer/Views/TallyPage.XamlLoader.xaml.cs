/*
 * Loads the page's XAML markup at runtime and then binds each named element in it to a same-named
 * field of the partial TallyPage class, so the rest of the class can reach the controls directly.
 * Suppressing warning CS0108 lets these fields compile without the warning C# gives when a member
 * hides an inherited member of the same name.
 */
#pragma warning disable CS0108
namespace PipeTracer.Views {
    
    
    public partial class TallyPage : global::Xamarin.Forms.ContentPage {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime() {
            // The XAML must be loaded first: it builds the visual tree and registers every x:Name
            // in the page's name scope, and each FindByName call below searches that scope.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(TallyPage));
            // The generic argument fixes the type each result is cast to, so it must match the
            // element's type in the XAML; here the name refers to a ContentPage element.
            this.Tally = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ContentPage>(this, "Tally");
            headerDetailContextData = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "headerDetailContextData");
            // Several lookups return SVG image controls from FFImageLoading rather than built-in
            // Xamarin.Forms types.
            arrowContextData = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::FFImageLoading.Svg.Forms.SvgCachedImage>(this, "arrowContextData");
            detailContextData = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "detailContextData");
            LaserBtnFrame = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Frame>(this, "LaserBtnFrame");
            LaserBtn = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "LaserBtn");
            AutoBtnFrame = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Frame>(this, "AutoBtnFrame");
            AutoBtn = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "AutoBtn");
            SendToQuadebexLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "SendToQuadebexLabel");
            SendToSapSwitch = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Switch>(this, "SendToSapSwitch");
            downArrowBackgroud = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "downArrowBackgroud");
            downArrow = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::FFImageLoading.Svg.Forms.SvgCachedImage>(this, "downArrow");
            upArrowBackgroud = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "upArrowBackgroud");
            upArrow = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::FFImageLoading.Svg.Forms.SvgCachedImage>(this, "upArrow");
            frmStandsEnable = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Frame>(this, "frmStandsEnable");
            btnStandsEnable = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "btnStandsEnable");
            rearrangeLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "rearrangeLabel");
            // Each lookup is independent, so their order below the XAML load does not matter.
            TubesList = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.CollectionView>(this, "TubesList");
            InvisibleEntryForDPMScanner = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "InvisibleEntryForDPMScanner");
            // This lookup returns a control type from the app's own CustomControllers namespace,
            // which the XAML must declare for the cast to succeed.
            AddTubeButton = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PipeTracer.CustomControllers.AddTubeCustomControll>(this, "AddTubeButton");
        }
    }
}
#pragma warning restore CS0108
