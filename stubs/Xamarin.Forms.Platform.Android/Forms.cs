// Stand-in for Xamarin.Forms.Forms on Android: installs the platform services (main thread = the caller, timers,
// named sizes, hashes), the Application.Properties store on a file, the system resources, and registers the
// exported renderers and [assembly: Dependency] services of the loaded assemblies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        private static string[] _flags = new string[0];

        public static bool IsInitialized { get; private set; }

        [Obsolete]
        public static Context Context { get; private set; }

        // Takes effect at the first Init of the process.
        public static void SetFlags(params string[] flags)
        {
            // After the first Init the new flags are silently dropped here, whereas Xamarin.Forms
            // on Android throws an InvalidOperationException.
            if (!IsInitialized)
                _flags = flags;
        }

        public static void Init(Context activity, Bundle bundle)
        {
#pragma warning disable CS0618
            Context = activity;
#pragma warning restore CS0618
            if (IsInitialized)
                return;
            Device.SetFlags(_flags);
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.Info = new Platform.Android.AndroidDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.ResourcesProvider>();
            DependencyService.Register<IDeserializer, Platform.Android.Deserializer>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }

        public ExportRendererAttribute(Type handler, Type target, Type[] supportedVisuals) : base(handler, target, supportedVisuals)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    internal class AndroidPlatformServices : IPlatformServices
    {
        private static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// This is always false here, whereas Xamarin.Forms on Android compares the calling
        /// thread's looper with the main looper.
        /// </summary>
        public bool IsInvokeRequired => false;

        /// <summary>
        /// This is always Light here, whereas Xamarin.Forms on Android reads the night mode from
        /// the current configuration.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        // The host has one UI thread: the caller's.
        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            var bytes = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Http.GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorageFolder();

        /// <summary>
        /// This only writes to the console, whereas Xamarin.Forms on Android starts an activity to
        /// view the URI.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine($"[Android] Open {uri}");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            // Callbacks run on thread-pool threads and can overlap when one takes longer than the
            // interval, whereas Xamarin.Forms on Android runs each one on the main looper and
            // schedules the next only after the callback returns true.
            timer = new Timer(_ =>
            {
                if (!callback())
                    timer.Dispose();
            }, null, interval, interval);
        }

        public void QuitApplication() => global::Android.OS.Process.KillProcess(global::Android.OS.Process.MyPid());

        // Nothing is drawn: a view asks for no room.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
    }

    internal class AndroidTicker : Ticker
    {
        private Timer _timer;
        private readonly object _signalLock = new object();

        // Android sends the ticks one after another on its UI thread: a tick that comes while one runs waits.
        protected override void EnableTimer() => _timer = new Timer(_ => { lock (_signalLock) SendSignals(); }, null, 16, 16);

        protected override void DisableTimer()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }

    internal class AndroidDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    // The app's private files folder (Android's /data/data/<package>/files).
    internal static class AppFiles
    {
        public static string Folder => System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal, System.Environment.SpecialFolderOption.DoNotVerify);
    }

    // Application.Properties kept in one file, as the Android platform keeps them.
    public class Deserializer : IDeserializer
    {
        private const string PropertyStoreFile = "PropertyStore.forms";
        private static readonly object FileLock = new object();

        private static string FilePath => Path.Combine(AppFiles.Folder, PropertyStoreFile);

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            lock (FileLock)
            {
                if (!File.Exists(FilePath))
                    return Task.FromResult<IDictionary<string, object>>(null);
                try
                {
                    using (var stream = File.OpenRead(FilePath))
                        return Task.FromResult((IDictionary<string, object>)new DataContractSerializer(typeof(Dictionary<string, object>)).ReadObject(stream));
                }
                catch (Exception e)
                {
                    Console.WriteLine($"Could not read the properties: {e.Message}");
                    return Task.FromResult<IDictionary<string, object>>(null);
                }
            }
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            lock (FileLock)
            {
                Directory.CreateDirectory(AppFiles.Folder);
                string temp = FilePath + ".tmp";
                using (var stream = File.Create(temp))
                    new DataContractSerializer(typeof(Dictionary<string, object>)).WriteObject(stream, new Dictionary<string, object>(properties));
                File.Move(temp, FilePath, true);
            }
            return Task.CompletedTask;
        }
    }

    internal class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            resources[Device.Styles.TitleStyleKey] = LabelStyle(NamedSize.Title);
            resources[Device.Styles.SubtitleStyleKey] = LabelStyle(NamedSize.Subtitle);
            resources[Device.Styles.BodyStyleKey] = LabelStyle(NamedSize.Body);
            resources[Device.Styles.CaptionStyleKey] = LabelStyle(NamedSize.Caption);
            resources[Device.Styles.ListItemTextStyleKey] = LabelStyle(NamedSize.Default);
            resources[Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(NamedSize.Small);
            return resources;
        }

        private static Style LabelStyle(NamedSize size)
        {
            var style = new Style(typeof(Label));
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) });
            return style;
        }
    }

    internal class IsolatedStorageFolder : IIsolatedStorageFile
    {
        private static string Full(string path) => Path.Combine(AppFiles.Folder, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }
}
