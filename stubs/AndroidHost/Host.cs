// The start (stubs/AndroidHost): does Android's part for the app and no more. It gives the app its files folder,
// puts the settings it is given, creates MainApplication, starts the launcher activity (SplashActivity, whose intent
// starts MainActivity), shows the screen as text and passes the user's taps, typing, drags and keys to the app,
// shows the camera a code and switches the network, as the phone's settings do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Runtime;
using Android.Views;
using PipeTracer.Droid;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Utilities;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;
using FormsApplication = Xamarin.Forms.Application;

namespace AndroidHost
{
    public partial class Host
    {
        public const string Usage = "commands: tap TEXT|NAME [#K], type NAME|PLACEHOLDER|LABEL|#N TEXT, slide NAME|LABEL|#N VALUE, camera TEXT, network on|off, pick N, key TEXT, volume, back, return, certificate FILE|URL, quit, pair NAME ADDRESS, reader tags [EPC...]|barcode CODE|trigger, meter key METRES|off|on, scanner pair|scan CODE";

        private readonly string _dataDir;
        private readonly IDictionary<string, string> _settings;
        private readonly List<OpenDialog> _dialogs = new List<OpenDialog>();
        private Picker _openPicker;
        // The entry the keyboard types into: typed into, it has the focus until the user goes elsewhere or presses Return.
        private VisualElement _focused;
        // Pickers whose focus opens them, as a focused picker opens its list on a phone.
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<Picker, object> _watchedPickers = new System.Runtime.CompilerServices.ConditionalWeakTable<Picker, object>();

        public Host(string dataDir, IDictionary<string, string> settings)
        {
            _dataDir = Path.GetFullPath(dataDir);
            _settings = settings ?? new Dictionary<string, string>();
            // The app's own files folder (Android's /data/data/<package>/files is the app's "Personal" folder).
            Directory.CreateDirectory(Path.Combine(_dataDir, "Documents"));
            Environment.SetEnvironmentVariable("HOME", _dataDir);
        }

        public static string DefaultDataDir => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pipetracer-phone");

        public bool HasQuit { get; private set; }

        // How long the screen must stay the same before it is shown.
        public TimeSpan Quiet { get; set; } = TimeSpan.FromMilliseconds(400);
        public TimeSpan MaxWait { get; set; } = TimeSpan.FromSeconds(10);

        public void Start()
        {
            PutSettings();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => Open(new OpenDialog
            {
                Title = args.Title,
                Message = args.Message,
                Buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList(),
                Answer = text => args.SetResult(text != null && text == args.Accept),
            }));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => Open(new OpenDialog
            {
                Title = args.Title,
                Buttons = (args.Buttons ?? new string[0]).Concat(new[] { args.Destruction, args.Cancel }).Where(b => b != null).ToList(),
                Numbered = true,
                Answer = text => args.SetResult(text ?? args.Cancel),
            }));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (page, args) =>
            {
                var dialog = new OpenDialog { Title = args.Title, Message = args.Message, Placeholder = args.Placeholder, Text = args.InitialValue ?? "" };
                dialog.Buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList();
                dialog.Answer = text => args.SetResult(text != null && text == args.Accept ? dialog.Text : null);
                Open(dialog);
            });

            ConnectChoosers();

            var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            application.OnCreate();
            Activity.StartLauncher(typeof(SplashActivity));
            Settle();
        }

        // The settings given with --set go into the app's settings store before the app starts, through the
        // app's own Settings.Put; the store is the Forms platform's Application.Properties file.
        private void PutSettings()
        {
            if (_settings.Count == 0)
                return;
            var store = new PropertyStore();
            Settings.Init(store);
            foreach (var setting in _settings)
                Settings.Put(setting.Key, setting.Value);
            store.Save();
            Settings.Init(null);
        }

        public string Screen() => Screen(out _);

        private string Screen(out bool busy)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    var layers = Read();
                    // A popup or dialog over a busy page waits for the user.
                    busy = layers.Last().Busy;
                    return string.Join(Environment.NewLine, layers.SelectMany(r => r.Lines));
                }
                catch (Exception) when (attempt < 3)
                {
                    // The app changed the page while it was read: read it again.
                    Thread.Sleep(50);
                }
            }
        }

        public string Execute(string line)
        {
            line = (line ?? "").Trim();
            int space = line.IndexOf(' ');
            string verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            string message;
            try
            {
                if (verb == "tap" || verb == "pick" || verb == "slide" || verb == "back")
                    Focus(null);
                switch (verb)
                {
                    case "":
                        message = null;
                        break;
                    case "tap":
                        message = rest.Length == 0 ? Usage : Tap(rest);
                        break;
                    case "type":
                        message = rest.Length == 0 ? Usage : Type(rest);
                        break;
                    case "slide":
                        message = rest.Length == 0 ? Usage : Slide(rest);
                        break;
                    case "camera":
                        message = rest.Length == 0 ? Usage : Camera(rest);
                        break;
                    case "network":
                        message = rest == "on" || rest == "off" ? Network(rest == "on") : Usage;
                        break;
                    case "pick":
                        message = int.TryParse(rest, out int number) ? Pick(number) : Usage;
                        break;
                    case "key":
                        message = rest.Length == 0 ? Usage : Keys(line.Substring(space + 1));
                        break;
                    case "volume":
                        message = rest.Length > 0 ? Usage : Press(Keycode.VolumeDown, 0);
                        break;
                    case "back":
                        message = rest.Length > 0 ? Usage : Back();
                        break;
                    case "return":
                        message = rest.Length > 0 ? Usage : Return();
                        break;
                    case "pair":
                        message = Pair(rest);
                        break;
                    case "reader":
                        message = Reader(rest);
                        break;
                    case "meter":
                        message = Meter(rest);
                        break;
                    case "scanner":
                        message = Scanner(rest);
                        break;
                    case "certificate":
                        message = rest.Length == 0 ? Usage : Certificate(rest);
                        break;
                    case "quit":
                        Stop();
                        return "";
                    default:
                        message = Usage;
                        break;
                }
            }
            catch (Exception e)
            {
                message = "FATAL EXCEPTION (the app would stop here): " + e;
            }
            if (message == Usage)
                return Usage;
            Settle();
            return message == null ? Screen() : message + Environment.NewLine + Screen();
        }

        // The user leaves the app: its activities stop, as Android stops them (the app saves its properties).
        public void Stop()
        {
            HasQuit = true;
            for (int i = 0; i < 10 && Activity.Current != null && !Activity.Current.IsFinishing; i++)
                Activity.Current.Finish();
        }

        private string Tap(string text)
        {
            var dialog = TopDialog();
            if (dialog != null)
            {
                string button = dialog.Buttons.FirstOrDefault(b => Same(b, text)) ?? dialog.Buttons.FirstOrDefault(b => Contains(b, text));
                if (button == null)
                    return $"no button '{text}' in the dialog";
                Close(dialog, button);
                return null;
            }
            if (_openPicker != null)
            {
                int index = _openPicker.Items.ToList().FindIndex(i => Same(i, text));
                if (index < 0)
                    index = _openPicker.Items.ToList().FindIndex(i => Contains(i, text));
                if (index < 0)
                    return $"no item '{text}' in the picker";
                return Pick(index + 1);
            }
            // "TEXT #K": the K-th of the controls that show the same text.
            var numbered = Regex.Match(text, @"^(.*\S)\s+#(\d+)$");
            var target = numbered.Success
                ? Read().Last().Targets.Where(t => ScreenReader.Tappable(t) && Same(t.Text, numbered.Groups[1].Value)).Skip(int.Parse(numbered.Groups[2].Value) - 1).FirstOrDefault()
                : Find(Read().Last().Targets.Where(t => t.Tap != null || t.Kind == "picker").ToList(), text) ?? Find(Read().Last().Targets, text);
            if (target == null)
                return $"nothing on the screen shows '{text}'";
            if (target.Kind == "picker" && target.Element is Picker picker)
            {
                if (!picker.IsEnabled)
                    return $"'{text}' is disabled";
                _openPicker = picker;
                return null;
            }
            if (target.Tap == null)
                return $"'{text}' does not answer a tap";
            target.Tap();
            return null;
        }

        private string Type(string rest)
        {
            var dialog = TopDialog();
            var inputs = Read().Last().Inputs(false);
            var words = rest.Split(' ');
            // "type "A name" TEXT", else the longest run of leading words that names an entry (x:Name, placeholder,
            // the label before it, or the number "#N" beside it); the rest is the text.
            var splits = new List<(string Key, string Text)>();
            if (rest.StartsWith("\"") && rest.IndexOf('"', 1) > 0)
                splits.Add((rest.Substring(1, rest.IndexOf('"', 1) - 1), rest.Substring(rest.IndexOf('"', 1) + 1).TrimStart()));
            else
                for (int n = words.Length; n >= 1; n--)
                    splits.Add((string.Join(" ", words.Take(n)), string.Join(" ", words.Skip(n))));
            if (dialog != null)
            {
                if (dialog.Text == null)
                    return "the dialog has no entry";
                dialog.Text = splits.FirstOrDefault(s => Same(s.Key, dialog.Placeholder ?? "")).Text ?? splits.Last().Text;
                return null;
            }
            foreach (var (key, text) in splits)
            {
                var target = FindInput(inputs, key);
                if (target != null)
                {
                    Focus(target.Element as VisualElement);
                    target.Type(text);
                    return null;
                }
            }
            return $"no entry named '{splits.Last().Key}' on the screen";
        }

        private static Target FindInput(List<Target> inputs, string key)
        {
            var number = Regex.Match(key, @"^#(\d+)$");
            if (number.Success)
                return inputs.Skip(int.Parse(number.Groups[1].Value) - 1).FirstOrDefault();
            return inputs.FirstOrDefault(t => t.Names.Any(n => Same(n, key)) || Same(string.Join("/", t.Names), key))
                ?? inputs.FirstOrDefault(t => t.Placeholder != null && Same(t.Placeholder, key))
                ?? inputs.FirstOrDefault(t => t.Label != null && (Same(t.Label, key) || Same(ScreenReader.LabelWords(t.Label), key)));
        }

        // A finger drags a slider's thumb to the value.
        private string Slide(string rest)
        {
            int space = rest.LastIndexOf(' ');
            string value = rest.Substring(space + 1);
            if (space < 0 || !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                return Usage;
            string key = rest.Substring(0, space).Trim().Trim('"');
            var slider = FindInput(Read().Last().Inputs(true), key);
            if (slider == null)
                return $"no slider '{key}' on the screen";
            slider.Type(value);
            return null;
        }

        // The phone is pointed at a printed code: the camera view on the screen sees it.
        private string Camera(string code)
        {
            var camera = Read().Last().Targets.FirstOrDefault(t => t.Kind == "camera")?.Element as ZXingScannerView;
            if (camera == null)
                return "no camera view on the screen";
            return camera.ShowCode(code) == null ? "the camera reads no code" : null;
        }

        // The phone's network goes off or comes back.
        private static string Network(bool on)
        {
            Xamarin.Essentials.Connectivity.NetworkAccess = on ? Xamarin.Essentials.NetworkAccess.Internet : Xamarin.Essentials.NetworkAccess.None;
            return null;
        }

        private string Pick(int number)
        {
            var dialog = TopDialog();
            if (dialog != null)
            {
                if (number < 1 || number > dialog.Buttons.Count)
                    return $"the dialog has no item {number}";
                Close(dialog, dialog.Buttons[number - 1]);
                return null;
            }
            if (_openPicker != null)
            {
                if (number < 1 || number > _openPicker.Items.Count)
                    return $"the picker has no item {number}";
                var picker = _openPicker;
                _openPicker = null;
                picker.SelectedIndex = number - 1;
                return null;
            }
            var items = Read().Last().Items;
            if (number < 1 || number > items.Count)
                return $"no item {number} on the screen";
            if (items[number - 1].Tap == null)
                return $"item {number} does not answer a tap";
            items[number - 1].Tap();
            return null;
        }

        // The DPM reader's keyboard wedge: each character comes as a key press.
        private string Keys(string text)
        {
            foreach (char c in text)
            {
                string message = Press(KeycodeOf(c), c);
                if (message != null)
                    return message;
            }
            return null;
        }

        private static Keycode KeycodeOf(char c)
        {
            if (c >= '0' && c <= '9')
                return (Keycode)((int)Keycode.Num0 + (c - '0'));
            if (char.ToLowerInvariant(c) >= 'a' && char.ToLowerInvariant(c) <= 'z')
                return (Keycode)(29 + (char.ToLowerInvariant(c) - 'a'));
            if (c == '\n')
                return Keycode.Enter;
            // Any other character, such as a space or a punctuation mark, goes out here as
            // Keycode.Unknown, whereas Android has its own key codes for space and for most
            // punctuation.
            return Keycode.Unknown;
        }

        private string Press(Keycode code, int unicodeChar)
        {
            var activity = Activity.Current;
            if (activity == null)
                return "no activity is shown";
            // Only a key-down is sent, and it goes straight to the activity's OnKeyDown. On a
            // device, a key event first passes through the activity's dispatchKeyEvent and the
            // focused view's handlers, and each press is followed by a key-up.
            activity.OnKeyDown(code, new KeyEvent(KeyEventActions.Down, code, unicodeChar));
            return null;
        }

        // The keyboard's Return key (Done): as on Android, the entry loses the focus and is completed.
        private string Return()
        {
            if (!(_focused is Entry entry))
                return "no entry has the keyboard";
            Focus(null);
            entry.SendCompleted();
            return null;
        }

        private void Focus(VisualElement element)
        {
            if (element == _focused)
                return;
            _focused?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            _focused = element;
            element?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        }

        private string Back()
        {
            var dialog = TopDialog();
            if (dialog != null)
            {
                Close(dialog, null);
                return null;
            }
            if (_openPicker != null)
            {
                _openPicker = null;
                return null;
            }
            var activity = Activity.Current;
            if (activity == null)
                return "no activity is shown";
            activity.OnBackPressed();
            return null;
        }

        // Waits until the app has done what the last step started: the screen stays the same for a while, with no
        // busy indicator running.
        private void Settle()
        {
            var started = DateTime.UtcNow;
            string last = null;
            var changed = DateTime.UtcNow;
            while (DateTime.UtcNow - started < MaxWait && !HasQuit)
            {
                string now = Screen(out bool busy);
                if (now != last)
                {
                    last = now;
                    changed = DateTime.UtcNow;
                }
                else if (DateTime.UtcNow - changed >= Quiet && !busy)
                    return;
                Thread.Sleep(50);
            }
        }

        // What is on the screen, bottom to top: the activity's page, the popups above it, an open picker or dialog.
        private List<ScreenReader> Read()
        {
            var layers = new List<ScreenReader>();
            var activity = Activity.Current;
            var page = new ScreenReader();
            layers.Add(page);
            if (activity != null && !(activity is FormsAppCompatActivity))
            {
                page.Lines.Add($"== activity {activity.GetType().Name} ==");
            }
            else if (FormsApplication.Current?.MainPage == null)
            {
                page.Lines.Add("== (nothing shown) ==");
            }
            else
            {
                var main = FormsApplication.Current.MainPage;
                Page shown = main.Navigation.ModalStack.LastOrDefault() ?? main;
                while (true)
                {
                    if (shown is TabbedPage tabs)
                        page.ReadTabs(tabs);
                    if (shown is FlyoutPage flyout && flyout.IsPresented)
                        page.ReadPage(flyout.Flyout, "== menu");
                    var inner = shown is IPageContainer<Page> container ? container.CurrentPage : (shown as FlyoutPage)?.Detail;
                    if (inner == null)
                        break;
                    shown = inner;
                }
                Show(shown);
                page.ReadPage(shown, "==");
                page.Number();
                foreach (var popup in PopupNavigation.Instance.PopupStack.ToList())
                {
                    Show(popup);
                    var layer = new ScreenReader();
                    layer.ReadPage(popup, "-- popup");
                    layer.Number();
                    // The popup platform closes the popup when the dimmed background around it is tapped.
                    if (popup.CloseWhenBackgroundIsClicked)
                    {
                        var closing = popup;
                        layer.Add("background", "background", null, popup, () => PopupNavigation.Instance.RemovePageAsync(closing), new List<string>());
                    }
                    layers.Add(layer);
                }
            }

            foreach (var picker in layers.SelectMany(l => l.Targets).Select(t => t.Element).OfType<Picker>())
                if (!_watchedPickers.TryGetValue(picker, out _))
                {
                    _watchedPickers.Add(picker, null);
                    var focused = picker;
                    focused.FocusChangeRequested += (sender, args) =>
                    {
                        if (args.Focus && focused.IsEnabled)
                        {
                            _openPicker = focused;
                            args.Result = true;
                        }
                    };
                }

            if (_openPicker != null)
            {
                var layer = new ScreenReader();
                layer.Lines.Add($"-- picker {_openPicker.StyleId}: {_openPicker.Title} --");
                for (int i = 0; i < _openPicker.Items.Count; i++)
                    layer.Lines.Add($"  {i + 1}. {_openPicker.Items[i]}");
                layers.Add(layer);
            }
            lock (_dialogs)
            {
                foreach (var dialog in _dialogs)
                {
                    var layer = new ScreenReader();
                    layer.Lines.Add($"-- dialog: {dialog.Title} --");
                    if (!string.IsNullOrEmpty(dialog.Message))
                        layer.Lines.Add("  " + dialog.Message);
                    if (dialog.Text != null)
                        layer.Lines.Add(dialog.Text.Length > 0 ? $"  entry: \"{dialog.Text}\"" : $"  entry: ({dialog.Placeholder})");
                    if (dialog.Numbered)
                        layer.Lines.AddRange(dialog.Buttons.Select((b, i) => $"  {i + 1}. {b}"));
                    else
                        layer.Lines.Add("  " + string.Join(" ", dialog.Buttons.Select(b => $"[{b}]")));
                    layers.Add(layer);
                }
            }
            return layers;
        }

        // A page on the screen is one the platform shows: alerts it asked for before that come now.
        private static void Show(Page page)
        {
            if (!page.IsPlatformEnabled)
                page.IsPlatformEnabled = true;
        }

        private void Open(OpenDialog dialog)
        {
            lock (_dialogs)
                _dialogs.Add(dialog);
        }

        private OpenDialog TopDialog()
        {
            lock (_dialogs)
                return _dialogs.LastOrDefault();
        }

        private void Close(OpenDialog dialog, string button)
        {
            lock (_dialogs)
                _dialogs.Remove(dialog);
            dialog.Answer(button);
        }

        private static Target Find(List<Target> targets, string text)
        {
            return targets.FirstOrDefault(t => Same(t.Text, text))
                ?? targets.FirstOrDefault(t => t.Names.Any(n => Same(n, text)) || Same(string.Join("/", t.Names), text))
                ?? targets.FirstOrDefault(t => t.Placeholder != null && Same(t.Placeholder, text))
                ?? targets.FirstOrDefault(t => t.Kind != "item" && Contains(t.Text, text))
                ?? targets.FirstOrDefault(t => Contains(t.Text, text));
        }

        internal static bool Same(string a, string b) => string.Equals(Normal(a), Normal(b), StringComparison.OrdinalIgnoreCase);

        private static bool Contains(string a, string b) => Normal(a).IndexOf(Normal(b), StringComparison.OrdinalIgnoreCase) >= 0;

        internal static string Normal(string s) => string.Join(" ", (s ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));

        // A Forms alert, action sheet or prompt on show, answered by the user's tap.
        private class OpenDialog
        {
            public string Title;
            public string Message;
            public string Placeholder;
            public string Text;
            public bool Numbered;
            public List<string> Buttons;
            public Action<string> Answer;
        }

        // The app's settings store before the app runs: the Application.Properties file of the Forms platform,
        // read and written by the platform's own deserializer.
        private class PropertyStore : IConfigStorage
        {
            private readonly IDeserializer _deserializer = new Deserializer();
            private readonly IDictionary<string, object> _properties;

            public PropertyStore()
            {
                _properties = _deserializer.DeserializePropertiesAsync().Result ?? new Dictionary<string, object>();
            }

            public void Save() => _deserializer.SerializePropertiesAsync(_properties).Wait();

            public string GetConfigurationFile(string fileName) => "";

            public string GetString(string key) => _properties.TryGetValue(key, out object value) ? value as string : "";

            public void Put(string key, string value) => _properties[key] = value;

            public void Remove(string key) => _properties.Remove(key);

            public void RemoveAll(List<string> keys) => keys.ForEach(Remove);
        }
    }
}
