/*
 * Builds the page in code: a tube list whose row template a selector chooses from three templates,
 * a header row whose tap reverses the list, and an overlay shown while busy.
 */
using System.Linq;
using FFImageLoading.Svg.Forms;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Behaviours;
using PipeTracer.Helpers.Converters;
using PipeTracer.ViewModels.Tally;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SortTubesPage : ContentPage
	{
		public SortTubesPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Templates are added to resources before the list is created, since the list's item
		/// template is their selector.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceDictionary();
			Resources = resources;
			resources.Add("InverseBoolConverter", new InverseBoolConverter());

			var normalTubeLoader = new jv { root = this };
			var templateNormalTube = new DataTemplate(normalTubeLoader.LoadDataTemplate);
			normalTubeLoader.parentValues = new object[] { templateNormalTube, resources, this };
			resources.Add("TemplateNormalTube", templateNormalTube);

			var headerStandLoader = new jw { root = this };
			var templateHeaderStand = new DataTemplate(headerStandLoader.LoadDataTemplate);
			headerStandLoader.parentValues = new object[] { templateHeaderStand, resources, this };
			resources.Add("TemplateHeaderStand", templateHeaderStand);

			var headerSubAssemblyLoader = new jx { root = this };
			var templateHeaderSubAssembly = new DataTemplate(headerSubAssemblyLoader.LoadDataTemplate);
			headerSubAssemblyLoader.parentValues = new object[] { templateHeaderSubAssembly, resources, this };
			resources.Add("TemplateHeaderSubAssembly", templateHeaderSubAssembly);

			var tubeDataTemplate = new TubeDataTemplateSelector
			{
				TemplateNormalTube = templateNormalTube,
				TemplateHeaderStand = templateHeaderStand,
				TemplateHeaderSubAssembly = templateHeaderSubAssembly
			};
			resources.Add("TubeDataTemplate", tubeDataTemplate);

			this.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");

			// Navigation bar title
			var titleLabel = new Label();
			titleLabel.SetBinding(Label.TextProperty, new Binding("Title", BindingMode.TwoWay));
			titleLabel.SetDynamicResource(StyleProperty, "NavigationTitle");

			var titleView = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 0
			};
			titleView.Children.Add(titleLabel);
			titleView.Children.Add(new StackLayout { WidthRequest = 72 });
			NavigationPage.SetTitleView(this, titleView);

			// Tubes list
			TubesList = new CollectionView
			{
				VerticalOptions = LayoutOptions.Fill,
				SelectionMode = SelectionMode.None,
				ItemTemplate = tubeDataTemplate
			};
			TubesList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Tubes", BindingMode.TwoWay));

			var bringStandsButton = new Button
			{
				Text = LenguageResource.LabelBringStandsToTop,
				BackgroundColor = Color.Transparent,
				BorderWidth = 1
			};
			bringStandsButton.SetBinding(Button.CommandProperty, new Binding("BringStandsToTopCommand"));
			bringStandsButton.SetDynamicResource(StyleProperty, "TapedLabel");
			bringStandsButton.SetBinding(Button.CommandParameterProperty, new Binding(".", source: TubesList));
			bringStandsButton.SetDynamicResource(Button.BorderColorProperty, "QuadebexColor");

			var standsLayout = new StackLayout { Margin = new Thickness(10) };
			standsLayout.SetBinding(IsVisibleProperty, new Binding("IsStandsEnabled"));
			standsLayout.Children.Add(bringStandsButton);

			// Column headers
			var headerGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ColumnSpacing = 20
			};
			headerGrid.SetDynamicResource(BackgroundColorProperty, "TertiaryColor");
			headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });

			var jointHeader = new Label
			{
				Text = "J#",
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Margin = new Thickness(5, 0, 0, 0)
			};
			Grid.SetColumn(jointHeader, 0);
			jointHeader.SetDynamicResource(StyleProperty, "PipeMenuHeaderRegular");
			jointHeader.SetBinding(IsVisibleProperty, new Binding("IsRigType"));
			headerGrid.Children.Add(jointHeader);

			var urcHeader = new Label
			{
				Text = "URC",
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetColumn(urcHeader, 1);
			urcHeader.SetDynamicResource(StyleProperty, "PipeMenuHeaderRegular");
			headerGrid.Children.Add(urcHeader);

			var lengthHeader = new Label { VerticalOptions = LayoutOptions.CenterAndExpand };
			Grid.SetColumn(lengthHeader, 2);
			lengthHeader.SetDynamicResource(StyleProperty, "PipeMenuHeaderRegular");
			lengthHeader.SetBinding(Label.TextProperty, new Binding("HeaderOverall_Lenght"));
			headerGrid.Children.Add(lengthHeader);

			var reverseTap = new TapGestureRecognizer();
			reverseTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ReverseListCommand"));
			reverseTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(".", source: TubesList));

			var reverseImage = new SvgCachedImage
			{
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Aspect = Aspect.AspectFit,
				Margin = new Thickness(10, 0, 0, 0),
				HeightRequest = 25
			};
			reverseImage.SetDynamicResource(SvgCachedImage.SourceProperty, "ReverseListButton");

			var reverseLayout = new StackLayout();
			Grid.SetColumn(reverseLayout, 3);
			reverseLayout.GestureRecognizers.Add(reverseTap);
			reverseLayout.Children.Add(reverseImage);
			headerGrid.Children.Add(reverseLayout);

			var separationLine = new BoxView();
			separationLine.SetDynamicResource(StyleProperty, "SeparationLineStyle");

			var mainLayout = new StackLayout { Spacing = 0 };
			mainLayout.Children.Add(standsLayout);
			mainLayout.Children.Add(headerGrid);
			mainLayout.Children.Add(separationLine);
			mainLayout.Children.Add(TubesList);

			// Busy overlay
			var activityIndicator = new ActivityIndicator
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = Color.Transparent
			};
			activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsBusy"));
			activityIndicator.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
			activityIndicator.SetBinding(IsEnabledProperty, new Binding("IsBusy"));
			activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "QuadebexColor");

			var waitLabel = new Label();
			waitLabel.SetDynamicResource(StyleProperty, "LabelPrimaryRegular");
			waitLabel.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");
			waitLabel.Text = LenguageResource.LabelWait;

			var busyContent = new StackLayout { VerticalOptions = LayoutOptions.CenterAndExpand };
			busyContent.Children.Add(activityIndicator);
			busyContent.Children.Add(waitLabel);

			var busyOverlay = new StackLayout
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			busyOverlay.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
			busyOverlay.Opacity = 0.9;
			busyOverlay.SetBinding(IsVisibleProperty, new Binding("IsBusy"));
			AbsoluteLayout.SetLayoutFlags(busyOverlay, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(busyOverlay, new Rectangle(0, 0, 1, 1));
			busyOverlay.Children.Add(busyContent);

			var rootLayout = new AbsoluteLayout();
			rootLayout.Children.Add(mainLayout);
			rootLayout.Children.Add(busyOverlay);

			Content = rootLayout;
		}
	}
}
