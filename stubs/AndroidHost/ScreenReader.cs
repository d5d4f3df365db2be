// Part of the start (stubs/AndroidHost): reads what a phone would show of a Xamarin.Forms page, as text lines,
// and the things on it that a finger can reach (buttons, tappable views, entries, switches, pickers, segments,
// sliders, the camera view, list items and the controls inside their rows).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Plugin.Segmented.Control;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace AndroidHost
{
    // One thing on the screen that a command can reach.
    public class Target
    {
        public string Kind;
        public string Text;
        public List<string> Names = new List<string>();
        public Element Element;
        public Action Tap;
        public Action<string> Type;
        public string Placeholder;
        public int Number;
        // The label shown just before it, and its line on the screen.
        public string Label;
        public int Line;
    }

    public class ScreenReader
    {
        // Item views made from a CollectionView's template, kept while its items source and items stay the same (an
        // item equal to the one shown is bound in its place), as a phone's list keeps and rebinds them.
        private static readonly ConditionalWeakTable<ItemsView, List<(object Item, View View)>> ItemViews = new ConditionalWeakTable<ItemsView, List<(object, View)>>();
        private static readonly ConditionalWeakTable<ItemsView, object> ItemSources = new ConditionalWeakTable<ItemsView, object>();

        public List<string> Lines { get; } = new List<string>();
        public List<Target> Targets { get; } = new List<Target>();
        public List<Target> Items { get; } = new List<Target>();
        public bool Busy { get; private set; }

        private string _labelBefore;
        private readonly Dictionary<View, Action> _ownTaps = new Dictionary<View, Action>();

        // Reads a page: its title, toolbar items, then what its content shows, in order.
        public void ReadPage(Page page, string heading)
        {
            string mark = heading.Substring(0, 2);
            Lines.Add($"{heading} {page.GetType().Name}{(string.IsNullOrEmpty(page.Title) ? "" : ": " + page.Title)} {mark}");
            var titleView = NavigationPage.GetTitleView(page);
            if (titleView != null)
                Walk(titleView, new List<string>(), null);
            foreach (var item in page.ToolbarItems)
                Add("toolbar", item.Text, null, item, () => ((IMenuItemController)item).Activate(), new List<string>());
            Walk(page, new List<string>(), null);
        }

        // Where several things on the screen answer to the same words, a number beside each tells them apart: "#K"
        // after the K-th control showing the same text, "#N" after the N-th entry (or slider) that neither its name,
        // placeholder nor the label before it tells apart.
        public void Number()
        {
            foreach (var same in Targets.Where(t => Tappable(t) && !string.IsNullOrWhiteSpace(t.Text)).GroupBy(t => Host.Normal(t.Text).ToLowerInvariant()).Where(g => g.Count() > 1))
                foreach (var (target, k) in same.Select((t, i) => (t, i + 1)))
                    Lines[target.Line] += $" #{k}";
            foreach (var inputs in new[] { Inputs(false), Inputs(true) })
                for (int i = 0; i < inputs.Count; i++)
                    if (!KeysOf(inputs[i]).Any(key => inputs.Count(other => KeysOf(other).Any(k => Host.Same(k, key))) == 1))
                        Lines[inputs[i].Line] += $" #{i + 1}";
        }

        internal static bool Tappable(Target target) => target.Kind != "item" && (target.Tap != null || target.Kind == "picker");

        // The entries (or the sliders) that a command can reach, in the order the screen shows them.
        internal List<Target> Inputs(bool sliders) => Targets.Where(t => t.Type != null && (t.Kind == "slider") == sliders).ToList();

        // The words that reach an entry: its name, its placeholder, the label before it (without a closing '*' or ':').
        internal static IEnumerable<string> KeysOf(Target target) =>
            new[] { string.Join("/", target.Names), target.Placeholder, LabelWords(target.Label) }.Where(k => !string.IsNullOrEmpty(k));

        internal static string LabelWords(string label) => Host.Normal(label).TrimEnd('*', ':', ' ');

        public void ReadTabs(TabbedPage tabs)
        {
            foreach (var child in tabs.Children)
                Add("tab", child.Title + (child == tabs.CurrentPage ? " (shown)" : ""), null, child, () => tabs.CurrentPage = child, new List<string>()).Text = child.Title;
        }

        private void Walk(Element element, List<string> names, Action ancestorTap)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            if (!string.IsNullOrEmpty(element.StyleId) && !(element is Page))
                names = names.Concat(new[] { element.StyleId }).ToList();
            var ownTap = element is View view ? OwnTap(view) : null;
            var tap = ownTap ?? ancestorTap;
            int before = Targets.Count;

            switch (element)
            {
                case Label label:
                    {
                        string text = TextOf(label);
                        if (string.IsNullOrWhiteSpace(text))
                            break;
                        var spanTap = label.FormattedText?.Spans.Select(s => TapOf(label, s.GestureRecognizers)).FirstOrDefault(t => t != null);
                        Add("label", text, null, label, tap ?? spanTap, names);
                        break;
                    }
                case Button button:
                    Add("button", button.Text, null, button, button.IsEnabled ? button.SendClicked : (Action)null, names);
                    return;
                case ImageButton imageButton:
                    Add("button", SourceName(imageButton.Source), null, imageButton, imageButton.IsEnabled ? imageButton.SendClicked : (Action)null, names);
                    return;
                case Entry entry:
                    AddInput("entry", entry, entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? new string('•', entry.Text.Length) : entry.Text, entry.Placeholder, entry.IsReadOnly, names);
                    return;
                case Editor editor:
                    AddInput("editor", editor, editor.Text, editor.Placeholder, editor.IsReadOnly, names);
                    return;
                case SearchBar search:
                    AddInput("search", search, search.Text, search.Placeholder, search.IsReadOnly, names);
                    return;
                case Switch toggle:
                    Add("switch", toggle.IsToggled ? "on" : "off", null, toggle, toggle.IsEnabled ? () => toggle.IsToggled = !toggle.IsToggled : (Action)null, names);
                    return;
                case CheckBox check:
                    Add("checkbox", check.IsChecked ? "[x]" : "[ ]", null, check, check.IsEnabled ? () => check.IsChecked = !check.IsChecked : (Action)null, names);
                    return;
                case Picker picker:
                    {
                        string shown = picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "(" + picker.Title + ")";
                        var target = Add("picker", shown, null, picker, null, names);
                        target.Placeholder = picker.Title;
                        return;
                    }
                case DatePicker date:
                    Add("date", date.Date.ToString(date.Format), null, date, null, names);
                    return;
                case TimePicker time:
                    Add("time", DateTime.Today.Add(time.Time).ToString(time.Format), null, time, null, names);
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning)
                        Lines.Add("  (busy)");
                    Busy |= busy.IsRunning;
                    return;
                case Slider slider:
                    {
                        var target = Add("slider", $"{slider.Value:0.##} (min {slider.Minimum:0.##}, max {slider.Maximum:0.##})", null, slider, null, names);
                        // A finger drags the thumb: the drag starts, the value follows it, the drag ends.
                        if (slider.IsEnabled)
                            target.Type = value =>
                            {
                                ((ISliderController)slider).SendDragStarted();
                                slider.Value = Math.Min(slider.Maximum, Math.Max(slider.Minimum, double.Parse(value, System.Globalization.CultureInfo.InvariantCulture)));
                                ((ISliderController)slider).SendDragCompleted();
                            };
                        return;
                    }
                case SegmentedControl segments:
                    for (int i = 0; i < segments.Children.Count; i++)
                    {
                        var option = segments.Children[i];
                        if (option.IsVisible)
                            Add("segment", option.Text + (i == segments.SelectedSegment ? " (selected)" : ""), null, option,
                                segments.IsEnabled ? TapOf(option, option.GestureRecognizers) : null, names).Text = option.Text;
                    }
                    return;
                case ZXingScannerView camera:
                    Add("camera", camera.IsScanning ? "(scanning)" : "(off)", null, camera, null, names).Text = "";
                    return;
                case Image image:
                    if (ownTap != null)
                        Add("image", SourceName(image.Source), null, image, ownTap, names);
                    return;
                case ListView list:
                    ReadListView(list, names);
                    return;
                case ItemsView items:
                    ReadItemsView(items, names);
                    return;
            }

            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                Walk(child, names, tap);

            // A tappable view that shows no text of its own (an icon, an empty frame) is named by what it is.
            if (ownTap != null && !(element is Label) && Targets.Skip(before).All(t => t.Tap != ownTap))
                Add("tap-area", ((IElementController)element).Descendants().OfType<Image>().Where(i => i.IsVisible).Select(i => SourceName(i.Source)).FirstOrDefault() ?? "", null, element, ownTap, names);
        }

        private void AddInput(string kind, InputView input, string text, string placeholder, bool readOnly, List<string> names)
        {
            var target = Add(kind, string.IsNullOrEmpty(text) ? $"({placeholder})" : $"\"{text}\"", null, input, null, names);
            target.Placeholder = placeholder;
            if (!readOnly && input.IsEnabled)
                target.Type = value => ((IElementController)input).SetValueFromRenderer(InputView.TextProperty, value);
        }

        internal Target Add(string kind, string text, string placeholder, Element element, Action tap, List<string> names)
        {
            var target = new Target { Kind = kind, Text = text ?? "", Element = element, Tap = tap, Placeholder = placeholder, Names = names, Label = _labelBefore, Line = Lines.Count };
            _labelBefore = kind == "label" ? text : null;
            Targets.Add(target);
            string name = names.Count > 0 ? " " + string.Join("/", names) : "";
            string flags = (tap != null && kind != "button" && kind != "toolbar" && kind != "tab" ? " (tap)" : "")
                + ((element as VisualElement)?.IsEnabled == false ? " (disabled)" : "");
            Lines.Add($"  {kind}{name}{flags}: {text}");
            return target;
        }

        private void AddItem(string text, Element element, Action tap, List<string> names)
        {
            var target = new Target { Kind = "item", Text = text ?? "", Element = element, Tap = tap, Names = names, Number = Items.Count + 1, Line = Lines.Count };
            _labelBefore = null;
            Items.Add(target);
            Targets.Add(target);
            Lines.Add($"  {target.Number}. {target.Text}");
        }

        // The rows of a ListView, under their group headers. A finger on a row hits the gesture of the row's view,
        // else the list's own row tap; the controls inside a row (or a header) that answer of their own are listed under it.
        private void ReadListView(ListView list, List<string> names)
        {
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < templated.Count; g++)
                {
                    var group = templated.GetGroup(g);
                    var header = ReadRow((group.HeaderContent as ViewCell)?.View);
                    Lines.Add($"  -- {(group.HeaderContent is ViewCell ? RowText(header) : TextOfCell(group.HeaderContent))}");
                    AddControls(header, null);
                    for (int i = 0; i < group.Count; i++)
                    {
                        var cell = group[i];
                        int groupIndex = g, index = i;
                        AddRow(cell, names, () => list.NotifyRowTapped(groupIndex, index, cell));
                    }
                }
                return;
            }
            for (int i = 0; i < templated.Count; i++)
            {
                var cell = templated[i];
                int index = i;
                AddRow(cell, names, () => list.NotifyRowTapped(index, cell));
            }
        }

        private void AddRow(Cell cell, List<string> names, Action rowTap)
        {
            var view = (cell as ViewCell)?.View;
            var inner = ReadRow(view);
            var tap = (view == null ? null : inner.OwnTap(view)) ?? rowTap;
            AddItem(view == null ? TextOfCell(cell) : RowText(inner), cell, tap, names);
            AddControls(inner, tap);
        }

        private static ScreenReader ReadRow(View view)
        {
            var inner = new ScreenReader();
            if (view != null)
                inner.Walk(view, new List<string>(), null);
            return inner;
        }

        private static string RowText(ScreenReader inner) =>
            string.Join(" | ", inner.Targets.Where(t => t.Kind != "tap-area").Select(t => t.Text).Where(t => !string.IsNullOrWhiteSpace(t)));

        // Lists a row's controls under it (indented), but for those that only pass on the row's own gesture, which a
        // tap on the row makes; texts next to each other that one gesture covers make one control.
        private void AddControls(ScreenReader inner, Action rowTap)
        {
            if (inner.Busy)
                Lines.Add("      (busy)");
            Busy |= inner.Busy;
            Target last = null;
            foreach (var target in inner.Targets.Where(t => t.Tap != null ? t.Tap != rowTap : t.Type != null || t.Kind == "picker"))
            {
                if (last != null && target.Tap != null && target.Tap == last.Tap && target.Kind == "label")
                {
                    last.Text += " | " + target.Text;
                    Lines[last.Line] += " | " + target.Text;
                    continue;
                }
                Lines.Add("    " + inner.Lines[target.Line]);
                target.Line = Lines.Count - 1;
                Targets.Add(target);
                last = target;
            }
            _labelBefore = null;
        }

        // The items of a CollectionView (or CarouselView) as its template shows them; a tap selects the item when
        // the view allows selection, else it goes to what the item view itself makes tappable.
        private void ReadItemsView(ItemsView itemsView, List<string> names)
        {
            var items = itemsView.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var views = ItemViews.GetValue(itemsView, _ => new List<(object, View)>());
            if (!ItemSources.TryGetValue(itemsView, out var source) || source != itemsView.ItemsSource
                || views.Count != items.Count || views.Where((v, i) => !ReferenceEquals(v.Item, items[i]) && !Equals(v.Item, items[i])).Any())
            {
                ItemSources.AddOrUpdate(itemsView, itemsView.ItemsSource);
                foreach (var old in views)
                    itemsView.RemoveLogicalChild(old.View);
                views.Clear();
                foreach (var item in items)
                {
                    var template = itemsView.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, itemsView) : itemsView.ItemTemplate;
                    var content = template?.CreateContent();
                    var view = content as View ?? (content as ViewCell)?.View ?? new Label { Text = item?.ToString() };
                    view.BindingContext = item;
                    itemsView.AddLogicalChild(view);
                    views.Add((item, view));
                }
            }
            else
                for (int i = 0; i < items.Count; i++)
                    if (!ReferenceEquals(views[i].Item, items[i]))
                        views[i] = (views[i].View.BindingContext = items[i], views[i].View);
            if (items.Count == 0 && itemsView.EmptyView is string empty)
                Lines.Add($"  {empty}");
            foreach (var (item, view) in views)
            {
                var inner = ReadRow(view);
                Action tap = null;
                if (itemsView is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None && selectable.IsEnabled)
                {
                    var chosen = item;
                    tap = () =>
                    {
                        if (selectable.SelectionMode == SelectionMode.Multiple)
                            selectable.SelectedItems.Add(chosen);
                        else
                            selectable.SelectedItem = chosen;
                    };
                }
                tap = tap ?? inner.Targets.Select(t => t.Tap).FirstOrDefault(t => t != null);
                AddItem(RowText(inner), view, tap, names);
                AddControls(inner, tap == inner.OwnTap(view) ? tap : null);
            }
        }

        private static string TextOfCell(Cell cell)
        {
            switch (cell)
            {
                case null:
                    return "";
                case TextCell text:
                    return string.IsNullOrEmpty(text.Detail) ? text.Text : text.Text + " | " + text.Detail;
                default:
                    return cell.ToString();
            }
        }

        private static string TextOf(Label label)
        {
            if (label.FormattedText != null)
                return string.Concat(label.FormattedText.Spans.Select(s => s.Text));
            return label.Text;
        }

        private static string SourceName(ImageSource source)
        {
            switch (source)
            {
                case FileImageSource file:
                    return file.File;
                case UriImageSource uri:
                    {
                        // The file's name: the last part of the path (of an embedded resource's name, its last two).
                        string path = uri.Uri?.ToString().TrimEnd('/') ?? "";
                        string name = path.Substring(path.LastIndexOf('/') + 1);
                        var parts = name.Split('.');
                        return uri.Uri?.Scheme == "resource" && parts.Length > 2 ? string.Join(".", parts.Skip(parts.Length - 2)) : name;
                    }
                case null:
                    return null;
                default:
                    return source.GetType().Name;
            }
        }

        private Action OwnTap(View view)
        {
            if (!_ownTaps.TryGetValue(view, out var tap))
                _ownTaps[view] = tap = TapOf(view, view.GestureRecognizers);
            return tap;
        }

        // What a single tap on the view fires: its one-tap recognizers (else its first tap recognizer).
        private static Action TapOf(View sender, IList<IGestureRecognizer> recognizers)
        {
            var taps = recognizers.OfType<TapGestureRecognizer>().ToList();
            if (taps.Count == 0)
                return null;
            var single = taps.Where(t => t.NumberOfTapsRequired <= 1).ToList();
            if (single.Count == 0)
                single = taps.Take(1).ToList();
            return () =>
            {
                foreach (var tap in single)
                    tap.SendTapped(sender);
            };
        }
    }
}
