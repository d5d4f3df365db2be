/*
 * Mirrors the SDK's Java Defines class as C# constants: discovery and command timing values,
 * buffer sizes, ports, default placeholder values, and integer identifiers for device readings,
 * events, update steps and zoom levels. Each constant's Register attribute names its Java field,
 * but because each is const its value is compiled into every caller. The Java field is therefore
 * never read at run time, and an SDK change reaches callers only once this file and they are
 * rebuilt. Three ports share 22222 and the event port is 22223, so a port number alone does not
 * identify a channel. The identifiers are all distinct, so a switch over them stays valid, and a
 * duplicate would be a compile error there.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk
{
    //Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']"
    [global::Android.Runtime.Register("ch/alrinor/sdk/Defines", DoNotGenerateAcw=true)]
    public sealed class Defines : global::Java.Lang.Object {

        /// <summary>
        /// Static JNI member table for "ch/alrinor/sdk/Defines", shared by every property and
        /// constructor below. The type initializer builds it, but because const values are inlined,
        /// reading any constant never runs that initializer, and the constants work without the
        /// Java class ever being looked up.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("ch/alrinor/sdk/Defines", typeof (Defines));

        /// <summary>
        /// Handle of the Java class, looked up through _members. It is the same value that
        /// ThresholdClass returns.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the shared member table, so inherited JNI calls resolve
        /// against the Defines class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells binding code which Java class and managed type this
        /// wrapper was generated for. This lets calls on a managed subclass be told apart from
        /// calls on a plain Defines.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when an existing Java Defines reference must be wrapped. The transfer argument
        /// decides whether that reference becomes owned by this peer.
        /// </summary>
        internal Defines (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        //Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/constructor[@name='Defines' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Defines ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle already exists, so one managed peer never ends up with
            // two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The ()V signature selects the Java no-argument constructor. Passing GetType()
                // lets a managed subclass be created as itself rather than as a plain Defines.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Must run before the finish call, which needs this peer's handle to complete the
                // Java object's construction.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction on the Java side. The finally block adds no cleanup, so a
                // failure in either call propagates to the caller.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='AP_DISCOVER_DELAY']"
        [global::Android.Runtime.Register ("AP_DISCOVER_DELAY")]
        public const int ApDiscoverDelay = (int) 1500;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='AP_DISCOVER_TIMEOUT']"
        [global::Android.Runtime.Register ("AP_DISCOVER_TIMEOUT")]
        public const int ApDiscoverTimeout = (int) 2000;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='BROADCAST_MASK']"
        [global::Android.Runtime.Register ("BROADCAST_MASK")]
        public const string BroadcastMask = (string) "255.255.255.255";

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='COMMAND_DELAY']"
        [global::Android.Runtime.Register ("COMMAND_DELAY")]
        public const int CommandDelay = (int) 200;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='defaultDoubleValue']"
        [global::Android.Runtime.Register ("defaultDoubleValue")]
        public const double DefaultDoubleValue = (double) -9999;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='defaultFloatValue']"
        [global::Android.Runtime.Register ("defaultFloatValue")]
        public const float DefaultFloatValue = (float) -9999;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='defaultIntValue']"
        [global::Android.Runtime.Register ("defaultIntValue")]
        public const int DefaultIntValue = (int) -9999;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='defaultShortValue']"
        [global::Android.Runtime.Register ("defaultShortValue")]
        public const short DefaultShortValue = (short) -9999;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='defaultStringValue']"
        [global::Android.Runtime.Register ("defaultStringValue")]
        public const string DefaultStringValue = (string) "";

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='DISTO3D_LIVEIMG_PORT']"
        [global::Android.Runtime.Register ("DISTO3D_LIVEIMG_PORT")]
        public const int Disto3dLiveimgPort = (int) 22222;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='DISTO_AP_DISCOVER_PORT']"
        [global::Android.Runtime.Register ("DISTO_AP_DISCOVER_PORT")]
        public const int DistoApDiscoverPort = (int) 22222;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='DISTO_EVENT_PORT']"
        [global::Android.Runtime.Register ("DISTO_EVENT_PORT")]
        public const int DistoEventPort = (int) 22223;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='DISTO_ID_PREFIX']"
        [global::Android.Runtime.Register ("DISTO_ID_PREFIX")]
        public const string DistoIdPrefix = (string) "DISTO ";

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='DISTO_IP_ADDRESS']"
        [global::Android.Runtime.Register ("DISTO_IP_ADDRESS")]
        public const string DistoIpAddress = (string) "192.168.87.81";

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='DISTO_PORT']"
        [global::Android.Runtime.Register ("DISTO_PORT")]
        public const int DistoPort = (int) 22222;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_BAT_S']"
        [global::Android.Runtime.Register ("ID_BAT_S")]
        public const int IdBatS = (int) 56;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_BAT_V']"
        [global::Android.Runtime.Register ("ID_BAT_V")]
        public const int IdBatV = (int) 55;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_BLE_TEMP']"
        [global::Android.Runtime.Register ("ID_BLE_TEMP")]
        public const int IdBleTemp = (int) 54;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_BT_BATTERY_LEVEL']"
        [global::Android.Runtime.Register ("ID_BT_BATTERY_LEVEL")]
        public const int IdBtBatteryLevel = (int) 2081;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_BT_BATTERY_POWER_STATE']"
        [global::Android.Runtime.Register ("ID_BT_BATTERY_POWER_STATE")]
        public const int IdBtBatteryPowerState = (int) 2082;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DEVICETYPE']"
        [global::Android.Runtime.Register ("ID_DEVICETYPE")]
        public const int IdDevicetype = (int) 13;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DIST']"
        [global::Android.Runtime.Register ("ID_DIST")]
        public const int IdDist = (int) 31;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DI_FIRMWARE_REVISION']"
        [global::Android.Runtime.Register ("ID_DI_FIRMWARE_REVISION")]
        public const int IdDiFirmwareRevision = (int) 2073;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DI_HARDWARE_REVISION']"
        [global::Android.Runtime.Register ("ID_DI_HARDWARE_REVISION")]
        public const int IdDiHardwareRevision = (int) 2074;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DI_MANUFACTURER_NAME_STRING']"
        [global::Android.Runtime.Register ("ID_DI_MANUFACTURER_NAME_STRING")]
        public const int IdDiManufacturerNameString = (int) 2076;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DI_MODEL_NUMBER']"
        [global::Android.Runtime.Register ("ID_DI_MODEL_NUMBER")]
        public const int IdDiModelNumber = (int) 2071;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DI_PNP_ID']"
        [global::Android.Runtime.Register ("ID_DI_PNP_ID")]
        public const int IdDiPnpId = (int) 2075;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DI_SERIAL_NUMBER']"
        [global::Android.Runtime.Register ("ID_DI_SERIAL_NUMBER")]
        public const int IdDiSerialNumber = (int) 2072;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_DIRECTION']"
        [global::Android.Runtime.Register ("ID_DS_DIRECTION")]
        public const int IdDsDirection = (int) 1020;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_DIRECTION_UNIT']"
        [global::Android.Runtime.Register ("ID_DS_DIRECTION_UNIT")]
        public const int IdDsDirectionUnit = (int) 1021;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_DISTANCE']"
        [global::Android.Runtime.Register ("ID_DS_DISTANCE")]
        public const int IdDsDistance = (int) 1000;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_DISTANCE_UNIT']"
        [global::Android.Runtime.Register ("ID_DS_DISTANCE_UNIT")]
        public const int IdDsDistanceUnit = (int) 1001;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_HORIZONTAL_INCLINE']"
        [global::Android.Runtime.Register ("ID_DS_HORIZONTAL_INCLINE")]
        public const int IdDsHorizontalIncline = (int) 1040;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_INCLINATION']"
        [global::Android.Runtime.Register ("ID_DS_INCLINATION")]
        public const int IdDsInclination = (int) 1010;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_INCLINATION_UNIT']"
        [global::Android.Runtime.Register ("ID_DS_INCLINATION_UNIT")]
        public const int IdDsInclinationUnit = (int) 1011;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_MODEL_NAME']"
        [global::Android.Runtime.Register ("ID_DS_MODEL_NAME")]
        public const int IdDsModelName = (int) 1070;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_RESPONSE']"
        [global::Android.Runtime.Register ("ID_DS_RESPONSE")]
        public const int IdDsResponse = (int) 1060;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_DS_VERTICAL_INCLINE']"
        [global::Android.Runtime.Register ("ID_DS_VERTICAL_INCLINE")]
        public const int IdDsVerticalIncline = (int) 1050;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EDM_TEMP']"
        [global::Android.Runtime.Register ("ID_EDM_TEMP")]
        public const int IdEdmTemp = (int) 53;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EQUIPMENT']"
        [global::Android.Runtime.Register ("ID_EQUIPMENT")]
        public const int IdEquipment = (int) 19;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EVBAT']"
        [global::Android.Runtime.Register ("ID_EVBAT")]
        public const int IdEvbat = (int) 4013;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EVCAL']"
        [global::Android.Runtime.Register ("ID_EVCAL")]
        public const int IdEvcal = (int) 4016;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EVKEY']"
        [global::Android.Runtime.Register ("ID_EVKEY")]
        public const int IdEvkey = (int) 4012;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EVLEV']"
        [global::Android.Runtime.Register ("ID_EVLEV")]
        public const int IdEvlev = (int) 4010;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EVLINE']"
        [global::Android.Runtime.Register ("ID_EVLINE")]
        public const int IdEvline = (int) 4014;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EVMSG']"
        [global::Android.Runtime.Register ("ID_EVMSG")]
        public const int IdEvmsg = (int) 4015;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_EVPOS']"
        [global::Android.Runtime.Register ("ID_EVPOS")]
        public const int IdEvpos = (int) 4011;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_FACE']"
        [global::Android.Runtime.Register ("ID_FACE")]
        public const int IdFace = (int) 40;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_HTIME']"
        [global::Android.Runtime.Register ("ID_HTIME")]
        public const int IdHtime = (int) 8;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_HZ']"
        [global::Android.Runtime.Register ("ID_HZ")]
        public const int IdHz = (int) 21;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_HZ_TEMP']"
        [global::Android.Runtime.Register ("ID_HZ_TEMP")]
        public const int IdHzTemp = (int) 51;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ICROSS']"
        [global::Android.Runtime.Register ("ID_ICROSS")]
        public const int IdIcross = (int) 72;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IHZ']"
        [global::Android.Runtime.Register ("ID_IHZ")]
        public const int IdIhz = (int) 70;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ILEN']"
        [global::Android.Runtime.Register ("ID_ILEN")]
        public const int IdIlen = (int) 71;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMGHIGH']"
        [global::Android.Runtime.Register ("ID_IMGHIGH")]
        public const int IdImghigh = (int) 202;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMGLOW']"
        [global::Android.Runtime.Register ("ID_IMGLOW")]
        public const int IdImglow = (int) 200;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMGMEGA']"
        [global::Android.Runtime.Register ("ID_IMGMEGA")]
        public const int IdImgmega = (int) 203;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMGNORM']"
        [global::Android.Runtime.Register ("ID_IMGNORM")]
        public const int IdImgnorm = (int) 201;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMGSVGA']"
        [global::Android.Runtime.Register ("ID_IMGSVGA")]
        public const int IdImgsvga = (int) 204;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMGUXGA']"
        [global::Android.Runtime.Register ("ID_IMGUXGA")]
        public const int IdImguxga = (int) 205;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ACCELERATION_ROTATION_TIMESTAMP']"
        [global::Android.Runtime.Register ("ID_IMU_ACCELERATION_ROTATION_TIMESTAMP")]
        public const int IdImuAccelerationRotationTimestamp = (int) 2059;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ACCELERATION_X']"
        [global::Android.Runtime.Register ("ID_IMU_ACCELERATION_X")]
        public const int IdImuAccelerationX = (int) 2051;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ACCELERATION_Y']"
        [global::Android.Runtime.Register ("ID_IMU_ACCELERATION_Y")]
        public const int IdImuAccelerationY = (int) 2052;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ACCELERATION_Z']"
        [global::Android.Runtime.Register ("ID_IMU_ACCELERATION_Z")]
        public const int IdImuAccelerationZ = (int) 2053;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ACCSENSITIVITY']"
        [global::Android.Runtime.Register ("ID_IMU_ACCSENSITIVITY")]
        public const int IdImuAccsensitivity = (int) 2054;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ACELERATION_AND_ROTATION']"
        [global::Android.Runtime.Register ("ID_IMU_ACELERATION_AND_ROTATION")]
        public const int IdImuAcelerationAndRotation = (int) 2050;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_BASIC_MEASUREMENTS']"
        [global::Android.Runtime.Register ("ID_IMU_BASIC_MEASUREMENTS")]
        public const int IdImuBasicMeasurements = (int) 2010;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_BASIC_MEASUREMENTS_TIMESTAMP']"
        [global::Android.Runtime.Register ("ID_IMU_BASIC_MEASUREMENTS_TIMESTAMP")]
        public const int IdImuBasicMeasurementsTimestamp = (int) 2014;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_BASIC_MEASUREMENTS_UNITS']"
        [global::Android.Runtime.Register ("ID_IMU_BASIC_MEASUREMENTS_UNITS")]
        public const int IdImuBasicMeasurementsUnits = (int) 2020;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_DIRECTION']"
        [global::Android.Runtime.Register ("ID_IMU_DIRECTION")]
        public const int IdImuDirection = (int) 2013;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_DIRECTION_UNIT']"
        [global::Android.Runtime.Register ("ID_IMU_DIRECTION_UNIT")]
        public const int IdImuDirectionUnit = (int) 2023;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_DISTANCE']"
        [global::Android.Runtime.Register ("ID_IMU_DISTANCE")]
        public const int IdImuDistance = (int) 2011;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_DISTANCE_UNIT']"
        [global::Android.Runtime.Register ("ID_IMU_DISTANCE_UNIT")]
        public const int IdImuDistanceUnit = (int) 2021;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_DISTOCOM_EVENT']"
        [global::Android.Runtime.Register ("ID_IMU_DISTOCOM_EVENT")]
        public const int IdImuDistocomEvent = (int) 2002;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_DISTOCOM_TRANSMIT']"
        [global::Android.Runtime.Register ("ID_IMU_DISTOCOM_TRANSMIT")]
        public const int IdImuDistocomTransmit = (int) 2001;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_HZANGLE']"
        [global::Android.Runtime.Register ("ID_IMU_HZANGLE")]
        public const int IdImuHzangle = (int) 2031;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_INCLINATION']"
        [global::Android.Runtime.Register ("ID_IMU_INCLINATION")]
        public const int IdImuInclination = (int) 2012;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_INCLINATIONSTATUS']"
        [global::Android.Runtime.Register ("ID_IMU_INCLINATIONSTATUS")]
        public const int IdImuInclinationstatus = (int) 2034;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_INCLINATION_UNIT']"
        [global::Android.Runtime.Register ("ID_IMU_INCLINATION_UNIT")]
        public const int IdImuInclinationUnit = (int) 2022;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_MAGNETOMETER']"
        [global::Android.Runtime.Register ("ID_IMU_MAGNETOMETER")]
        public const int IdImuMagnetometer = (int) 2060;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_MAGNETOMETER_TIMESTAMP']"
        [global::Android.Runtime.Register ("ID_IMU_MAGNETOMETER_TIMESTAMP")]
        public const int IdImuMagnetometerTimestamp = (int) 2064;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_MAGNETOMETER_X']"
        [global::Android.Runtime.Register ("ID_IMU_MAGNETOMETER_X")]
        public const int IdImuMagnetometerX = (int) 2061;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_MAGNETOMETER_Y']"
        [global::Android.Runtime.Register ("ID_IMU_MAGNETOMETER_Y")]
        public const int IdImuMagnetometerY = (int) 2062;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_MAGNETOMETER_Z']"
        [global::Android.Runtime.Register ("ID_IMU_MAGNETOMETER_Z")]
        public const int IdImuMagnetometerZ = (int) 2063;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_P2P']"
        [global::Android.Runtime.Register ("ID_IMU_P2P")]
        public const int IdImuP2p = (int) 2030;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_P2P_TIMESTAMP']"
        [global::Android.Runtime.Register ("ID_IMU_P2P_TIMESTAMP")]
        public const int IdImuP2pTimestamp = (int) 2033;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_QUATERNION']"
        [global::Android.Runtime.Register ("ID_IMU_QUATERNION")]
        public const int IdImuQuaternion = (int) 2040;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_QUATERNION_TIMESTAMP']"
        [global::Android.Runtime.Register ("ID_IMU_QUATERNION_TIMESTAMP")]
        public const int IdImuQuaternionTimestamp = (int) 2045;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_QUATERNION_W']"
        [global::Android.Runtime.Register ("ID_IMU_QUATERNION_W")]
        public const int IdImuQuaternionW = (int) 2044;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_QUATERNION_X']"
        [global::Android.Runtime.Register ("ID_IMU_QUATERNION_X")]
        public const int IdImuQuaternionX = (int) 2041;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_QUATERNION_Y']"
        [global::Android.Runtime.Register ("ID_IMU_QUATERNION_Y")]
        public const int IdImuQuaternionY = (int) 2042;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_QUATERNION_Z']"
        [global::Android.Runtime.Register ("ID_IMU_QUATERNION_Z")]
        public const int IdImuQuaternionZ = (int) 2043;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ROTATIONSENSITIVITY']"
        [global::Android.Runtime.Register ("ID_IMU_ROTATIONSENSITIVITY")]
        public const int IdImuRotationsensitivity = (int) 2058;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ROTATION_X']"
        [global::Android.Runtime.Register ("ID_IMU_ROTATION_X")]
        public const int IdImuRotationX = (int) 2055;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ROTATION_Y']"
        [global::Android.Runtime.Register ("ID_IMU_ROTATION_Y")]
        public const int IdImuRotationY = (int) 2056;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_ROTATION_Z']"
        [global::Android.Runtime.Register ("ID_IMU_ROTATION_Z")]
        public const int IdImuRotationZ = (int) 2057;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IMU_VEANGLE']"
        [global::Android.Runtime.Register ("ID_IMU_VEANGLE")]
        public const int IdImuVeangle = (int) 2032;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IP_ADDRESS']"
        [global::Android.Runtime.Register ("ID_IP_ADDRESS")]
        public const int IdIpAddress = (int) 1;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ISENSITIVE_MODE']"
        [global::Android.Runtime.Register ("ID_ISENSITIVE_MODE")]
        public const int IdIsensitiveMode = (int) 2100;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ISTATE']"
        [global::Android.Runtime.Register ("ID_ISTATE")]
        public const int IdIstate = (int) 75;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_IS_UPDATE_MODE']"
        [global::Android.Runtime.Register ("ID_IS_UPDATE_MODE")]
        public const int IdIsUpdateMode = (int) 3006;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_LED_SE']"
        [global::Android.Runtime.Register ("ID_LED_SE")]
        public const int IdLedSe = (int) 60;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_LED_W']"
        [global::Android.Runtime.Register ("ID_LED_W")]
        public const int IdLedW = (int) 61;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_MAC_ADRESS']"
        [global::Android.Runtime.Register ("ID_MAC_ADRESS")]
        public const int IdMacAdress = (int) 99;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_MOT_WHILE']"
        [global::Android.Runtime.Register ("ID_MOT_WHILE")]
        public const int IdMotWhile = (int) 41;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_NI_HZ']"
        [global::Android.Runtime.Register ("ID_NI_HZ")]
        public const int IdNiHz = (int) 23;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_NI_V']"
        [global::Android.Runtime.Register ("ID_NI_V")]
        public const int IdNiV = (int) 24;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_SERIALNUMBER']"
        [global::Android.Runtime.Register ("ID_SERIALNUMBER")]
        public const int IdSerialnumber = (int) 12;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_SW_NAME']"
        [global::Android.Runtime.Register ("ID_SW_NAME")]
        public const int IdSwName = (int) 16;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_SW_VERS']"
        [global::Android.Runtime.Register ("ID_SW_VERS")]
        public const int IdSwVers = (int) 17;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_TH_TEMPERATUREMEASUREMENT']"
        [global::Android.Runtime.Register ("ID_TH_TEMPERATUREMEASUREMENT")]
        public const int IdThTemperaturemeasurement = (int) 2091;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_UPDATE_ACTIVATE_SUCCESSFUL']"
        [global::Android.Runtime.Register ("ID_UPDATE_ACTIVATE_SUCCESSFUL")]
        public const int IdUpdateActivateSuccessful = (int) 3004;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_UPDATE_BLOCKSIZE']"
        [global::Android.Runtime.Register ("ID_UPDATE_BLOCKSIZE")]
        public const int IdUpdateBlocksize = (int) 3001;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_UPDATE_CHECKSUM_SUCCESSFUL']"
        [global::Android.Runtime.Register ("ID_UPDATE_CHECKSUM_SUCCESSFUL")]
        public const int IdUpdateChecksumSuccessful = (int) 3003;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_UPDATE_RESET_SUCCESSFUL']"
        [global::Android.Runtime.Register ("ID_UPDATE_RESET_SUCCESSFUL")]
        public const int IdUpdateResetSuccessful = (int) 3005;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_UPDATE_SET_FLAG_SUCCESSFUL']"
        [global::Android.Runtime.Register ("ID_UPDATE_SET_FLAG_SUCCESSFUL")]
        public const int IdUpdateSetFlagSuccessful = (int) 3000;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_UPDATE_WRITE_SUCCESSFUL']"
        [global::Android.Runtime.Register ("ID_UPDATE_WRITE_SUCCESSFUL")]
        public const int IdUpdateWriteSuccessful = (int) 3002;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_USER_CAMLASX']"
        [global::Android.Runtime.Register ("ID_USER_CAMLASX")]
        public const int IdUserCamlasx = (int) 3012;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_USER_CAMLASY']"
        [global::Android.Runtime.Register ("ID_USER_CAMLASY")]
        public const int IdUserCamlasy = (int) 3013;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_USR_VIND']"
        [global::Android.Runtime.Register ("ID_USR_VIND")]
        public const int IdUsrVind = (int) 1033;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_V']"
        [global::Android.Runtime.Register ("ID_V")]
        public const int IdV = (int) 22;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_V_TEMP']"
        [global::Android.Runtime.Register ("ID_V_TEMP")]
        public const int IdVTemp = (int) 52;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_WLAN_CH']"
        [global::Android.Runtime.Register ("ID_WLAN_CH")]
        public const int IdWlanCh = (int) 102;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_WLAN_ESSID']"
        [global::Android.Runtime.Register ("ID_WLAN_ESSID")]
        public const int IdWlanEssid = (int) 105;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_WLAN_FREQ']"
        [global::Android.Runtime.Register ("ID_WLAN_FREQ")]
        public const int IdWlanFreq = (int) 103;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_WLAN_MODULE_VERSION']"
        [global::Android.Runtime.Register ("ID_WLAN_MODULE_VERSION")]
        public const int IdWlanModuleVersion = (int) 100;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_X_CH']"
        [global::Android.Runtime.Register ("ID_X_CH")]
        public const int IdXCh = (int) 210;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_Y_CH']"
        [global::Android.Runtime.Register ("ID_Y_CH")]
        public const int IdYCh = (int) 211;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ZOOM_NORMAL']"
        [global::Android.Runtime.Register ("ID_ZOOM_NORMAL")]
        public const int IdZoomNormal = (int) 7011;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ZOOM_SUPER']"
        [global::Android.Runtime.Register ("ID_ZOOM_SUPER")]
        public const int IdZoomSuper = (int) 7013;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ZOOM_TELE']"
        [global::Android.Runtime.Register ("ID_ZOOM_TELE")]
        public const int IdZoomTele = (int) 7012;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='ID_ZOOM_WIDE']"
        [global::Android.Runtime.Register ("ID_ZOOM_WIDE")]
        public const int IdZoomWide = (int) 7010;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='REACHABLE_TIMEOUT']"
        [global::Android.Runtime.Register ("REACHABLE_TIMEOUT")]
        public const int ReachableTimeout = (int) 12000;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='RECEIVE_AP_DISCOVER_BUFFER_SIZE']"
        [global::Android.Runtime.Register ("RECEIVE_AP_DISCOVER_BUFFER_SIZE")]
        public const int ReceiveApDiscoverBufferSize = (int) 4096;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='RECEIVE_LIVEIMAGE_BUFFER_SIZE']"
        [global::Android.Runtime.Register ("RECEIVE_LIVEIMAGE_BUFFER_SIZE")]
        public const int ReceiveLiveimageBufferSize = (int) 65507;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='Defines']/field[@name='RESPONSE_TIMEOUT']"
        [global::Android.Runtime.Register ("RESPONSE_TIMEOUT")]
        public const int ResponseTimeout = (int) 12000;
    }
}
