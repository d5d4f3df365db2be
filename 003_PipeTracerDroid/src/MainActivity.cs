/*
 * Hosts the Xamarin.Forms app on Android and serves as the platform side of many shared-code
 * interfaces. OnCreate starts the UI and plugin libraries, loads the App, prepares the local
 * database, stores the current app version and registers the Cognex barcode SDK license. The
 * database step must come before the version is saved, because it compares the stored version with
 * the running one. Most interface members only forward to device singletons for scanners,
 * printers, Bluetooth, toasts and database updates. Members that use the static Instance depend on
 * OnCreate having already set it.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.OS;
using Android.Content.PM;
using Android.Bluetooth;
using Android.Widget;
using Android.Net;

using Prism;
using Prism.Ioc;
using Prism.Plugin.Popups;

using Com.Manateeworks;

using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Services;
using FFImageLoading.Forms.Platform;
using FFImageLoading.Svg.Forms;

using Plugin.CurrentActivity;
using Plugin.FirebaseCrashlytics;

using PipeTracer.Interfaces;
using PipeTracer.Droid.Services;
using PipeTracer.Droid.Cynenia;
using PipeTracer.Droid.Utils;
using PipeTracer.Droid.Local;
using PipeTracer.Droid.Scanners.Zebra;
using PipeTracer.Utilities;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Model;
using PipeTracerShared.Local;
using PipeTracerShared.Zebra;

using Xamarin.Forms;

using ZXing.Net.Mobile.Forms.Android;

using Application = Xamarin.Forms.Application;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using SQLitePCL;
using Firebase;

[assembly: Dependency(typeof(PipeTracer.Droid.MainActivity))]
namespace PipeTracer.Droid
{
    [Activity(Theme = "@style/MainTheme", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity, ICognex, IZebraScanner, IZebraPrinter, IBluetooth, ICyneniaConnectionState, IBitmap, IToastMessage, ICloseApplication, IVersionUpdate, IUpdateDb
    {
        /// <summary>
        /// Holds one pending result handler: StartActivity overwrites it and OnActivityResult
        /// clears it after one call, so only one started activity can be awaited at a time.
        /// </summary>
        private Action<int, Result, Intent> _resultCallback;
        internal static MainActivity Instance { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // These layouts are assigned before base.OnCreate so the Forms activity can use them
            // when it builds its tab bar and toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(savedInstanceState);

            // Phones are locked to portrait, while large and extra-large screens may rotate.
            if (!isPad(this))
                RequestedOrientation = ScreenOrientation.Portrait;

            SQLitePCL.Batteries_V2.Init();
            CachedImageRenderer.Init(true);
            // Referencing the SVG image type makes sure its assembly is loaded before Forms starts
            // using SVG images.
            var ignoreForSure = typeof(SvgCachedImage);
            Popup.Init(this);
            Forms.SetFlags("Expander_Experimental");
            Forms.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            // Instance is set before LoadApplication so code that runs while the App is built can
            // already reach this activity.
            Instance = this;

            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            LoadApplication(new App(new AndroidInitializer()));

            // InitDataBase runs synchronously up to its first await, so its version check reads
            // the old stored value before SaveCurrentAppVersion overwrites it.
            InitDataBase();

            SaveCurrentAppVersion();

            // Registers the Cognex license; an exception from the registration is rethrown here
            // and stops OnCreate.
            int s = CognexIsReady();

            Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this, savedInstanceState);

            MicrosoftAuthService.ParentWindow = this;
            FirebaseApp.InitializeApp(this);
        }

        /// <summary>
        /// Masks the screen layout down to its size bits and compares them with Large. For example,
        /// Large (3) or XLarge (4) returns true, while a phone reporting Normal (2) returns false.
        /// </summary>
        public static bool isPad(Context context)
        {
            return ((int)context.Resources.Configuration.ScreenLayout & (int)ScreenLayout.SizeMask) >= (int)ScreenLayout.SizeLarge;
        }

        /// <summary>
        /// Passes permission results to Xamarin.Essentials so permission requests made through it
        /// can complete.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Every launch uses request code 1, and the callback is called by OnActivityResult
        /// whatever the code is.
        /// </summary>
        public void StartActivity(Intent intent, Action<int, Result, Intent> resultCallback)
        {
            this._resultCallback = resultCallback;
            this.StartActivityForResult(intent, 1);
        }

        /// <summary>
        /// Back goes to the base handling. Volume-down is published under the message name
        /// "VolumeDowmKey", and any other key sends its Unicode character as "KeyDown". Returning
        /// true marks those keys as handled, so the system does not act on them, for example by
        /// changing the volume.
        /// </summary>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode.Equals(Keycode.Back))
                return base.OnKeyDown(keyCode, e);
            else if (keyCode.Equals(Keycode.VolumeDown))
                MessagingCenter.Instance.Send<Application>(Application.Current, "VolumeDowmKey");
            else
                MessagingCenter.Instance.Send<Application, int>(Application.Current, "KeyDown", e.UnicodeChar);

            return true;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Every result is passed to the MSAL helper first, so interactive sign-in can finish
            // even when no callback is pending.
            Microsoft.Identity.Client.AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(requestCode, resultCode, data);
            if (this._resultCallback != null)
            {
                // The callback is cleared after one call so a later result cannot call it again.
                this._resultCallback(requestCode, resultCode, data);
                this._resultCallback = null;
            }
        }
        #region Zebra Scanner
        /// <summary>
        /// The scanner members forward to the ZebraScanner singleton; SDK initialization is given
        /// the application context.
        /// </summary>
        string IZebraScanner.ScannerName()
        {
            return ZebraScanner.Instance.CurrentScanner.ScannerName;
        }

        bool IZebraScanner.IsSDKInitilized()
        {
            return ZebraScanner.Instance.IsSDKInitilized();

        }

        bool IZebraScanner.HasDeviceConnected()
        {
            return ZebraScanner.Instance.HasDeviceConnected();
        }

        bool IZebraScanner.Disconnect()
        {
            return ZebraScanner.Instance.Disconnect();
        }

        Task<string> IZebraScanner.InitializeSDK()
        {
            return ZebraScanner.Instance.InitializeSDK(Instance.ApplicationContext);
        }
        Task<string> IZebraScanner.ExecuteBatteryStateOfChargeAction()
        {
            return ZebraScanner.Instance.ExecuteBatteryStateOfChargeAction();
        }


        bool IZebraScanner.ValidateBluetoothAdrees(string value)
        {
            // Null or empty input returns false. The address is uppercased because Android only
            // accepts uppercase hex digits in a Bluetooth address.
            if (!string.IsNullOrEmpty(value))
                return BluetoothAdapter.CheckBluetoothAddress(value.ToUpper());

            return false;
        }

        void IZebraScanner.SeeDeviceConfig()
        {
            // Opens the system device-information screen through a settings action intent.
            var newIntent = new Intent("android.settings.DEVICE_INFO_SETTINGS");
            newIntent.SetFlags(ActivityFlags.ClearTop);
            Instance.StartActivity(newIntent);
        }

        #endregion

        #region "Zebra Printer"
        /// <summary>
        /// The printer members forward unchanged to the ZebraHandler singleton.
        /// </summary>
        void IZebraPrinter.SetCurrentConnection()
        {
            ZebraHandler.Instance.SetCurrentConnection();
        }

        void IZebraPrinter.TestConnection(IZebraStatusListener listener)
        {
            ZebraHandler.Instance.TestConnection(listener);
        }

        void IZebraPrinter.PrintTubes(IZebraStatusListener listener, List<Tube> tubes, bool printRfid, bool disconnect, string manualBundleCode)
        {
            ZebraHandler.Instance.PrintTubes(listener, tubes, printRfid, disconnect, manualBundleCode);
        }

        bool IZebraPrinter.IsSinglePrintType()
        {
            return ZebraHandler.Instance.IsSinglePrintType();
        }
        #endregion

        bool ICyneniaConnectionState.IsCyneniaConnected()
        {
            return CyneniaHandler.Instance.IsConnected;
        }

        [Obsolete]
        List<string> IBluetooth.PairedDevices()
        {
            // Returns the names of the bonded devices on the default adapter, in the order the
            // adapter gives them; repeated names are kept.
            BluetoothAdapter adapter = BluetoothAdapter.DefaultAdapter;
            List<string> pairedDeviceNameList = new List<string>();
            foreach (BluetoothDevice device in adapter.BondedDevices)
            {
                pairedDeviceNameList.Add(device.Name);
            }
            return pairedDeviceNameList;
        }

        [Obsolete]
        string IBluetooth.GetDeviceAddres(string deviceName)
        {
            BluetoothAdapter adapter = BluetoothAdapter.DefaultAdapter;
            // Matches names without regard to case by uppercasing both sides and takes the first
            // bonded device that matches. It returns null when no device matches.
            var device = (adapter.BondedDevices.Where(x => x.Name.ToUpper().Equals(deviceName.ToUpper()))).FirstOrDefault();
            return device?.Address;
        }

        Stream IBitmap.GetResizedImage(string fullPath)
        {
            return BitmapUtils.GetResizedImage(fullPath);
        }

        void ICloseApplication.CloseApplication()
        {
            // Ends the app's own process at once, so activity lifecycle callbacks do not run.
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        void IVersionUpdate.OpenAppInStore()
        {
            // Opens the app's store listing with a view intent.
            var newIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=com.quadebex.digitaltally&hl=es_419"));
            newIntent.SetFlags(ActivityFlags.ClearTop);
            Instance.StartActivity(newIntent);
        }

        void IUpdateDb.UpdateDatabase(IUpdateDbListener listener)
        {
            AndroidDbUpdater.Instance.UpdateDatabase(listener);
        }

        void IUpdateDb.RestoreDatabase(IUpdateDbListener listener)
        {
            AndroidDbUpdater.Instance.RestoreDatabase(listener);
        }

        private void SaveCurrentAppVersion()
        {
            // Overwrites the stored APP_VERSION with the running version name; the next start
            // compares against this value.
            PipeTracerShared.Utilities.Settings.Put("APP_VERSION", GetAppVersion());
        }

        /// <summary>
        /// On a first run the database is built from the bundled asset. When the version has
        /// changed, an upgrade is tried, and a full rebuild is done if it fails. After either path,
        /// master data is synced and the export format is brought up to the current version.
        /// </summary>
        private async void InitDataBase()
        {
            try
            {
                if (!DbAdapter.Instance.IsInitialized)
                {
                    InitializeDatabase();
                }
                else if (VersionUpdated())
                {
                    bool result = UpgradeDatabase();

                    if (!result)
                        InitializeDatabase();
                }

                await LoadInitData();

                ExportFormats.Instance.UpgradeCurrentFormatToCurrentVersion();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void InitializeDatabase()
        {
            // Initializes the database from the asset stream named "data" and then runs the
            // automatic update handling.
            DbAdapter.Instance.Init(this.Assets.Open("data"));
            AndroidDbUpdater.Instance.HandleAutoUpdate();
        }

        private bool VersionUpdated()
        {
            string previousVersion = PipeTracerShared.Utilities.Settings.GetString("APP_VERSION");
            Logger.Debug("VersionUpdated", $"Previous Version:{previousVersion} New Version:{GetAppVersion()}");
            // Any difference in the version name string counts as an update, including a
            // downgrade.
            return !previousVersion.Equals(GetAppVersion());
        }

        private string GetAppVersion()
        {
            try
            {
                // Reads the installed package's VersionName; a missing package is rethrown with
                // its message.
                var info = this.PackageManager.GetPackageInfo(this.PackageName, 0);
                return info.VersionName;
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException e)
            {
                throw new Exception("Could not get package name: " + e.Message);
            }
        }

        private bool UpgradeDatabase()
        {
            // File logging is turned on for the upgrade and then restored to the saved LOG_ENABLED
            // setting. Each step runs only if the previous one succeeded: a failed copy skips the
            // upgrade, and a failed upgrade skips the auto-update.
            bool isLogEnabled = PipeTracerShared.Utilities.Settings.GetBool("LOG_ENABLED");
            Logger.SetWriteLogToFile(true);

            bool res = CopyScriptsToTempPath();

            if (res)
                res = DBUpgrader.Instance.UpgradeDatabase();

            if (res)
                AndroidDbUpdater.Instance.HandleAutoUpdate();

            Logger.SetWriteLogToFile(isLogEnabled);
            return res;
        }

        private bool CopyScriptsToTempPath()
        {
            Logger.Debug("CopyScriptsToTempPath", "Copy scripts: Started.");
            try
            {
                // Asset listing gives names relative to the folder, so each name is joined to the
                // folder to open it, and only the file name is kept for the temporary copy. Any
                // failure is logged and returns false.
                var files = this.Assets.List(DBUpgrader.UpgradeScriptsFolderName);
                FileSystem.CreateDirectory(DBUpgrader.UpgradeScriptsTempPath);
                foreach (var path in files)
                {
                    FileSystem.CopyFile(this.Assets.Open(Path.Combine(DBUpgrader.UpgradeScriptsFolderName, path)), Path.Combine(DBUpgrader.UpgradeScriptsTempPath, Path.GetFileName(path)));
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("CopyScriptsToTempPath", ex.Message);
                return false;
            }
            finally
            {
                Logger.Debug("CopyScriptsToTempPath", "Copy scripts: Finished.");
            }
        }

        public override async void OnBackPressed()
        {
            // When back navigation is allowed, the popup plugin is given the base back action. If
            // it reports a popup in front, the top popup is closed with animation instead.
            // Otherwise back only asks the UI to close the side bar.
            if (App.DoBack)
            {
                bool backLoading = Popup.SendBackPressed(() =>
                {
                    base.OnBackPressed();
                });

                if (backLoading)
                {
                    await PopupNavigation.Instance.PopAsync(true);
                }
            }
            else
            {
                MessagingCenter.Instance.Send<Application>(Application.Current, "CloseSideBar");
            }
        }

        void IToastMessage.LongAlert(string message)
        {
            // Toasts use the application context, so they do not depend on which screen is
            // showing.
            Toast.MakeText(Instance.ApplicationContext, message, ToastLength.Long).Show();
        }

        void IToastMessage.ShortAlert(string message)
        {
            Toast.MakeText(Instance.ApplicationContext, message, ToastLength.Short).Show();
        }

        public int CognexIsReady()
        {
            try
            {
                // Reads the MX_MOBILE_LICENSE value from the manifest's application meta-data and
                // registers it with the Cognex SDK, returning the SDK's result code.
                var context = Android.App.Application.Context;

                var ai = context.PackageManager.GetApplicationInfo(context.PackageName,
                         PackageInfoFlags.MetaData);
                var value = ai.MetaData.GetString("MX_MOBILE_LICENSE");

                int result = BarcodeScanner.MWBregisterSDK(value, Instance);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Waits for the web-service master data sync; InitDataBase awaits this before upgrading
        /// export formats.
        /// </summary>
        public async Task LoadInitData()
        {
            await WSClient.SyncMasterData();
        }
    }
}
