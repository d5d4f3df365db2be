/*
 * Builds the archived tallies page in code: a title bar, a search bar bound to the view model's
 * SearchText and SearchCommand, a tally list, and a translucent overlay covering everything while
 * IsBusy is true.
 */
using PipeTracer.Globalization;
using PipeTracer.Helpers.Converters;
using Prism.Behaviors;
using Prism.Mvvm;
using RedCorners.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace PipeTracer.Views.Archived_Tallies
{
    public partial class ArchivedTalliesPage : ContentPage
    {
        private ArchivedTalliesPage ArchivedTallies;
        private ListView ArchiveTalliesList;

        public ArchivedTalliesPage()
        {
            InitializeComponent ();
            BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"];
        }

        private void InitializeComponent()
        {
            var contentView = new ContentView2();
            var rootLayout = new AbsoluteLayout();
            var contentLayout = new StackLayout();
            ArchiveTalliesList = new ListView(ListViewCachingStrategy.RetainElement);
            ArchivedTallies = this;

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("ArchivedTallies", this);
            if (StyleId == null)
                StyleId = "ArchivedTallies";
            nameScope.RegisterName("ArchiveTalliesList", ArchiveTalliesList);
            if (ArchiveTalliesList.StyleId == null)
                ArchiveTalliesList.StyleId = "ArchiveTalliesList";

            Resources = new ResourceDictionary();
            Resources.Add("InverseBoolConverter", new InverseBoolConverter());
            ViewModelLocator.SetAutowireViewModel(this, true);
            SetDynamicResource(BackgroundColorProperty, "PrimaryColor");

            var titleLabel = new Label
            {
                Text = LenguageResource.TitleArchivedTallies,
                HorizontalTextAlignment = TextAlignment.Center
            };
            titleLabel.SetDynamicResource(StyleProperty, "NavigationTitle");
            var titleView = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Transparent,
                Margin = PlatformThickness(new Thickness(0, 0, 70, 0), new Thickness(0, 0, 25, 0))
            };
            titleView.Children.Add(titleLabel);
            NavigationPage.SetTitleView(this, titleView);

            rootLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
            rootLayout.VerticalOptions = LayoutOptions.FillAndExpand;

            AbsoluteLayout.SetLayoutFlags(contentLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(contentLayout, new Rectangle(0, 0, 1, 1));
            contentLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
            contentLayout.VerticalOptions = LayoutOptions.Start;
            contentLayout.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
            contentLayout.Children.Add(new MainArchivedTallyBarPage { VerticalOptions = LayoutOptions.Start });

            var searchBar = new SearchBar
            {
                Placeholder = LenguageResource.LabelSearchItems,
                HorizontalTextAlignment = TextAlignment.Start,
                FontFamily = "RobotoCondensed-Regular"
            };
            searchBar.SetBinding(SearchBar.TextProperty, new Binding("SearchText"));
            searchBar.SetDynamicResource(BackgroundColorProperty, "SecondaryColor");
            searchBar.SetDynamicResource(SearchBar.TextColorProperty, "PrimaryTextColor");
            searchBar.SetDynamicResource(SearchBar.PlaceholderColorProperty, "PrimaryTextColor");
            var searchBehavior = new EventToCommandBehavior { EventName = "TextChanged" };
            searchBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("SearchCommand"));
            searchBar.Behaviors.Add(searchBehavior);

            var searchFrame = new Frame
            {
                CornerRadius = 0,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                BorderColor = Color.Transparent,
                Padding = PlatformThickness(new Thickness(1), new Thickness(0)),
                Content = searchBar
            };
            searchFrame.SetDynamicResource(StyleProperty, "Frame");

            var searchLayout = new StackLayout
            {
                Padding = new Thickness(5, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0, 5)
            };
            searchLayout.Children.Add(searchFrame);
            contentLayout.Children.Add(searchLayout);

            ArchiveTalliesList.VerticalOptions = LayoutOptions.FillAndExpand;
            ArchiveTalliesList.SetBinding(ListView.ItemsSourceProperty, new Binding("ArchivedTalliesList", BindingMode.TwoWay));
            ArchiveTalliesList.HasUnevenRows = true;
            ArchiveTalliesList.SeparatorVisibility = SeparatorVisibility.None;
            ArchiveTalliesList.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
            var tallyTemplate = new DataTemplate();
            var templateLoader = new TallyCellTemplate
            {
                ParentValues = new object[] { tallyTemplate, ArchiveTalliesList, contentLayout, rootLayout, contentView, this },
                Root = this
            };
            ((IDataTemplate)tallyTemplate).LoadTemplate = templateLoader.LoadDataTemplate;
            ArchiveTalliesList.ItemTemplate = tallyTemplate;
            contentLayout.Children.Add(ArchiveTalliesList);
            rootLayout.Children.Add(contentLayout);

            var busyIndicator = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent
            };
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
            busyIndicator.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
            busyIndicator.SetBinding(IsEnabledProperty, new Binding("IsBusy"));
            busyIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "QuadebexColor");

            var waitLabel = new Label { Text = LenguageResource.LabelWait };
            waitLabel.SetDynamicResource(StyleProperty, "LabelPrimaryRegular");
            waitLabel.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");

            var busyContent = new StackLayout { VerticalOptions = LayoutOptions.CenterAndExpand };
            busyContent.Children.Add(busyIndicator);
            busyContent.Children.Add(waitLabel);

            var busyOverlay = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Opacity = 0.9
            };
            busyOverlay.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
            busyOverlay.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
            AbsoluteLayout.SetLayoutFlags(busyOverlay, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(busyOverlay, new Rectangle(0, 0, 1, 1));
            busyOverlay.Children.Add(busyContent);
            rootLayout.Children.Add(busyOverlay);

            contentView.Content = rootLayout;
            Content = contentView;
        }

        private static Thickness PlatformThickness(Thickness android, Thickness iOS)
        {
            if (Device.RuntimePlatform == Device.Android)
                return android;
            if (Device.RuntimePlatform == Device.iOS)
                return iOS;
            // Platforms other than Android and iOS get a zero thickness.
            return default(Thickness);
        }
    }
}
