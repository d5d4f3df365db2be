using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
using PipeTracer.Helpers.Converters;
using PipeTracer.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace PipeTracer.Views
{
#if REPEATED_MEMBER // built once: the attribute in LogInPage.xaml.cs
    [XamlCompilation(XamlCompilationOptions.Compile)]
#endif
    public partial class LogInPage : ContentPage
    {
        private void InitializeComponent()
        {
            StackLayout CreateOptionRow(string text, string commandPath)
            {
                var row = new StackLayout
                {
                    HeightRequest = 90,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(10, 0)
                };
                row.SetDynamicResource(VisualElement.BackgroundColorProperty, "TertiaryColor");

                var rowTap = new TapGestureRecognizer();
                rowTap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
                row.GestureRecognizers.Add(rowTap);

                var rowLabel = new Label
                {
                    Text = text,
                    FontFamily = "RobotoCondensed-Regular",
                    FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Margin = new Thickness(20, 0)
                };
                rowLabel.SetDynamicResource(Label.TextColorProperty, "TertiaryTextColor");
                row.Children.Add(rowLabel);

                var rowArrow = new SvgCachedImage
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Aspect = Aspect.AspectFit,
                    WidthRequest = 30,
                    HeightRequest = 30
                };
                rowArrow.SetDynamicResource(CachedImage.SourceProperty, "ArrorRightSecundary");
                row.Children.Add(rowArrow);

                return row;
            }

            Label CreateLinkLabel(string text, string commandPath)
            {
                var link = new Label
                {
                    Text = text,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    Margin = new Thickness(0, 30, 30, 0)
                };
                link.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");

                var linkTap = new TapGestureRecognizer();
                linkTap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
                link.GestureRecognizers.Add(linkTap);
                return link;
            }

            Resources = new ResourceDictionary
            {
                { "InverseBoolConverter", new InverseBoolConverter() },
                { "FirstValidationErrorConverter", new FirstValidationErrorConverter() }
            };

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");

            // Title view with back arrow and logo
            BackArrow = new SvgCachedImage
            {
                StyleId = "BackArrow",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.AspectFit,
                HeightRequest = 30
            };
            BackArrow.SetBinding(VisualElement.IsVisibleProperty, "IsExternalUserLogIn");
            BackArrow.SetDynamicResource(CachedImage.SourceProperty, "ArrorRight");

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("BackArrow", BackArrow);

            var backButton = new StackLayout { Orientation = StackOrientation.Horizontal };
            var backTap = new TapGestureRecognizer();
            backTap.SetBinding(TapGestureRecognizer.CommandProperty, "GoToSelecTypeOfUserCommand");
            backButton.GestureRecognizers.Add(backTap);
            backButton.Children.Add(BackArrow);

            var logo = new SvgCachedImage
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit,
                WidthRequest = 200,
                HeightRequest = 50
            };
            logo.SetDynamicResource(CachedImage.SourceProperty, "PipeTracerLogo");

            var titleView = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            titleView.Children.Add(backButton);
            titleView.Children.Add(logo);
            NavigationPage.SetTitleView(this, titleView);

            var root = new AbsoluteLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            // Type of user selection
            var userTypeSelection = new StackLayout();
            userTypeSelection.SetBinding(VisualElement.IsVisibleProperty, "IsSelecTypeOfUser");
            AbsoluteLayout.SetLayoutFlags(userTypeSelection, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(userTypeSelection, new Rectangle(0, 0, 1, 1));
            userTypeSelection.Children.Add(CreateOptionRow(LenguageResource.LabelQuadebexUser, "QuadebexUserSelectionCommand"));
            userTypeSelection.Children.Add(CreateOptionRow(LenguageResource.LabelExternalUser, "GoToExternalUserLogInCommand"));
            root.Children.Add(userTypeSelection);

            // Type of login selection
            var loginTypeSelection = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            loginTypeSelection.SetBinding(VisualElement.IsVisibleProperty, "IsLoginTypeUser");
            AbsoluteLayout.SetLayoutFlags(loginTypeSelection, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(loginTypeSelection, new Rectangle(0, 0, 1, 1));
            loginTypeSelection.Children.Add(CreateOptionRow(LenguageResource.LabelQuadebexEmailAddress, "GoToQuadebexlUserLogInCommand"));
            loginTypeSelection.Children.Add(CreateOptionRow(LenguageResource.LabelPersonalEmailAddress, "GoToExternalUserLogInCommand"));
            root.Children.Add(loginTypeSelection);

            // External user login form
            var logInForm = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            logInForm.SetBinding(VisualElement.IsVisibleProperty, "IsExternalUserLogIn");
            AbsoluteLayout.SetLayoutFlags(logInForm, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(logInForm, new Rectangle(0, 0, 1, 1));

            var titleLabel = new Label
            {
                Text = "Log In",
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
                Margin = new Thickness(30, 50, 30, 30)
            };
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryBold");
            logInForm.Children.Add(titleLabel);

            var credentialsGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(20) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(40) },
                    new RowDefinition { Height = new GridLength(40) }
                }
            };

            var emailEntry = new CustomEntry
            {
                Margin = new Thickness(30, 0, 0, 0),
                Placeholder = "Email"
            };
            Grid.SetColumn(emailEntry, 0);
            Grid.SetRow(emailEntry, 0);
            emailEntry.SetBinding(CustomEntry.TextProperty, "UserEmail");
            credentialsGrid.Children.Add(emailEntry);

            var passwordEntry = new CustomEntry
            {
                Margin = new Thickness(30, 0, 0, 0),
                Placeholder = "Password"
            };
            Grid.SetColumn(passwordEntry, 0);
            Grid.SetRow(passwordEntry, 1);
            passwordEntry.SetBinding(CustomEntry.IsPasswordProperty, "IsPassword");
            passwordEntry.SetBinding(CustomEntry.TextProperty, "UserPassword");
            credentialsGrid.Children.Add(passwordEntry);

            var passwordToggle = new SvgCachedImage
            {
                WidthRequest = 40,
                HeightRequest = 40,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 10, 0)
            };
            Grid.SetColumn(passwordToggle, 0);
            Grid.SetRow(passwordToggle, 1);
            passwordToggle.SetBinding(CachedImage.SourceProperty, "PasswordImage");
            var passwordToggleTap = new TapGestureRecognizer();
            passwordToggleTap.SetBinding(TapGestureRecognizer.CommandProperty, "SeeHidePasswordCommand");
            passwordToggle.GestureRecognizers.Add(passwordToggleTap);
            credentialsGrid.Children.Add(passwordToggle);

            logInForm.Children.Add(credentialsGrid);

            logInForm.Children.Add(CreateLinkLabel(LenguageResource.LabelResetPassword, "OpenResetPasswordPopUpCommand"));
            logInForm.Children.Add(CreateLinkLabel(LenguageResource.LabelHelp, "OpenHelpPopUpCommand"));

            var buttons = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 20
            };

            var registerButton = new Button
            {
                Text = "Register",
                BackgroundColor = Color.Transparent,
                BorderWidth = 2,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
                HeightRequest = 70
            };
            registerButton.SetBinding(Button.CommandProperty, "GoToExternalUserRegisterCommand");
            registerButton.SetDynamicResource(VisualElement.StyleProperty, "TapedLabel");
            registerButton.SetDynamicResource(Button.BorderColorProperty, "QuadebexColor");
            buttons.Children.Add(registerButton);

            var logInButton = new Button
            {
                Text = "Log In",
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
                HeightRequest = 70
            };
            logInButton.SetBinding(Button.CommandProperty, "LogInCommand");
            logInButton.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");
            buttons.Children.Add(logInButton);

            logInForm.Children.Add(buttons);
            root.Children.Add(logInForm);

            // Busy overlay
            var busyOverlay = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Opacity = 1
            };
            busyOverlay.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            busyOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            AbsoluteLayout.SetLayoutFlags(busyOverlay, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(busyOverlay, new Rectangle(0, 0, 1, 1));

            var busyContent = new StackLayout { VerticalOptions = LayoutOptions.CenterAndExpand };

            var activityIndicator = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent
            };
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
            activityIndicator.SetBinding(VisualElement.IsEnabledProperty, "IsBusy");
            activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "QuadebexColor");
            busyContent.Children.Add(activityIndicator);

            var waitLabel = new Label();
            waitLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            waitLabel.SetDynamicResource(Label.TextColorProperty, "QuadebexColor");
            waitLabel.Text = LenguageResource.LabelWait;
            busyContent.Children.Add(waitLabel);

            busyOverlay.Children.Add(busyContent);
            root.Children.Add(busyOverlay);

            Content = root;
        }
    }
}
