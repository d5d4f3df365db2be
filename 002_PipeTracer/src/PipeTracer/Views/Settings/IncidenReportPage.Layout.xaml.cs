using Xamarin.Forms;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
#if REPEATED_MEMBER // the namespaces of the constructor kept out below (they exist nowhere)
using PipeTracer.ViewModels.Settings;
using PipeTracer.ViewModels.Settings.Children;
#endif
using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;

namespace PipeTracer.Views.Settings
{
#if REPEATED_MEMBER // built once: the attribute in IncidenReportPage.xaml.cs
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
#endif
    public partial class IncidenReportPage : ContentPage
    {
        private SvgCachedImage SelectProblemsArrow;
        private SvgCachedImage PicturesArrow;
        private ListView ImageList;

#if REPEATED_MEMBER // built once: the constructor in IncidenReportPage.xaml.cs; this one makes a view model that exists nowhere (App registers IncidenReportPageViewModel for the page)
        public IncidenReportPage()
        {
            InitializeComponent();
            BindingContext = new IncidentReportViewModel();
        }
#endif

        private void InitializeComponent()
        {
            SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");

            double smallFontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));

            var titleLabel = new Label { Text = LenguageResource.LabelIncidentReport };
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "NavigationTitle");
            var titleView = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new OnPlatform<Thickness>
                {
                    Platforms =
                    {
                        new On { Platform = new[] { Device.Android }, Value = new Thickness(0, 0, 70, 0) },
                        new On { Platform = new[] { Device.iOS }, Value = new Thickness(0, 0, 30, 0) }
                    }
                }
            };
            titleView.Children.Add(titleLabel);
            NavigationPage.SetTitleView(this, titleView);

            var tubeControl = new AddTubeCustomControll { IsVisible = false };

            var whereAmILabel = new Label
            {
                Text = LenguageResource.LabelWhereAmI,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = smallFontSize
            };
            whereAmILabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            var locationLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                FontSize = smallFontSize
            };
            locationLabel.SetBinding(Label.TextProperty, "LocationText");
            locationLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryBold");
            var locationLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { whereAmILabel, locationLabel }
            };

            var freeportEntry = new CustomEntry { Placeholder = LenguageResource.LabelFreeportPort };
            freeportEntry.SetBinding(CustomEntry.TextProperty, "TalratoText");
            var freeportLayout = new StackLayout { Children = { freeportEntry } };

            var pipeLabel = new Label
            {
                Text = LenguageResource.LabelPipeWithProblems,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = smallFontSize
            };
            pipeLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            var tubeEntry = new CustomEntry { HorizontalOptions = LayoutOptions.FillAndExpand };
            tubeEntry.SetBinding(CustomEntry.TextProperty, "TubeUrc");
            tubeEntry.SetValue(CustomEntry.KeyboardProperty, Keyboard.Numeric);
            var qrImage = new SvgCachedImage
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.AspectFit,
                HeightRequest = 30
            };
            qrImage.SetDynamicResource(CachedImage.SourceProperty, "QrCode");
            var scanTap = new TapGestureRecognizer { CommandParameter = "UnitName" };
            scanTap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenScannCommand");
            var scanLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.End,
                Children = { qrImage }
            };
            scanLayout.GestureRecognizers.Add(scanTap);
            var tubeInputLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { tubeEntry, scanLayout }
            };
            var tubeLayout = new StackLayout { Children = { pipeLabel, tubeInputLayout } };

            var cantReadCheckBox = new CheckBox();
            cantReadCheckBox.SetBinding(CheckBox.IsCheckedProperty, "CantReadPipe", BindingMode.TwoWay);
            var cantReadLabel = new Label
            {
                Text = LenguageResource.LabelIcantReadPipe,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                FontSize = smallFontSize
            };
            cantReadLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            var cantReadLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { cantReadCheckBox, cantReadLabel }
            };

            var pipeCountCaption = new Label
            {
                Text = LenguageResource.LabelPipeWithProblems,
                VerticalOptions = LayoutOptions.Center,
                FontSize = smallFontSize
            };
            pipeCountCaption.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            var pipeCountLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                FontSize = smallFontSize
            };
            pipeCountLabel.SetBinding(Label.TextProperty, "PipeWithProblems");
            pipeCountLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");

            var addLabel = new Label { Text = "+", VerticalOptions = LayoutOptions.Center };
            addLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            addLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            var addTap = new TapGestureRecognizer { CommandParameter = "+" };
            addTap.SetBinding(TapGestureRecognizer.CommandProperty, "ModifyPipeWithProblemsCommand");
            addLabel.GestureRecognizers.Add(addTap);
            var addFrame = new Frame
            {
                Padding = new Thickness(0),
                HasShadow = false,
                WidthRequest = 50,
                HeightRequest = 50,
                Content = addLabel
            };
            addFrame.SetDynamicResource(Frame.BorderColorProperty, "TertiaryColor");
            addFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");

            var removeLabel = new Label { Text = "-", VerticalOptions = LayoutOptions.Center };
            removeLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            removeLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            var removeFrame = new Frame
            {
                Padding = new Thickness(0),
                HasShadow = false,
                WidthRequest = 50,
                HeightRequest = 50,
                Content = removeLabel
            };
            removeFrame.SetDynamicResource(Frame.BorderColorProperty, "TertiaryColor");
            removeFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
            var removeTap = new TapGestureRecognizer { CommandParameter = "-" };
            removeTap.SetBinding(TapGestureRecognizer.CommandProperty, "ModifyPipeWithProblemsCommand");
            removeFrame.GestureRecognizers.Add(removeTap);

            var countButtonsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children = { addFrame, removeFrame }
            };
            var pipeCountLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                Children = { pipeCountCaption, pipeCountLabel, countButtonsLayout }
            };

            var sapOrderLabel = new Label
            {
                Text = LenguageResource.LabelSapOrder,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                FontSize = smallFontSize
            };
            sapOrderLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            var sapOrderEntry = new CustomEntry
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Placeholder = LenguageResource.LabelOrder
            };
            sapOrderEntry.SetBinding(CustomEntry.TextProperty, "SapOrer");
            var sapItemEntry = new CustomEntry
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Placeholder = LenguageResource.LabelItem
            };
            sapItemEntry.SetBinding(CustomEntry.TextProperty, "SapItem");
            var sapLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { sapOrderLabel, sapOrderEntry, sapItemEntry }
            };

            var formLayout = new StackLayout
            {
                Padding = new Thickness(15),
                Spacing = 20,
                Children = { locationLayout, freeportLayout, tubeLayout, cantReadLayout, pipeCountLayout, sapLayout }
            };

            var selectProblemsLabel = new Label
            {
                Text = LenguageResource.LabelSelectProblems,
                Margin = new Thickness(20, 0, 0, 0),
                FontSize = smallFontSize,
                VerticalOptions = LayoutOptions.Center
            };
            selectProblemsLabel.SetDynamicResource(VisualElement.StyleProperty, "TapedLabel");
            SelectProblemsArrow = new SvgCachedImage();
            SelectProblemsArrow.SetDynamicResource(VisualElement.StyleProperty, "ImageArrowMenu");
            SelectProblemsArrow.SetDynamicResource(CachedImage.SourceProperty, "ArrorRight");
            var problemsHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                Children = { selectProblemsLabel, SelectProblemsArrow }
            };
            problemsHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
            var problemsList = new ListView { ItemTemplate = CreateProblemItemTemplate() };
            problemsList.SetBinding(ListView.ItemsSourceProperty, "ProblemsList");
            problemsList.SetBinding(VisualElement.HeightRequestProperty, "ProblemsListHeigth");
            problemsList.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            var problemsExpander = new Expander
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Header = problemsHeader,
                Content = problemsList
            };
            problemsExpander.Triggers.Add(new Trigger(typeof(Expander))
            {
                Property = Expander.IsExpandedProperty,
                Value = true,
                Setters =
                {
                    new Setter { TargetName = "SelectProblemsArrow", Property = VisualElement.RotationProperty, Value = 90d }
                }
            });

            var commentsEntry = new CustomEntry { Placeholder = LenguageResource.LabelComments };
            commentsEntry.SetBinding(CustomEntry.TextProperty, "CommentsText");
            var commentsLayout = new StackLayout
            {
                Padding = new Thickness(15),
                Children = { commentsEntry }
            };

            var picturesLabel = new Label
            {
                Text = LenguageResource.LabelPictures,
                Margin = new Thickness(20, 0, 0, 0),
                FontSize = smallFontSize,
                VerticalOptions = LayoutOptions.Center
            };
            picturesLabel.SetDynamicResource(VisualElement.StyleProperty, "TapedLabel");
            PicturesArrow = new SvgCachedImage();
            PicturesArrow.SetDynamicResource(VisualElement.StyleProperty, "ImageArrowMenu");
            PicturesArrow.SetDynamicResource(CachedImage.SourceProperty, "ArrorRight");
            var picturesHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                Children = { picturesLabel, PicturesArrow }
            };
            picturesHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
            ImageList = new ListView { ItemTemplate = new DataTemplate(LoadDataTemplate) };
            ImageList.SetBinding(ListView.ItemsSourceProperty, "TakenImages");
            ImageList.SetBinding(VisualElement.HeightRequestProperty, "ImageListHeigth");
            ImageList.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            var picturesExpander = new Expander
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Header = picturesHeader,
                Content = ImageList
            };
            picturesExpander.SetBinding(Expander.IsExpandedProperty, "IsImageListExpanded", BindingMode.TwoWay);
            picturesExpander.Triggers.Add(new Trigger(typeof(Expander))
            {
                Property = Expander.IsExpandedProperty,
                Value = true,
                Setters =
                {
                    new Setter { TargetName = "PicturesArrow", Property = VisualElement.RotationProperty, Value = 90d }
                }
            });

            var scrollContent = new StackLayout
            {
                Spacing = 15,
                Children = { tubeControl, formLayout, problemsExpander, commentsLayout, picturesExpander }
            };
            var scrollView = new ScrollView { Content = scrollContent };

            var takePictureButton = new Button
            {
                Margin = new Thickness(10),
                VerticalOptions = LayoutOptions.EndAndExpand,
                Text = LenguageResource.LabelTakePicture
            };
            AbsoluteLayout.SetLayoutBounds(takePictureButton, new Rectangle(0, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(takePictureButton, AbsoluteLayoutFlags.All);
            takePictureButton.SetBinding(Button.CommandProperty, "TakePhotoCommand");
            takePictureButton.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");

            var sendReportButton = new Button
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Text = LenguageResource.LabelSendRepor
            };
            AbsoluteLayout.SetLayoutBounds(sendReportButton, new Rectangle(0, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(sendReportButton, AbsoluteLayoutFlags.All);
            sendReportButton.SetBinding(Button.CommandProperty, "SendReportCommand");
            sendReportButton.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");

            var nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("SelectProblemsArrow", SelectProblemsArrow);
            nameScope.RegisterName("PicturesArrow", PicturesArrow);
            nameScope.RegisterName("ImageList", ImageList);

            Content = new StackLayout
            {
                Children = { scrollView, takePictureButton, sendReportButton }
            };
        }
    }
}
