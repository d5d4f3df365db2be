// Stand-in for Android.Views, Android.Widget, Android.Text, Android.Graphics and Android.Webkit: a view tree that
// holds its properties (no drawing), layouts read from the app's Resources/layout/*.xml, Toast written to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Webkit;
using Android.Widget;

namespace Android.Views
{
    public enum Keycode { Unknown = 0, Back = 4, Num0 = 7, Enter = 66, VolumeUp = 24, VolumeDown = 25 }

    public enum KeyEventActions { Down = 0, Up = 1 }

    public partial class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEvent(KeyEventActions action, Keycode code, int unicodeChar) : this(action, code)
        {
            UnicodeChar = unicodeChar;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public int UnicodeChar { get; }
    }

    public partial interface IViewParent
    {
    }

    public partial class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public int Id { get; set; }
        public IViewParent Parent { get; internal set; }
        public float ScaleX { get; set; } = 1f;
        public float ScaleY { get; set; } = 1f;
        public Drawable Background { get; set; }

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public T FindViewById<T>(int id) where T : View => FindView(id) as T;

        protected virtual View FindView(int id) => Id == id ? this : null;
    }

    public partial class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => _children.Count;

        /// <summary>
        /// An index out of range throws here; Android's ViewGroup returns null for it.
        /// </summary>
        public View GetChildAt(int index) => _children[index];

        public void AddView(View child)
        {
            // Throws InvalidOperationException here, where Android throws IllegalStateException.
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent.");
            _children.Add(child);
            child.Parent = this;
        }

        public void RemoveView(View child)
        {
            if (_children.Remove(child))
                child.Parent = null;
        }

        public void RemoveAllViews()
        {
            foreach (var child in _children)
                child.Parent = null;
            _children.Clear();
        }

        protected override View FindView(int id) => base.FindView(id) ?? _children.Select(c => c.FindViewById<View>(id)).FirstOrDefault(v => v != null);
    }

    public partial class Window : Java.Lang.Object
    {
        // The activity's content: the views it shows.
        public View DecorView { get; internal set; }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
    }

    public partial class WindowManagerLayoutParams : Java.Lang.Object
    {
        public float ScreenBrightness { get; set; } = -1f;

        public int CopyFrom(WindowManagerLayoutParams o)
        {
            // Copies only ScreenBrightness and always returns 0; Android copies all the fields and
            // returns a mask of what changed.
            ScreenBrightness = o.ScreenBrightness;
            return 0;
        }
    }

    public partial interface IWindowManager
    {
    }

    internal class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
    }

    // Builds the views of a layout of the app: the layout and id numbers are those of the app's Resource class,
    // the layout itself is read from Resources/layout/<name>.xml beside the program.
    internal static class LayoutInflater
    {
        public static View Inflate(Context context, int layoutResId)
        {
            var resource = FindResourceClass(context);
            string name = FieldName(resource, "Layout", layoutResId) ?? throw new Android.Content.Res.Resources.NotFoundException($"Layout 0x{layoutResId:x}");
            var document = XDocument.Load(System.IO.Path.Combine(AppHost.InstallFolder, "Resources", "layout", name + ".xml"));
            return Build(context, resource, document.Root);
        }

        private static View Build(Context context, Type resource, XElement element)
        {
            // An unknown tag, including a custom view's full class name, becomes a plain ViewGroup
            // here, where Android's inflater throws InflateException.
            Type type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == element.Name.LocalName && typeof(View).IsAssignableFrom(t)
                && (t.Namespace == "Android.Widget" || t.Namespace == "Android.Webkit" || t.Namespace == "Android.Views")) ?? typeof(ViewGroup);
            var view = (View)Activator.CreateInstance(type, context);
            // Only android:id and a SeekBar's android:max are read; every other attribute is
            // ignored, and an id with no Resource.Id field leaves Id at 0.
            string id = AppHost.AndroidAttribute(element, "id");
            if (id != null)
            {
                var field = resource?.GetNestedType("Id")?.GetField(id.Substring(id.IndexOf('/') + 1));
                if (field != null)
                    view.Id = (int)field.GetValue(null);
            }
            if (view is SeekBar seekBar && int.TryParse(AppHost.AndroidAttribute(element, "max"), out int max))
                seekBar.Max = max;
            if (view is ViewGroup group)
                foreach (var child in element.Elements())
                    group.AddView(Build(context, resource, child));
            return view;
        }

        private static Type FindResourceClass(Context context)
        {
            var assemblies = new[] { context.GetType().Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies());
            foreach (var assembly in assemblies)
            {
                Type[] types;
                try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                var resource = types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
                if (resource != null)
                    return resource;
            }
            return null;
        }

        private static string FieldName(Type resource, string kind, int value)
        {
            return resource?.GetNestedType(kind)?.GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == value)?.Name;
        }
    }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        public partial class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string name) : base(name)
            {
            }
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public partial class Toast : Java.Lang.Object
    {
        private readonly string _text;

        private Toast(string text)
        {
            _text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show() => Console.WriteLine($"[Toast] {_text}");
    }

    public partial class LinearLayout : Android.Views.ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    public partial class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public partial class SeekBar : Android.Views.View
    {
        private int _progress;

        public SeekBar(Context context) : base(context)
        {
        }

        /// <summary>
        /// Lowering Max leaves a larger Progress as it is here; Android's setMax pulls progress
        /// down to the new max.
        /// </summary>
        public int Max { get; set; } = 100;

        public int Progress
        {
            get => _progress;
            set => SetProgress(value, false);
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        // A move of the slider by the user.
        public void SetProgress(int progress, bool fromUser)
        {
            int value = Math.Max(0, Math.Min(Max, progress));
            if (value == _progress)
                return;
            _progress = value;
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, _progress, fromUser));
        }

        public partial class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    public partial class TextView : Android.Views.View
    {
        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; }
        public bool IsTextSelectable { get; private set; }
        public virtual InputTypes InputType { get; set; } = InputTypes.ClassText;
        public IKeyListener KeyListener { get; set; }

        public void SetTextIsSelectable(bool selectable) => IsTextSelectable = selectable;
        public void SetRawInputType(InputTypes type) => InputType = type;
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        TextFlagCapSentences = 16384,
        TextFlagAutoCorrect = 32768,
        TextFlagMultiLine = 131072,
        TextFlagNoSuggestions = 524288,
        TextVariationEmailAddress = 32,
        TextVariationUri = 16,
        TextVariationPassword = 128,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192
    }

    public partial interface IKeyListener
    {
    }
}

namespace Android.Text.Method
{
    public partial class DigitsKeyListener : Java.Lang.Object, IKeyListener
    {
        private DigitsKeyListener(string accepted)
        {
            Accepted = accepted;
        }

        public string Accepted { get; }

        public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener(accepted);
    }
}

namespace Android.Graphics
{
    public partial struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public static Color White => new Color(255, 255, 255, 255);
        public static Color Black => new Color(0, 0, 0, 255);
        public static Color Transparent => new Color(0, 0, 0, 0);
    }

    public partial class Bitmap : Java.Lang.Object
    {
        public int Width { get; internal set; }
        public int Height { get; internal set; }
    }

    public static partial class BitmapFactory
    {
        // The app's drawables are ids only here: an empty bitmap stands for one.
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => new Bitmap();
    }
}

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }
}

namespace Android.Webkit
{
    public partial class WebSettings : Java.Lang.Object
    {
        /// <summary>
        /// Only stored; this stub runs no script of any page.
        /// </summary>
        public bool JavaScriptEnabled { get; set; }
    }

    // Loads the page it is told to load as a web view does, and draws nothing: its client hears that the page has
    // started, each redirect the server answers with is offered to the client (ShouldOverrideUrlLoading) and followed
    // unless the client takes it or loads another page, and the client hears that the page has finished.
    public partial class WebView : Android.Views.ViewGroup
    {
        private static readonly System.Net.Http.HttpClient _http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false });
        private WebViewClient _client;
        private int _loads;

        public WebView(Context context) : base(context)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) => _client = client;

        public void LoadUrl(string url)
        {
            // Loads run on the calling thread and block on the network, while Android's LoadUrl
            // returns at once; a LoadUrl from a client callback runs inside this one and, by
            // raising _loads, ends this loop.
            int load = ++_loads;
            while (url != null && load == _loads)
            {
                Url = url;
                Console.WriteLine($"[WebView] {url}");
                _client?.OnPageStarted(this, url, null);
                string next = load == _loads ? Redirect(url) : null;
                if (next != null && (_client?.ShouldOverrideUrlLoading(this, next) ?? false))
                    return;
                if (next == null && load == _loads)
                    _client?.OnPageFinished(this, url);
                url = next;
            }
        }

        // Fetches a web page; the address a redirect answer points at, or null.
        private static string Redirect(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
                return null;
            try
            {
                // Only 3xx answers with a Location are followed; the page body is never read, so
                // redirects the page makes itself are not followed.
                using (var response = _http.GetAsync(uri).GetAwaiter().GetResult())
                    return (int)response.StatusCode / 100 == 3 && response.Headers.Location != null ? new Uri(uri, response.Headers.Location).ToString() : null;
            }
            catch (Exception e)
            {
                Console.WriteLine($"[WebView] {url}: {e.Message}");
                return null;
            }
        }
    }

    public partial class WebViewClient : Java.Lang.Object
    {
        [Obsolete]
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }

        public virtual void OnPageFinished(WebView view, string url) { }
    }
}
