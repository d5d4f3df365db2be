/*
 * Builds the print settings page in code: three collapsible sections whose pickers, counters and
 * slider bind to view-model properties, with a confirm button below the scrolling sections.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using PipeTracer.CustomControllers;
using PipeTracer.Globalization;
using Plugin.Segmented.Control;
using Xamarin.Forms;
using Expander = Xamarin.CommunityToolkit.UI.Views.Expander;

namespace PipeTracer.Views.Settings
{
    public partial class PrintSettingsPage : ContentPage
    {
        private Expander ZebraPrinterBody, ReaJetBody, CYNENIASetupBody;
        private SvgCachedImage ZebraPrinterHeaderArrow, REAJetHeaderArrow, CYNENIASetupHeaderArrow;
        private Frame LaserBtnFrame;

        /// <summary>
        /// Fields above are only set once this runs.
        /// </summary>
        private void InitializeComponent()
        {
            var stack = new StackLayout { Orientation = StackOrientation.Horizontal };
            var title = new Label { Text = LenguageResource.LabelPrintSettings };
            title.SetDynamicResource(VisualElement.StyleProperty, "NavigationTitle");
            stack.Children.Add(title);
            stack.Children.Add(new StackLayout { WidthRequest = 72 });
            NavigationPage.SetTitleView(this, stack);

            var absoluteLayout = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var pageBody = new StackLayout();
            AbsoluteLayout.SetLayoutFlags(pageBody, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(pageBody, new Rectangle(0, 0, 1, 1));
            pageBody.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");

            var scrollView = new ScrollView();
            var sections = new StackLayout();

            // Zebra printer section
            ZebraPrinterBody = new Expander();
            var zebraHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50,
                Padding = new Thickness(10, 0)
            };
            zebraHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
            var zebraHeaderTap = new TapGestureRecognizer();
            zebraHeaderTap.Tapped += ZebraPrinterHeader_Tapped;
            zebraHeader.GestureRecognizers.Add(zebraHeaderTap);
            var zebraTitle = new Label { Text = LenguageResource.LabelZebraPrinter, VerticalOptions = LayoutOptions.Center };
            zebraTitle.SetDynamicResource(VisualElement.StyleProperty, "TapedLabel");
            zebraTitle.FontSize = Device.GetNamedSize(NamedSize.Medium, zebraTitle);
            zebraHeader.Children.Add(zebraTitle);
            ZebraPrinterHeaderArrow = new SvgCachedImage();
            ZebraPrinterHeaderArrow.SetDynamicResource(VisualElement.StyleProperty, "ImageArrowMenu");
            ZebraPrinterHeaderArrow.SetDynamicResource(CachedImage.SourceProperty, "ArrorRight");
            zebraHeader.Children.Add(ZebraPrinterHeaderArrow);
            ZebraPrinterBody.Header = zebraHeader;

            var zebraContent = new StackLayout { Margin = new Thickness(20, 5, 20, 0), Spacing = 10 };
            zebraContent.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");

            var tagTypeStack = new StackLayout();
            var tagTypeLabel = new Label { Text = LenguageResource.LabelTagType, HorizontalOptions = LayoutOptions.Start };
            tagTypeLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            tagTypeStack.Children.Add(tagTypeLabel);
            var zebraFormatPicker = new CustomPicker { HeightRequest = 40, Title = LenguageResource.TitleCustomPicker };
            zebraFormatPicker.SetBinding(CustomPicker.ItemsSourceProperty, "ZebraFormatsList");
            zebraFormatPicker.SetBinding(CustomPicker.ItemDisplayBindingProperty, "Name");
            zebraFormatPicker.SetBinding(CustomPicker.SelectedItemProperty, "ZebraFormatListSelected");
            tagTypeStack.Children.Add(zebraFormatPicker);
            zebraContent.Children.Add(tagTypeStack);

            var copiesStack = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
            var copiesLabel = new Label { Text = LenguageResource.LabelCopies, VerticalOptions = LayoutOptions.Center };
            copiesLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            copiesStack.Children.Add(copiesLabel);
            LaserBtnFrame = new Frame
            {
                BackgroundColor = Color.Transparent,
                Padding = new Thickness(0),
                HasShadow = false,
                MinimumWidthRequest = 50,
                WidthRequest = 50,
                MinimumHeightRequest = 50,
                HeightRequest = 50,
                Margin = new Thickness(15, 0, 5, 0)
            };
            LaserBtnFrame.SetDynamicResource(Frame.BorderColorProperty, "TertiaryColor");
            var copiesValue = new Label { VerticalOptions = LayoutOptions.Center };
            copiesValue.SetBinding(Label.TextProperty, "ZebraPrintCopies");
            copiesValue.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            LaserBtnFrame.Content = copiesValue;
            copiesStack.Children.Add(LaserBtnFrame);

            var copiesButtons = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 5 };
            var plusFrame = new Frame
            {
                BackgroundColor = Color.Transparent,
                Padding = new Thickness(0),
                HasShadow = false,
                WidthRequest = 50,
                HeightRequest = 50
            };
            plusFrame.SetDynamicResource(Frame.BorderColorProperty, "TertiaryColor");
            var plusLabel = new Label { Text = "+", VerticalOptions = LayoutOptions.Center };
            plusLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            var plusTap = new TapGestureRecognizer { CommandParameter = "+" };
            plusTap.SetBinding(TapGestureRecognizer.CommandProperty, "ModifyCopiesNumberCommand");
            plusLabel.GestureRecognizers.Add(plusTap);
            plusFrame.Content = plusLabel;
            copiesButtons.Children.Add(plusFrame);

            var minusFrame = new Frame
            {
                BackgroundColor = Color.Transparent,
                Padding = new Thickness(0),
                HasShadow = false,
                WidthRequest = 50,
                HeightRequest = 50
            };
            minusFrame.SetDynamicResource(Frame.BorderColorProperty, "TertiaryColor");
            var minusTap = new TapGestureRecognizer { CommandParameter = "-" };
            minusTap.SetBinding(TapGestureRecognizer.CommandProperty, "ModifyCopiesNumberCommand");
            minusFrame.GestureRecognizers.Add(minusTap);
            var minusLabel = new Label { Text = "-", VerticalOptions = LayoutOptions.Center };
            minusLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            minusFrame.Content = minusLabel;
            copiesButtons.Children.Add(minusFrame);
            copiesStack.Children.Add(copiesButtons);
            zebraContent.Children.Add(copiesStack);

            var printTypeStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            var printTypeLabel = new Label
            {
                Text = LenguageResource.LabelPrintType,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                LineBreakMode = LineBreakMode.NoWrap,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            printTypeLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            printTypeStack.Children.Add(printTypeLabel);
            var printTypeSegmented = new SegmentedControl { WidthRequest = 190 };
            printTypeSegmented.SetDynamicResource(VisualElement.StyleProperty, "SegmentedButtonStyle");
            printTypeSegmented.SetBinding(SegmentedControl.SelectedSegmentProperty, "ZebraPrintTypeSelectedSegment", BindingMode.TwoWay);
            printTypeSegmented.OnSegmentSelected += PrintTypeSegmented_OnSegmentSelected;
            printTypeSegmented.SetValue(SegmentedControl.FontSizeProperty, Device.GetNamedSize(NamedSize.Small, printTypeSegmented));
            printTypeSegmented.Children.Add(new SegmentedControlOption { Text = LenguageResource.LabelSinglePipe });
            printTypeSegmented.Children.Add(new SegmentedControlOption { Text = LenguageResource.LabelBundle });
            printTypeStack.Children.Add(printTypeSegmented);
            zebraContent.Children.Add(printTypeStack);

            var memoryBankStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            var memoryBankLabel = new Label
            {
                Text = "Memory bank",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                LineBreakMode = LineBreakMode.NoWrap,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            memoryBankLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            memoryBankStack.Children.Add(memoryBankLabel);
            var userBankSegmented = new SegmentedControl { WidthRequest = 190 };
            userBankSegmented.SetDynamicResource(VisualElement.StyleProperty, "SegmentedButtonStyle");
            userBankSegmented.SetBinding(SegmentedControl.SelectedSegmentProperty, "MemoryBankSelectedsegment", BindingMode.TwoWay);
            userBankSegmented.OnSegmentSelected += UserBankSegmented_OnSegmentSelected;
            userBankSegmented.SetValue(SegmentedControl.FontSizeProperty, Device.GetNamedSize(NamedSize.Small, userBankSegmented));
            userBankSegmented.Children.Add(new SegmentedControlOption { Text = "EPC" });
            userBankSegmented.Children.Add(new SegmentedControlOption { Text = "User" });
            memoryBankStack.Children.Add(userBankSegmented);
            zebraContent.Children.Add(memoryBankStack);

            ZebraPrinterBody.Content = zebraContent;
            sections.Children.Add(ZebraPrinterBody);

            // REA JET section
            ReaJetBody = new Expander();
            var reaJetHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50,
                Padding = new Thickness(10, 0)
            };
            reaJetHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
            var reaJetHeaderTap = new TapGestureRecognizer();
            reaJetHeaderTap.Tapped += ReaJetHeader_Tapped;
            reaJetHeader.GestureRecognizers.Add(reaJetHeaderTap);
            var reaJetTitle = new Label { Text = LenguageResource.LabelREAJet, VerticalOptions = LayoutOptions.Center };
            reaJetTitle.SetDynamicResource(VisualElement.StyleProperty, "TapedLabel");
            reaJetTitle.FontSize = Device.GetNamedSize(NamedSize.Medium, reaJetTitle);
            reaJetHeader.Children.Add(reaJetTitle);
            REAJetHeaderArrow = new SvgCachedImage();
            REAJetHeaderArrow.SetDynamicResource(VisualElement.StyleProperty, "ImageArrowMenu");
            REAJetHeaderArrow.SetDynamicResource(CachedImage.SourceProperty, "ArrorRight");
            reaJetHeader.Children.Add(REAJetHeaderArrow);
            ReaJetBody.Header = reaJetHeader;

            var reaJetContent = new StackLayout { Margin = new Thickness(20, 0, 20, 5) };
            reaJetContent.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            var telegramLabel = new Label { Text = LenguageResource.LabelTelegram, HorizontalOptions = LayoutOptions.Start };
            telegramLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            reaJetContent.Children.Add(telegramLabel);
            var reaJetFormatPicker = new CustomPicker { HeightRequest = 40, Title = LenguageResource.TitleCustomPicker };
            reaJetFormatPicker.SetBinding(CustomPicker.ItemsSourceProperty, "ReaJetFormatsList");
            reaJetFormatPicker.SetBinding(CustomPicker.ItemDisplayBindingProperty, "Name");
            reaJetFormatPicker.SetBinding(CustomPicker.SelectedItemProperty, "ReaJetFormatListSelected");
            reaJetContent.Children.Add(reaJetFormatPicker);
            var fontLabel = new Label { Text = LenguageResource.LabelFont, HorizontalOptions = LayoutOptions.Start };
            fontLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            reaJetContent.Children.Add(fontLabel);
            var reaJetFontPicker = new CustomPicker { HeightRequest = 40, Title = LenguageResource.TitleCustomPicker };
            reaJetFontPicker.SetBinding(CustomPicker.ItemsSourceProperty, "ReaJetFotnsList");
            reaJetFontPicker.SetBinding(CustomPicker.ItemDisplayBindingProperty, "Name");
            reaJetFontPicker.SetBinding(CustomPicker.SelectedItemProperty, "ReaJetFontListSelected");
            reaJetContent.Children.Add(reaJetFontPicker);
            ReaJetBody.Content = reaJetContent;
            sections.Children.Add(ReaJetBody);

            // CYNENIA reader section
            CYNENIASetupBody = new Expander();
            var cyneniaHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50,
                Padding = new Thickness(10, 0)
            };
            cyneniaHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryColor");
            var cyneniaHeaderTap = new TapGestureRecognizer();
            cyneniaHeaderTap.Tapped += CYNENIASetup_Tapped;
            cyneniaHeader.GestureRecognizers.Add(cyneniaHeaderTap);
            var cyneniaTitle = new Label { Text = LenguageResource.LabelCYNENIA, VerticalOptions = LayoutOptions.Center };
            cyneniaTitle.SetDynamicResource(VisualElement.StyleProperty, "TapedLabel");
            cyneniaTitle.FontSize = Device.GetNamedSize(NamedSize.Medium, cyneniaTitle);
            cyneniaHeader.Children.Add(cyneniaTitle);
            CYNENIASetupHeaderArrow = new SvgCachedImage();
            CYNENIASetupHeaderArrow.SetDynamicResource(VisualElement.StyleProperty, "ImageArrowMenu");
            CYNENIASetupHeaderArrow.SetDynamicResource(CachedImage.SourceProperty, "ArrorRight");
            cyneniaHeader.Children.Add(CYNENIASetupHeaderArrow);
            CYNENIASetupBody.Header = cyneniaHeader;

            var cyneniaContent = new StackLayout { Margin = new Thickness(20, 0, 20, 5) };
            cyneniaContent.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
            var writePowerLabel = new Label { HorizontalOptions = LayoutOptions.Start };
            writePowerLabel.SetBinding(Label.TextProperty, "CYNENIAWritePoewrText");
            writePowerLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            cyneniaContent.Children.Add(writePowerLabel);

            var writePowerStack = new StackLayout();
            var rangeStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            var minLabel = new Label { Text = "Min", HorizontalOptions = LayoutOptions.StartAndExpand };
            minLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            rangeStack.Children.Add(minLabel);
            var maxLabel = new Label { Text = "Max", HorizontalOptions = LayoutOptions.EndAndExpand };
            maxLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelPrimaryRegular");
            rangeStack.Children.Add(maxLabel);
            writePowerStack.Children.Add(rangeStack);
            var writePowerSlider = new Slider { HorizontalOptions = LayoutOptions.FillAndExpand };
            writePowerSlider.SetDynamicResource(Slider.MinimumTrackColorProperty, "QuadebexColor");
            writePowerSlider.SetDynamicResource(Slider.MaximumTrackColorProperty, "TertiaryColor");
            writePowerSlider.Maximum = 25;
            writePowerSlider.Minimum = 10;
            writePowerSlider.SetBinding(Slider.DragCompletedCommandProperty, "CYNENIAWritePowerChangeCommand");
            writePowerSlider.SetBinding(Slider.ValueProperty, "CYNENIAWritePower", BindingMode.TwoWay);
            writePowerStack.Children.Add(writePowerSlider);
            cyneniaContent.Children.Add(writePowerStack);
            CYNENIASetupBody.Content = cyneniaContent;
            sections.Children.Add(CYNENIASetupBody);

            scrollView.Content = sections;
            pageBody.Children.Add(scrollView);

            var confirmButton = new Button
            {
                Text = LenguageResource.LabelConfirm,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            AbsoluteLayout.SetLayoutBounds(confirmButton, new Rectangle(0, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(confirmButton, AbsoluteLayoutFlags.All);
            confirmButton.SetBinding(Button.CommandProperty, "ConfirmCommand");
            confirmButton.SetDynamicResource(VisualElement.StyleProperty, "StyleButtonPrimary");
            pageBody.Children.Add(confirmButton);

            absoluteLayout.Children.Add(pageBody);
            Content = absoluteLayout;
        }
    }
}
