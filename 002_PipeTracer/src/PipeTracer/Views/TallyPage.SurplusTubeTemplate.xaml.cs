/*
 * Builds, in code, a two-part view for one surplus item of the tubes list: a header grid and a
 * stand row, stacked in a StackLayout. Bindings without a source resolve against the item's own
 * binding context (IsFirstSurplus, IsMarked, StandNumber, LengthDisplay1). Bindings with `source:
 * TubesList` reach through to the list's BindingContext for values shared by every row
 * (MarkAllSurplusTubes, StandsEnable, SurplusPipeCount, BreakStandCommand). TubesList must
 * therefore already exist when this method runs.
 */
namespace PipeTracer.Views
{
	using System;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using Microsoft.Data.Sqlite;
				using global::Xamarin.Forms.Internals;
	using PipeTracer.Globalization;

	public partial class TallyPage : global::Xamarin.Forms.ContentPage
	{
		private object LoadSurplusTubeTemplate()
		{
			// Zero spacing keeps the stand row flush under the header, so the two read as one
			// block.
			var container = new StackLayout { Spacing = 0d };

			var surplusHeader = new Grid
			{
				Padding = new Thickness(3d, 0d),
				ColumnSpacing = 0d,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			surplusHeader.SetDynamicResource(VisualElement.BackgroundColorProperty, "TertiaryColor");
			// Hides the whole header when the item's IsFirstSurplus binding matches the trigger
			// value "false"; when the value does not match, the header stays visible.
			var hideHeaderTrigger = new DataTrigger(typeof(Grid))
			{
				Binding = new Binding("IsFirstSurplus"),
				Value = "false"
			};
			hideHeaderTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
			surplusHeader.Triggers.Add(hideHeaderTrigger);
			// One fixed 30-unit row. Columns are 30 units for the checkbox, auto for the "Surplus"
			// label, star for the pipe-count caption and auto for the count. The star column takes
			// whatever width the other three leave.
			surplusHeader.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30d) });
			surplusHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30d) });
			surplusHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			surplusHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			surplusHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var markAllCheckBox = new CheckBox
			{
				BackgroundColor = Color.Transparent,
				Color = Color.White
			};
			Grid.SetColumn(markAllCheckBox, 0);
			// The source is TubesList rather than the item, so every surplus header shows the same
			// page-level MarkAllSurplusTubes state.
			markAllCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("BindingContext.MarkAllSurplusTubes", source: TubesList));
			// Hides the mark-all checkbox whenever the page-level StandsEnable value matches
			// "true".
			var hideMarkAllTrigger = new DataTrigger(typeof(CheckBox))
			{
				Binding = new Binding("BindingContext.StandsEnable", source: TubesList),
				Value = "true"
			};
			hideMarkAllTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
			markAllCheckBox.Triggers.Add(hideMarkAllTrigger);
			surplusHeader.Children.Add(markAllCheckBox);

			var surplusLabel = new Label
			{
				Margin = new Thickness(15d, 0d, 0d, 0d),
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.Start,
				Text = "Surplus",
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetColumn(surplusLabel, 1);
			surplusLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
			surplusHeader.Children.Add(surplusLabel);

			// Only the caption text and the " : " separator go here. The count itself is a
			// separate label in column 3, so it can bind on its own.
			var pipeCountCaption = new FormattedString();
			pipeCountCaption.Spans.Add(new Span { Text = LenguageResource.LabelPipeCount });
			pipeCountCaption.Spans.Add(new Span { Text = " : " });
			var pipeCountLabel = new Label
			{
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.EndAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetColumn(pipeCountLabel, 2);
			pipeCountLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
			pipeCountLabel.FormattedText = pipeCountCaption;
			surplusHeader.Children.Add(pipeCountLabel);

			var surplusCountLabel = new Label
			{
				Margin = new Thickness(0d, 0d, 20d, 0d),
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(surplusCountLabel, 3);
			surplusCountLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
			surplusCountLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.SurplusPipeCount", source: TubesList));
			surplusHeader.Children.Add(surplusCountLabel);

			container.Children.Add(surplusHeader);

			// Stand row at a fixed 45-unit height. It is always present, unlike the header above
			// it.
			var standRow = new StackLayout
			{
				HeightRequest = 45d,
				Orientation = StackOrientation.Horizontal
			};
			standRow.SetDynamicResource(VisualElement.BackgroundColorProperty, "TertiaryColor");

			var markCheckBox = new CheckBox
			{
				Margin = new Thickness(3d, 0d, 0d, 0d),
				Color = Color.White
			};
			// TwoWay, so ticking the box writes IsMarked back onto this item as well as reflecting
			// it.
			markCheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsMarked", BindingMode.TwoWay));
			standRow.Children.Add(markCheckBox);

			var standCaptionLabel = new Label
			{
				Margin = new Thickness(10d, 0d, 0d, 0d),
				HorizontalOptions = LayoutOptions.Start,
				Text = LenguageResource.LabelStand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			standCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
			standRow.Children.Add(standCaptionLabel);

			var standNumberLabel = new Label
			{
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			standNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
			// Shows the item's StandNumber right after the localized stand caption.
			standNumberLabel.SetBinding(Label.TextProperty, new Binding("StandNumber"));
			standRow.Children.Add(standNumberLabel);

			var lengthLabel = new Label
			{
				Margin = new Thickness(0d, 0d, 50d, 0d),
				HorizontalOptions = LayoutOptions.EndAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			lengthLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
			// EndAndExpand with a 50-unit right margin pushes the length text toward the right
			// edge, leaving room before the "X" label.
			lengthLabel.SetBinding(Label.TextProperty, new Binding("LengthDisplay1"));
			standRow.Children.Add(lengthLabel);

			var breakStandLabel = new Label
			{
				Margin = new Thickness(10d, 0d),
				FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
				HorizontalOptions = LayoutOptions.End,
				HorizontalTextAlignment = TextAlignment.End,
				Text = "X",
				VerticalOptions = LayoutOptions.CenterAndExpand,
				WidthRequest = 50d
			};
			breakStandLabel.SetDynamicResource(VisualElement.StyleProperty, "PipeMenuHeaderRegular");
			// Tapping "X" runs the page-level BreakStandCommand with this item's StandNumber as
			// the parameter. For example, a row whose StandNumber is 12 executes the command with
			// 12.
			var breakStandTap = new TapGestureRecognizer();
			breakStandTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.BreakStandCommand", source: TubesList));
			breakStandTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("StandNumber"));
			breakStandLabel.GestureRecognizers.Add(breakStandTap);
			standRow.Children.Add(breakStandLabel);

			container.Children.Add(standRow);

			// The root StackLayout is returned typed as object, so callers receive the whole built
			// tree.
			return container;
		}
	}
}
