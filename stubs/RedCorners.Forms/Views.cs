// Stand-in for RedCorners.Forms' views: ContentView2 (a page's content holder) and SideBar (a panel that
// slides in over the page). The pages open their side bar through the page model's IsSideBarOpen
// (ShowSideBarCommand / HideSideBarCommand), so a SideBar follows IsSideBarOpen of its binding context
// unless IsOpen is bound to something else; it shows its Body only while open.
using Xamarin.Forms;

namespace RedCorners.Forms
{
    public class ContentView2 : ContentView
    {
    }

    public enum SideBarSide { Left }

    public class SideBar : ContentView
    {
        public static readonly BindableProperty IsOpenProperty = BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SideBar), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((SideBar)bindable).IsVisible = (bool)newValue);

        public static readonly BindableProperty BodyProperty = BindableProperty.Create(nameof(Body), typeof(View), typeof(SideBar), null,
            propertyChanged: (bindable, oldValue, newValue) => ((SideBar)bindable).Content = (View)newValue);

        public SideBar()
        {
            IsVisible = false;
            this.SetBinding(IsOpenProperty, "IsSideBarOpen");
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public View Body
        {
            get => (View)GetValue(BodyProperty);
            set => SetValue(BodyProperty, value);
        }

        public SideBarSide Side { get; set; }

        public GridLength ContentSize { get; set; }

        public bool IsFullSize { get; set; }

        public bool IsSwipeEnabled { get; set; }

        public int SlideInDuration { get; set; }
    }
}
