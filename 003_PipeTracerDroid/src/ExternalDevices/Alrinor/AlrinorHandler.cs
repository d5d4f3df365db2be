/*
 * Wraps the Alrinor SDK for one Android context: it starts the SDK, searches for devices, connects
 * one chosen device, and turns its data packets into distance readings. The handler registers
 * itself as the SDK's device-found, error, connection, data and reconnect listener, and it
 * re-raises those callbacks as .NET events. Distance packets come in pairs: an id-1000 packet
 * stores a value, and a later id-1001 packet supplies its unit, which triggers the conversion and
 * the ReceivedData event. When the current BLE device drops, or the Bluetooth adapter changes
 * state, a delayed background check starts a single ReconnectionHelper run. OnResume and OnPause
 * are meant to follow the host lifecycle, and Disconnect tears everything down.
 */
using Android.Content;
using Android.Content.PM;
using CH.Alrinor.Sdk;
using CH.Alrinor.Sdk.Commands;
using CH.Alrinor.Sdk.Devices;
using CH.Alrinor.Sdk.ErrorHandling;
using CH.Alrinor.Sdk.Listeners;
using CH.Alrinor.Sdk.Reconnection;
using static CH.Alrinor.Sdk.Types;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using System;
using System.Threading.Tasks;
using Org.Json;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Device = CH.Alrinor.Sdk.Devices.Device;

namespace PipeTracer.Droid.ExternalDevices.Alrinor
{
    /// <summary>
    /// Every SDK callback lands on this one object. The callbacks share currentDevice,
    /// reconnectionHelper and reconnectionIsRunning, so any method that replaces one of these must
    /// re-register the listeners on the new object.
    /// </summary>
    public class AlrinorHandler : Java.Lang.Object, DeviceManager.IFoundAvailableDeviceListener, IErrorListener, Device.IConnectionListener, IReceivedDataListener, ReconnectionHelper.IReconnectListener
    {
        private Context context;

        /// <summary>
        /// True from the moment a reconnection run starts until OnReconnect or Disconnect clears
        /// it. Written under reconnectionLock in CheckForReconnection so that concurrent triggers
        /// start only one run.
        /// </summary>
        bool reconnectionIsRunning = false;
        private readonly object reconnectionLock = new object();
        Device currentDevice;

        public event EventHandler<DeviceFoundEventArgs> DeviceFound;
        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler<ReceivedDataEventArgs> ReceivedData;
        public event EventHandler StartReconnect;
        public event EventHandler<ReconnectEventArgs> Reconnect;
        public event EventHandler<ConnectionChangedEventArgs> ConnectionChanged;

        /// <summary>
        /// Holds the last id-1000 reading until an id-1001 packet gives its unit. It is not cleared
        /// after use, so a later unit packet converts the same reading again.
        /// </summary>
        MeasuredValue distanceValue = null;
        /// <summary>
        /// Tracks whether bluetoothAdapterReceiver is registered with the context. Android throws
        /// if an unregistered receiver is unregistered, so Disconnect checks this flag first.
        /// </summary>
        bool receiverRegistered = false;

        ReconnectionHelper reconnectionHelper = null;

        BluetoothAdapterReceiver bluetoothAdapterReceiver = null;

        private readonly static string UNIT_METERS_ABBREVIATION = "m";
        private readonly static string UNIT_MILIMETERS_ABBREVIATION = "mm";
        private readonly static string UNIT_FOOTS_ABBREVIATION = "ft";
        private readonly static string UNIT_INCHES_ABBREVIATION = "in";


        /// <summary>
        /// Hides the parameterless constructor, so the handler is always built with a Context.
        /// </summary>
        private AlrinorHandler(){}

        /// <summary>
        /// Initialises the SDK before anything else, because every later call goes through the
        /// DeviceManager singleton for this context. The adapter receiver is only created here;
        /// OnResume registers it.
        /// </summary>
        public AlrinorHandler(Context context)
        {
            this.context = context;            

            InitAlrinorSDK();

            this.bluetoothAdapterReceiver = new BluetoothAdapterReceiver();
            this.bluetoothAdapterReceiver.OnReceiveEvent += BluetoothAdapterReceiver_OnReceiveEvent;
        }

        /// <summary>
        /// Any adapter broadcast (only STATE_CHANGED is subscribed) re-runs the reconnection check,
        /// so turning Bluetooth back on can restore a lost BLE device.
        /// </summary>
        private void BluetoothAdapterReceiver_OnReceiveEvent(Intent intent)
        {
            Logger.Info("bluetoothAdapterReceiver.OnReceiveEvent", $"");

            this.CheckForReconnection();            
        }        

        /// <summary>
        /// Failures are only logged, so construction still completes even if the command file is
        /// malformed. Later SDK calls then run against an uninitialised SDK.
        /// </summary>
        private void InitAlrinorSDK()
        {
            try
            {
                Logger.Info($"{nameof(this.InitAlrinorSDK)}", $"Starting...");
                // The SDK reads its command definitions from this asset name; JSONException and
                // IllegalArgumentCheckedException below report structural and data errors in it.
                AlrinorSdk.InitObject initObject = new AlrinorSdk.InitObject("alrinor_commands.json");
                AlrinorSdk.Init(this.context, initObject);
                Logger.Info($"{nameof(this.InitAlrinorSDK)}", $"Started. Version: {AlrinorSdk.Version}");

                var manager = DeviceManager.GetInstance(this.context);
                manager.RegisterReceivers(this.context);

                Logger.Info($"{nameof(this.InitAlrinorSDK)}", $"Finished");
            }
            catch (JSONException jsonEx)
            {
                Logger.Error($"{nameof(this.InitAlrinorSDK)}", $"Error in the structure of the JSON File, closing the application. Ex: {jsonEx.Message}");                
            }
            catch (IllegalArgumentCheckedException intArgEx)
            {
                Logger.Error($"{nameof(this.InitAlrinorSDK)}", $"Error in the data of the JSON File, closing the application. Ex: {intArgEx.Message}");                
            }
            catch (Exception ex)
            {
                Logger.Error($"{nameof(this.InitAlrinorSDK)}", $"Error reading JSON File. Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// Teardown order matters. Listeners are detached before the device is paused and the
        /// helper is stopped, so callbacks raised during shutdown do not reach this handler or
        /// restart a reconnection.
        /// </summary>
        public void Disconnect()
        {
            this.bluetoothAdapterReceiver.OnReceiveEvent -= this.BluetoothAdapterReceiver_OnReceiveEvent;

            DeviceManager.GetInstance(this.context).UnregisterReceivers();

            var instance = DeviceManager.GetInstance(this.context);
            if (instance != null)
            {                
                instance.FoundAvailableDeviceListener = null;
                instance.ErrorListener = null;

                instance.UnregisterReceivers();
            }

            if (this.currentDevice != null)
            {
                this.currentDevice.PauseBTConnection();
                this.currentDevice.SetReceiveDataListener(null);
                this.currentDevice.SetConnectionListener(null);
                this.currentDevice.ErrorListener = null;
                this.currentDevice = null;
            }

            // The flag is reset here as well as in OnReconnect, so a later ConnectDevice starts
            // with no run marked as active.
            if (this.reconnectionHelper != null)
            {
                this.reconnectionHelper.ErrorListener = null;
                this.reconnectionHelper.ReconnectListener = null;
                this.reconnectionHelper.StopReconnecting();
                this.reconnectionHelper = null;                
                this.reconnectionIsRunning = false;
            }

            if(this.receiverRegistered)
            {
                this.context.UnregisterReceiver(this.bluetoothAdapterReceiver);
                this.receiverRegistered = false;               
            }

            // Runs last and disconnects every device the manager still lists as connected, not
            // just currentDevice, which has already been cleared above.
            this.DisconnectAllDevices();            
        }

        private void DisconnectAllDevices()
        {
            var deviceManager = DeviceManager.GetInstance(this.context);
            if (deviceManager == null)
                return;

            foreach (var dev in deviceManager.ConnectedDevices)
            {
                dev.Disconnect();
                Logger.Info($"{nameof(this.DisconnectAllDevices)}", $"Disconnected Device: {dev.ModelName}");
            }
        }

        /// <summary>
        /// Replaces the current device without disconnecting the previous one, and builds a fresh
        /// ReconnectionHelper bound to the new device. All three listeners are attached before
        /// Connect, so the first state change and any data reach this handler.
        /// </summary>
        public void ConnectDevice(Device device)
        {
            this.currentDevice = device;

            this.reconnectionHelper = new ReconnectionHelper(this.currentDevice, this.context);
            if (this.reconnectionHelper != null)
            {
                reconnectionHelper.ErrorListener = this;
                reconnectionHelper.ReconnectListener = this;
            }

            if (this.reconnectionIsRunning)
                Logger.Info("SetCurrentDevice", $"Reconnecting");

            this.currentDevice.SetConnectionListener(this);
            this.currentDevice.ErrorListener = this;
            this.currentDevice.SetReceiveDataListener(this);
            this.currentDevice.Connect();
        }        

        /// <summary>
        /// Returns quietly if the manager singleton is unavailable, so it can be called when no
        /// search is running.
        /// </summary>
        public void StopSearchDevices()
        {
            Logger.Info($"{nameof(this.StopSearchDevices)}", "Stopping search devices...");
            var deviceManager = DeviceManager.GetInstance(this.context);
            if (deviceManager == null)
                return;            
            deviceManager.StopFindingDevices();
            Logger.Info($"{nameof(this.StopSearchDevices)}", "Search devices stopped");
        }

        /// <summary>
        /// The permission flags are computed before the listeners are set and FindAvailableDevices
        /// is called. A PermissionException is logged and swallowed, so the caller gets no error,
        /// just no DeviceFound events.
        /// </summary>
        public void SearchDevices()
        {
            Logger.Info($"{nameof(this.SearchDevices)}", "Starting...");
            var permissions = this.VerifyPermissions();           
            
            var manager = DeviceManager.GetInstance(this.context);            
            manager.FoundAvailableDeviceListener = this;
            manager.ErrorListener = this;
            try
            {
                manager.FindAvailableDevices(permissions, this.context);
            }
            catch(PermissionException permissionEx)
            {
                Logger.Error($"{nameof(this.SearchDevices)}", $"Missing permission: {permissionEx.Message}");
            }            
            
            Logger.Info($"{nameof(this.SearchDevices)}", "Finished");
        }

        /// <summary>
        /// Returns two flags: index 0 is set when both Wi-Fi state permissions are granted, and
        /// index 1 when Bluetooth and BluetoothAdmin are granted and the device has BLE. On API
        /// 23–30 with coarse location denied, it asks for location (request code 1) and returns
        /// both flags false at once, so that search finds nothing until it is run again.
        /// </summary>
        private bool[] VerifyPermissions()
        {
            var permissions = new bool[2];
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23 && (int)Android.OS.Build.VERSION.SdkInt < 31)
            {
                if (ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.AccessCoarseLocation) == Android.Content.PM.Permission.Denied)
                {
                    ActivityCompat.RequestPermissions(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, new String[] { Android.Manifest.Permission.AccessCoarseLocation }, 1);
                    return permissions;
                }
                else
                {
                    if ((ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.AccessWifiState) == Android.Content.PM.Permission.Granted) && (ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.ChangeWifiState) == Android.Content.PM.Permission.Granted))
                    {
                        permissions[0] = true;
                    }
                    if (ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.Bluetooth) == Android.Content.PM.Permission.Granted && (ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.BluetoothAdmin) == Permission.Granted) && this.context.PackageManager.HasSystemFeature("android.hardware.bluetooth_le"))
                    {
                        permissions[1] = true;
                    }
                }
            }
            
            // This second block runs on every API level and overwrites the first block's result.
            // On API 23 and below, index 0 is forced true and index 1 depends only on the BLE
            // feature. For example, API 23 with BLE gives {true, true} whatever the earlier checks
            // found.
            if ((int)Android.OS.Build.VERSION.SdkInt <= 23)
            {
                permissions[0] = true;
                permissions[1] = this.context.PackageManager.HasSystemFeature("android.hardware.bluetooth_le");
            }
            else
            {
                if ((ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.AccessWifiState) == Android.Content.PM.Permission.Granted) && (ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.ChangeWifiState) == Android.Content.PM.Permission.Granted))
                {
                    permissions[0] = true;
                }
                if (ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.Bluetooth) == Android.Content.PM.Permission.Granted && (ContextCompat.CheckSelfPermission(this.context, Android.Manifest.Permission.BluetoothAdmin) == Permission.Granted) && this.context.PackageManager.HasSystemFeature("android.hardware.bluetooth_le"))
                {
                    permissions[1] = true;
                }
            }

            return permissions;
        }

        /// <summary>
        /// Called by the SDK for each discovered device; subscribers pick one and pass it back to
        /// ConnectDevice.
        /// </summary>
        public void OnAvailableDeviceFound(Device p0)
        {
            Logger.Info($"{nameof(this.OnAvailableDeviceFound)}", $"DeviceName: {p0.DeviceName}. ModelName: {p0.ModelName}");            
            this.DeviceFound?.Invoke(this, new DeviceFoundEventArgs(p0));
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through the interface. Both the manager
        /// and the devices route their errors here.
        /// </summary>
        void IErrorListener.OnError(ErrorObject p0)
        {
            Logger.Error($"AlrinorManager.{nameof(IErrorListener.OnError)}", $"Code: {p0.ErrorCode}. Message: {p0.ErrorMessage}");
            this.Error?.Invoke(this, new ErrorEventArgs(p0.ErrorCode, p0.ErrorMessage));
        }

        /// <summary>
        /// Any state other than Connected is logged as "Disconnected". Subscribers are notified
        /// before the reconnection check runs, so they see the drop first.
        /// </summary>
        public void OnConnectionStateChanged(Device p0, Device.ConnectionState p1)
        {
            var isConnecting = p1 == Device.ConnectionState.Connected;
            Logger.Info($"{nameof(this.OnConnectionStateChanged)}", $"DeviceName: {p0.DeviceName}. ConnectionState: {(isConnecting ? "Connected" : "Disconnected")}");
            this.ConnectionChanged?.Invoke(this, new ConnectionChangedEventArgs(p0,p1));

            if (p1 == Device.ConnectionState.Disconnected)
            {
                this.CheckForReconnection();
            }
        }

        /// <summary>
        /// Each packet is handled inside its own try block, so a malformed packet is logged and the
        /// loop moves on to the next one. Ids other than 1000 and 1001 are ignored silently.
        /// </summary>
        public void OnAsyncDataReceived(ReceivedData p0)
        {
            Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"Starting...");

            if (p0 == null)
            {
                Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"Error receivedData object is null");
                return;
            }

            foreach (ReceivedDataPacket packet in p0.DataPackets)
            {
                try
                {
                    var dataId = packet.DataId;
                    switch (dataId)
                    {
                        case 1000:
                            var value = packet.FloatValue;
                            this.distanceValue = new MeasuredValue(value);
                            Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"Called with id: {dataId}, value: {value}");
                            break;
                        // A unit packet that arrives before any value packet is dropped, because
                        // distanceValue is still null.
                        case 1001:
                            if (this.distanceValue != null)
                            {
                                var unit = packet.ShortValue;
                                this.distanceValue.Unit = unit;
                                this.distanceValue.ConvertDistance();

                                var distanceConverted = this.distanceValue.ConvertedValue;
                                var distanceUnit = this.distanceValue.UnitStr;

                                Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"Called with id: {dataId}, value: {unit}");
                                Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"Distance: {this.distanceValue.ConvertedValueStrNoUnit}. DistanceConverted: {this.distanceValue.ConvertedValue}. DistanceUnit: {distanceUnit}");

                                // The default abbreviation is "ft" when the current units system
                                // has Id 2, and "m" for any other system.
                                string getDefaultUnit = UnitsSystems.Instance.Current.Id == 2 ? UNIT_FOOTS_ABBREVIATION : UNIT_METERS_ABBREVIATION;
                                                                
                                try
                                {
                                    // With MIX_UNITS_SYSTEM set, the value goes through the "m"
                                    // branch, which returns it unchanged in that mode. Otherwise,
                                    // when the reported unit differs from the default, the value
                                    // is converted with the default abbreviation as its unit
                                    // argument.
                                    if (Settings.GetBool("MIX_UNITS_SYSTEM"))
                                    {
                                        distanceConverted = this.ConvertToMetersOrFeet(distanceConverted, UNIT_METERS_ABBREVIATION);
                                    }
                                    else if (distanceUnit != getDefaultUnit)
                                    {
                                        distanceConverted = this.ConvertToMetersOrFeet(distanceConverted, getDefaultUnit);
                                    }

                                    Logger.Info(nameof(OnAsyncDataReceived), $"Distance in m: {distanceConverted}. DistanceUnit: {distanceUnit}");

                                    
                                    // Both values are sent as strings. The unit is the one
                                    // MeasuredValue reported, not the target of the conversion
                                    // above.
                                    this.ReceivedData?.Invoke(this, new ReceivedDataEventArgs($"{distanceConverted}", $"{distanceUnit}"));
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(nameof(OnAsyncDataReceived), $"{ex.Message}");
                                    // Conversion failures, such as the ArgumentException for an
                                    // unknown unit, reach subscribers as errors with code 0
                                    // instead of a reading.
                                    this.Error?.Invoke(this, new ErrorEventArgs(0, ex.Message));
                                }
                                
                            }
                            break;
                    }
                }
                catch (IllegalArgumentCheckedException illEx)
                {
                    Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"IllegalArgumentCheckedException: {illEx}");
                }
                catch (WrongDataException wrongEx)
                {
                    Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"WrongDataException: {wrongEx}");
                }
                catch (Exception ex)
                {
                    Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"Exception: {ex}");
                }
            }

            Logger.Info($"{nameof(this.OnAsyncDataReceived)}", $"Finished.");

        }
        /// <summary>
        /// Returns metres, or feet when the current units system is Id 2 (with MIX_UNITS_SYSTEM and
        /// "m", the value is returned unchanged). Example: 1500 mm gives 1.5, or 1.5 × 3.28084 =
        /// 4.92126 under Id 2. 24 in gives 2 under Id 2, or 2 × 0.3048 = 0.6096 otherwise. Any
        /// other abbreviation throws.
        /// </summary>
        private double ConvertToMetersOrFeet(double distance, string distanceUnit)
        {
            if (distanceUnit == UNIT_METERS_ABBREVIATION)
            {
                if(Settings.GetBool("MIX_UNITS_SYSTEM"))
                {
                    return distance;
                }
                else if (UnitsSystems.Instance.Current == UnitsSystems.Instance.Get(2))
                {
                    return distance * 3.28084;
                }
                return distance;
            }
            else if (distanceUnit == UNIT_MILIMETERS_ABBREVIATION)
            {
                if (UnitsSystems.Instance.Current == UnitsSystems.Instance.Get(2))
                {
                    return ((distance / 1000) * 3.28084);
                }
                return (distance / 1000);
            }
            else if (distanceUnit == UNIT_FOOTS_ABBREVIATION)
            {
                if (UnitsSystems.Instance.Current == UnitsSystems.Instance.Get(2))
                {
                    return distance * 3.28084;
                }
                return distance;
            }
            else if (distanceUnit == UNIT_INCHES_ABBREVIATION)
            {
                if (UnitsSystems.Instance.Current == UnitsSystems.Instance.Get(2))
                {
                    return distance / 12;
                }
                return (distance / 12) * 0.3048;
            }
            else
            {
                throw new ArgumentException("Invalid unit of measure");
            }
        }

        /// <summary>
        /// Scales the result of ConvertToMetersOrFeet by 100, for example 1500 mm under a non-Id-2
        /// system gives 1.5 × 100 = 150.
        /// </summary>
        private double ConvertToCentimeters(double distance, string distanceUnit)
        {
            var distanceConverted = this.ConvertToMetersOrFeet(distance, distanceUnit);
                
            return distanceConverted * 100;
        }

        /// <summary>
        /// Cheap synchronous guards run first. Nothing happens without a device, or if it is
        /// already connected, or if it is not BLE. Only BLE devices get automatic reconnection.
        /// </summary>
        private void CheckForReconnection()
        {
            Logger.Info($"{nameof(this.CheckForReconnection)}", "Starting...");

            if (this.currentDevice == null)
            {
                Logger.Info($"{nameof(this.CheckForReconnection)}", "currentDevice is null");
                return;
            }

            if (this.currentDevice.GetConnectionState() == Device.ConnectionState.Connected)
            {
                Logger.Info($"{nameof(this.CheckForReconnection)}", "currentDevice already connected");
                return;
            }

            if (this.currentDevice.ConnectionType != ConnectionType.Ble)
            {
                Logger.Info($"{nameof(this.CheckForReconnection)}", "Device is not ble ");
                return;
            }

            // Fire-and-forget on the thread pool. Callers return at once, and StartReconnect is
            // raised from a background thread.
            Task.Run(async () =>
            {
                Logger.Info($"{nameof(this.CheckForReconnection)}", "Delay starting...");
                // The 2 s pause gives the adapter or link time to settle before the checks that
                // follow.
                await Task.Delay(2000);
                Logger.Info($"{nameof(this.CheckForReconnection)}", "Delay finished.");

                var isBluetoothEnabled = AlrinorHandler.IsBluetoothEnabled(this.context);
                if (!isBluetoothEnabled)
                {
                    Logger.Info($"{nameof(this.CheckForReconnection)}", "Bluetooth is not available");
                    return;
                }

                // The helper is copied into a local so that the null test and StartReconnecting
                // use the same instance, even if Disconnect or OnReconnect replaces the field
                // during the run.
                var helper = this.reconnectionHelper;
                bool start = false;
                // Only the check-and-set of the flag is locked. The first caller that finds no run
                // active claims it, and later callers skip until the flag is cleared.
                lock (this.reconnectionLock)
                {
                    if (!reconnectionIsRunning && helper != null)
                    {
                        this.reconnectionIsRunning = true;
                        start = true;
                    }
                }

                if (start)
                {
                    Logger.Info($"{nameof(this.CheckForReconnection)}", "Start reconnecting...");
                    this.StartReconnect?.Invoke(this, new EventArgs());
                    helper.StartReconnecting();
                }

                Logger.Info($"{nameof(this.CheckForReconnection)}", "Finished");
            });
        }

        /// <summary>
        /// Static, so callers without a handler instance can query the adapter through the SDK's
        /// DeviceManager.
        /// </summary>
        public static bool IsBluetoothEnabled(Context ctx)
        {
            var deviceManager = DeviceManager.GetInstance(ctx);
            return deviceManager.CheckBluetoothAvailibilty();
        }

        public static void TurnOnBluetooth(Context ctx)
        {
            Logger.Info($"{nameof(TurnOnBluetooth)}", "Turning on ble...");
            var deviceManager = DeviceManager.GetInstance(ctx);
            deviceManager.EnableBLE();
            Logger.Info($"{nameof(TurnOnBluetooth)}", "Turned on ble");
        }

        /// <summary>
        /// The helper hands back a device object, which becomes currentDevice with all listeners
        /// attached. A new ReconnectionHelper is built for it, because the old one is bound to the
        /// previous device.
        /// </summary>
        void ReconnectionHelper.IReconnectListener.OnReconnect(Device p0)
        {
            Logger.Info($"{nameof(ReconnectionHelper.IReconnectListener.OnReconnect)}", $"Starting...");

            // Clearing the flag allows the next disconnection to start a new run.
            reconnectionIsRunning = false;
            this.currentDevice = p0;
            this.currentDevice.ErrorListener = this;
            this.currentDevice.SetConnectionListener(this);
            this.currentDevice.SetReceiveDataListener(this);

            this.reconnectionHelper = new ReconnectionHelper(this.currentDevice, this.context);
            this.reconnectionHelper.ReconnectListener = this;
            this.reconnectionHelper.ErrorListener = this;

            Logger.Info($"{nameof(ReconnectionHelper.IReconnectListener.OnReconnect)}", $"Finished");

            // Replays the device's current state through the normal handler, so subscribers get
            // ConnectionChanged. If the state is Disconnected, this also triggers another
            // reconnection check.
            OnConnectionStateChanged(this.currentDevice, this.currentDevice.GetConnectionState());

            this.Reconnect?.Invoke(this, new ReconnectEventArgs(this.currentDevice));
        }        

        /// <summary>
        /// Registers the adapter receiver at most once, thanks to the flag, then re-attaches
        /// listeners and restarts the Bluetooth link that OnPause paused.
        /// </summary>
        public void OnResume()
        {
            if(!this.receiverRegistered)
            {
                receiverRegistered = true;                
                // Listens only for Bluetooth adapter state changes, which route to
                // CheckForReconnection.
                var filter = new IntentFilter("android.bluetooth.adapter.action.STATE_CHANGED");
                this.context.RegisterReceiver(this.bluetoothAdapterReceiver, filter);
            }            

            if (this.currentDevice != null)
            {
                this.currentDevice.SetConnectionListener(this);
                this.currentDevice.SetReceiveDataListener(this);
                this.currentDevice.ErrorListener = this;

                Logger.Info($"AlrinorHandler.{nameof(this.OnResume)}", $"CurrentDevice connection state: {this.currentDevice.GetConnectionState()}");

                if (this.currentDevice.GetConnectionState() == Device.ConnectionState.Connected)
                {
                    Logger.Info($"AlrinorHandler.{nameof(this.OnResume)}", $"Current Device Name: {this.currentDevice.DeviceName}");
                    var deviceModel = this.currentDevice.Model;
                    if (!string.IsNullOrWhiteSpace(deviceModel))
                    {
                        Logger.Info($"AlrinorHandler.{nameof(this.OnResume)}", $"Current Device Model:{deviceModel}");
                    }
                }
            }

            if (this.reconnectionHelper != null)
            {
                reconnectionHelper.ErrorListener = this;
                reconnectionHelper.ReconnectListener = this;
            }

            if (this.reconnectionIsRunning)
                Logger.Info($"AlrinorHandler.{nameof(this.OnResume)}", $"Reconnecting...");

            if(this.currentDevice != null)
            {
                this.currentDevice.StartBTConnection();
            }
        }

        /// <summary>
        /// Pauses only the device link. Listeners and the adapter receiver stay registered until
        /// OnResume or Disconnect.
        /// </summary>
        public void OnPause()
        {
            if(this.currentDevice != null)
            {
                this.currentDevice.PauseBTConnection();
            }
        }

        /// <summary>
        /// Returns false when no device has been chosen; otherwise it asks the device for its
        /// current state rather than relying on cached events.
        /// </summary>
        public bool HasDeviceConnected()
        {
            if(this.currentDevice == null)
            {
                return false;
            }

            return this.currentDevice.GetConnectionState() == Device.ConnectionState.Connected;
        }
    }
}
