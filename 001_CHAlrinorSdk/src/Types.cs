/*
 * Wraps the Java class ch/alrinor/sdk/Types and its five nested Java enums (BLEUUID, Commands,
 * ConnectionType, DeviceType, LogTypes) as managed peer classes, so C# code can read each
 * constant, turn a constant name into a value and list every value. Every nested enum follows one
 * path: a static property passes a "NAME.descriptor" key to its private GetStaticField, which
 * reads the Java static field through the class's shared _members table and turns the returned
 * local reference into a managed peer. ValueOf and Values call the Java enum's own static valueOf
 * and values methods through the same table. Each class owns one static _members instance that its
 * properties, methods and runtime overrides all share. No constant is kept in a managed field, so
 * every access crosses JNI again. The outer Types class can also be instantiated, which creates a
 * new Java object through its no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk {
	/// <summary>
	/// Binds this managed type to the Java class ch/alrinor/sdk/Types. DoNotGenerateAcw tells the
	/// Xamarin.Android build not to emit a Java callable wrapper, because the Java class already
	/// exists in the SDK library and is used as it is.
	/// </summary>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Types", DoNotGenerateAcw=true)]
	public class Types : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Returns the raw JNI class handle for ch/alrinor/sdk/Types, taken from the static
		/// _members table declared near the end of the class. Static field initializers run before
		/// any static member is used, so _members is ready even though it is declared after this
		/// property. The handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds to the Java nested enum whose binary name is ch/alrinor/sdk/Types$BLEUUID. The
		/// dollar sign is how JNI names a nested class, and every key string in this class must use
		/// that exact form or the lookup fails at run time. The class is sealed and has only an
		/// internal constructor, so its constants come only from Java.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Types$BLEUUID", DoNotGenerateAcw=true)]
		public sealed class BLEUUID : global::Java.Lang.Enum {
			/// <summary>
			/// The Register attribute ties each property to the Java static field of the same
			/// upper-case name. The C# name is that constant in Pascal case with the underscores
			/// dropped, so BATTERY_SERVICE becomes BatteryService. Reading the property does a
			/// fresh JNI static field read every time, so copy the value into a local before using
			/// it in a loop.
			/// </summary>
			[global::Android.Runtime.Register ("BATTERY_SERVICE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID BatteryService {
				// The key is the field name, a dot, then the JNI descriptor of the field type: L,
				// the slash-separated class name, and a semicolon. A misspelled name would surface
				// only when this getter first runs, as a Java field lookup error, not when the app
				// loads.
				get { return GetStaticField ("BATTERY_SERVICE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("BT_BATTERY_LEVEL")]
			public static CH.Alrinor.Sdk.Types.BLEUUID BtBatteryLevel {
				get { return GetStaticField ("BT_BATTERY_LEVEL.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("BT_BATTERY_POWER_STATE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID BtBatteryPowerState {
				get { return GetStaticField ("BT_BATTERY_POWER_STATE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DEVICE_INFORMATION_SERVICE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DeviceInformationService {
				get { return GetStaticField ("DEVICE_INFORMATION_SERVICE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DISTO_SERVICE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DistoService {
				get { return GetStaticField ("DISTO_SERVICE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DI_FIRMWARE_REVISION")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DiFirmwareRevision {
				get { return GetStaticField ("DI_FIRMWARE_REVISION.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DI_HARDWARE_REVISION")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DiHardwareRevision {
				get { return GetStaticField ("DI_HARDWARE_REVISION.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DI_MANUFACTURER_NAME_STRING")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DiManufacturerNameString {
				get { return GetStaticField ("DI_MANUFACTURER_NAME_STRING.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DI_MODEL_NUMBER")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DiModelNumber {
				get { return GetStaticField ("DI_MODEL_NUMBER.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			/// <summary>
			/// Short groups keep only their first letter upper case, so DI_PNP_ID becomes DiPnpId.
			/// Pass the upper-case Java name, not this property name, to ValueOf.
			/// </summary>
			[global::Android.Runtime.Register ("DI_PNP_ID")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DiPnpId {
				get { return GetStaticField ("DI_PNP_ID.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DI_SERIAL_NUMBER")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DiSerialNumber {
				get { return GetStaticField ("DI_SERIAL_NUMBER.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_COMMAND")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsCommand {
				get { return GetStaticField ("DS_COMMAND.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_DIRECTION")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsDirection {
				get { return GetStaticField ("DS_DIRECTION.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_DIRECTION_UNIT")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsDirectionUnit {
				get { return GetStaticField ("DS_DIRECTION_UNIT.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_DISTANCE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsDistance {
				get { return GetStaticField ("DS_DISTANCE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_DISTANCE_UNIT")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsDistanceUnit {
				get { return GetStaticField ("DS_DISTANCE_UNIT.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_HORIZONTAL_INCLINE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsHorizontalIncline {
				get { return GetStaticField ("DS_HORIZONTAL_INCLINE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_INCLINATION")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsInclination {
				get { return GetStaticField ("DS_INCLINATION.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_INCLINATION_UNIT")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsInclinationUnit {
				get { return GetStaticField ("DS_INCLINATION_UNIT.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_MODEL_NAME")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsModelName {
				get { return GetStaticField ("DS_MODEL_NAME.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_RESPONSE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsResponse {
				get { return GetStaticField ("DS_RESPONSE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("DS_VERTICAL_INCLINE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID DsVerticalIncline {
				get { return GetStaticField ("DS_VERTICAL_INCLINE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_ACELERATION_AND_ROTATION")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuAcelerationAndRotation {
				get { return GetStaticField ("IMU_ACELERATION_AND_ROTATION.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_BASIC_MEASUREMENTS")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuBasicMeasurements {
				get { return GetStaticField ("IMU_BASIC_MEASUREMENTS.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_DISTOCOM_EVENT")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuDistocomEvent {
				get { return GetStaticField ("IMU_DISTOCOM_EVENT.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_DISTOCOM_RECEIVE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuDistocomReceive {
				get { return GetStaticField ("IMU_DISTOCOM_RECEIVE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_DISTOCOM_TRANSMIT")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuDistocomTransmit {
				get { return GetStaticField ("IMU_DISTOCOM_TRANSMIT.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_MAGNETOMETER")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuMagnetometer {
				get { return GetStaticField ("IMU_MAGNETOMETER.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_MODEL_NAME")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuModelName {
				get { return GetStaticField ("IMU_MODEL_NAME.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			/// <summary>
			/// Digits stay as they are and the letter after one is lower case, so IMU_P2P becomes
			/// ImuP2p.
			/// </summary>
			[global::Android.Runtime.Register ("IMU_P2P")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuP2p {
				get { return GetStaticField ("IMU_P2P.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("IMU_QUATERNION")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ImuQuaternion {
				get { return GetStaticField ("IMU_QUATERNION.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			[global::Android.Runtime.Register ("THERMOMETER_SERVICE")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ThermometerService {
				get { return GetStaticField ("THERMOMETER_SERVICE.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}
			/// <summary>
			/// Underscores are the only word breaks the naming uses, so TEMPERATUREMEASUREMENT
			/// stays one word and the property reads ThTemperaturemeasurement. Code that matches
			/// properties to Java names by text must allow for this.
			/// </summary>
			[global::Android.Runtime.Register ("TH_TEMPERATUREMEASUREMENT")]
			public static CH.Alrinor.Sdk.Types.BLEUUID ThTemperaturemeasurement {
				get { return GetStaticField ("TH_TEMPERATUREMEASUREMENT.Lch/alrinor/sdk/Types$BLEUUID;"); }
			}

			/// <summary>
			/// Every BLEUUID property goes through this method. It reads the static object field
			/// named by the key through _members.StaticFields and wraps the result. GetObjectValue
			/// yields a JNI local reference, and TransferLocalRef hands ownership of it to
			/// GetObject, which releases it. No DeleteLocalRef is needed here, and adding one would
			/// free a handle that is already released.
			/// </summary>
			static CH.Alrinor.Sdk.Types.BLEUUID GetStaticField (string __id)
			{
				// The field ID for a key is looked up once and kept inside _members, so repeated
				// reads of the same constant cost only the field read and the peer lookup.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A Java enum constant is a single object, so every call refers to the same Java
				// object, and GetObject can return the managed peer already registered for it
				// instead of a new wrapper. A field holding null arrives as handle zero and comes
				// back as null.
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.BLEUUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The new modifier hides the class_ref inherited from Java.Lang.Enum. Code inside
			/// BLEUUID that names class_ref therefore gets the Types$BLEUUID class handle, not the
			/// java.lang.Enum one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Holds the JNI class reference and the cached field and method IDs that the
			/// properties, ValueOf and Values use. XAPeerMembers pairs the Java class name with the
			/// managed type, which lets the runtime map Java objects of this class back to BLEUUID.
			/// Inside this class it also hides the outer Types._members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Types$BLEUUID", typeof (BLEUUID));

			/// <summary>
			/// Gives the runtime this class's own member table, so instance calls on a BLEUUID
			/// resolve against Types$BLEUUID rather than against java.lang.Enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			/// <summary>
			/// ThresholdClass and ThresholdType mark where this binding sits in the class
			/// hierarchy. The Java.Lang.Object machinery compares them with the object's runtime
			/// type to choose between a virtual and a non-virtual Java call. BLEUUID is sealed, so
			/// its runtime type always equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the managed type recorded in _members, which is BLEUUID itself, so it always
			/// matches the Java class named there.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this when GetObject has to create a peer for a Java constant it
			/// has not wrapped yet; transfer states whether the new peer takes ownership of
			/// javaReference. The constructor is internal, so outside code cannot wrap an arbitrary
			/// handle as a BLEUUID.
			/// </summary>
			internal BLEUUID (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Finds a constant by its exact Java name, with case significant, through the enum's
			/// static valueOf. ValueOf("DS_DISTANCE") returns the same constant as DsDistance.
			/// ValueOf("DsDistance") makes Java throw IllegalArgumentException, which reaches C# as
			/// a managed exception.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Types$BLEUUID;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.BLEUUID ValueOf (string name)
			{
				// Creates a Java string from name as a local reference. The finally block deletes
				// it whether valueOf returns or throws, so repeated calls do not fill the JNI
				// local reference table.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					// Reserves a single argument slot on the stack, which is why the method is
					// unsafe. The pointer is valid only until the method returns, and the call
					// finishes before then.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Invokes the static valueOf on Types$BLEUUID. The key is the method name, a
					// dot, then its JNI signature: it takes a java.lang.String and returns a
					// Types$BLEUUID.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Types$BLEUUID;", __args);
					// The returned constant is a local reference whose ownership passes to
					// GetObject, the same handover as in GetStaticField.
					return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.BLEUUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns every BLEUUID constant in the order Java declares them, as Java's values()
			/// guarantees. That order need not match the alphabetical order of the properties
			/// above, so do not pick an element by an assumed position. The managed array is
			/// separate from the Java one, so changing it has no effect on the enum.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lch/alrinor/sdk/Types$BLEUUID;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.BLEUUID[] Values ()
			{
				// The descriptor ()[L...; means the method takes no parameters and returns an
				// array of Types$BLEUUID; that is why the argument pointer below is null.
				const string __id = "values.()[Lch/alrinor/sdk/Types$BLEUUID;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns each element into a managed peer of the given element type and,
				// under TransferLocalRef, releases the local reference to the Java array. An array
				// of length zero gives an empty managed array.
				return (CH.Alrinor.Sdk.Types.BLEUUID[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CH.Alrinor.Sdk.Types.BLEUUID));
			}

		}

		/// <summary>
		/// Binds the Java enum Types$Commands. It has the same structure as BLEUUID, with its own
		/// _members table, field getters, ValueOf and Values, so BLEUUID's notes on those parts
		/// hold here with Types$Commands in every key.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Types$Commands", DoNotGenerateAcw=true)]
		public sealed class Commands : global::Java.Lang.Enum {
			/// <summary>
			/// Most Java names in this enum are already mixed case and are kept as written, so
			/// CheckPIN keeps its upper-case PIN, and ValueOf needs exactly "CheckPIN".
			/// </summary>
			[global::Android.Runtime.Register ("CheckPIN")]
			public static CH.Alrinor.Sdk.Types.Commands CheckPIN {
				get { return GetStaticField ("CheckPIN.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("CheckPUK")]
			public static CH.Alrinor.Sdk.Types.Commands CheckPUK {
				get { return GetStaticField ("CheckPUK.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Clear")]
			public static CH.Alrinor.Sdk.Types.Commands Clear {
				get { return GetStaticField ("Clear.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Custom")]
			public static CH.Alrinor.Sdk.Types.Commands Custom {
				get { return GetStaticField ("Custom.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Discover")]
			public static CH.Alrinor.Sdk.Types.Commands Discover {
				get { return GetStaticField ("Discover.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Distance")]
			public static CH.Alrinor.Sdk.Types.Commands Distance {
				get { return GetStaticField ("Distance.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Error")]
			public static CH.Alrinor.Sdk.Types.Commands Error {
				get { return GetStaticField ("Error.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Face")]
			public static CH.Alrinor.Sdk.Types.Commands Face {
				get { return GetStaticField ("Face.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Get")]
			public static CH.Alrinor.Sdk.Types.Commands Get {
				get { return GetStaticField ("Get.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetBattery")]
			public static CH.Alrinor.Sdk.Types.Commands GetBattery {
				get { return GetStaticField ("GetBattery.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetBatteryVoltageDC")]
			public static CH.Alrinor.Sdk.Types.Commands GetBatteryVoltageDC {
				get { return GetStaticField ("GetBatteryVoltageDC.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetIPAdress")]
			public static CH.Alrinor.Sdk.Types.Commands GetIPAdress {
				get { return GetStaticField ("GetIPAdress.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetMacAddress")]
			public static CH.Alrinor.Sdk.Types.Commands GetMacAddress {
				get { return GetStaticField ("GetMacAddress.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetSensitivityMode")]
			public static CH.Alrinor.Sdk.Types.Commands GetSensitivityMode {
				get { return GetStaticField ("GetSensitivityMode.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetSerialNumber")]
			public static CH.Alrinor.Sdk.Types.Commands GetSerialNumber {
				get { return GetStaticField ("GetSerialNumber.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetSoftwareName")]
			public static CH.Alrinor.Sdk.Types.Commands GetSoftwareName {
				get { return GetStaticField ("GetSoftwareName.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetSoftwareNameDC")]
			public static CH.Alrinor.Sdk.Types.Commands GetSoftwareNameDC {
				get { return GetStaticField ("GetSoftwareNameDC.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetSoftwareVersion")]
			public static CH.Alrinor.Sdk.Types.Commands GetSoftwareVersion {
				get { return GetStaticField ("GetSoftwareVersion.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetSoftwareVersionDC")]
			public static CH.Alrinor.Sdk.Types.Commands GetSoftwareVersionDC {
				get { return GetStaticField ("GetSoftwareVersionDC.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetTemperature")]
			public static CH.Alrinor.Sdk.Types.Commands GetTemperature {
				get { return GetStaticField ("GetTemperature.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetTemperatureEDM")]
			public static CH.Alrinor.Sdk.Types.Commands GetTemperatureEDM {
				get { return GetStaticField ("GetTemperatureEDM.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetTemperatureHZ")]
			public static CH.Alrinor.Sdk.Types.Commands GetTemperatureHZ {
				get { return GetStaticField ("GetTemperatureHZ.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetTemperatureV")]
			public static CH.Alrinor.Sdk.Types.Commands GetTemperatureV {
				get { return GetStaticField ("GetTemperatureV.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetUsrVind")]
			public static CH.Alrinor.Sdk.Types.Commands GetUsrVind {
				get { return GetStaticField ("GetUsrVind.Lch/alrinor/sdk/Types$Commands;"); }
			}
			/// <summary>
			/// The Java name contains an underscore, GetUsr_CamLasX, which the C# name drops.
			/// ValueOf must be given the underscored form, and the same holds for GetUsr_CamLasY
			/// below.
			/// </summary>
			[global::Android.Runtime.Register ("GetUsr_CamLasX")]
			public static CH.Alrinor.Sdk.Types.Commands GetUsrCamLasX {
				get { return GetStaticField ("GetUsr_CamLasX.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetUsr_CamLasY")]
			public static CH.Alrinor.Sdk.Types.Commands GetUsrCamLasY {
				get { return GetStaticField ("GetUsr_CamLasY.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetWifiChannelNumber")]
			public static CH.Alrinor.Sdk.Types.Commands GetWifiChannelNumber {
				get { return GetStaticField ("GetWifiChannelNumber.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetWifiFrequency")]
			public static CH.Alrinor.Sdk.Types.Commands GetWifiFrequency {
				get { return GetStaticField ("GetWifiFrequency.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetWifiModuleVersion")]
			public static CH.Alrinor.Sdk.Types.Commands GetWifiModuleVersion {
				get { return GetStaticField ("GetWifiModuleVersion.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("GetWlanESSID")]
			public static CH.Alrinor.Sdk.Types.Commands GetWlanESSID {
				get { return GetStaticField ("GetWlanESSID.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageBrightness")]
			public static CH.Alrinor.Sdk.Types.Commands ImageBrightness {
				get { return GetStaticField ("ImageBrightness.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageBrightnessDark")]
			public static CH.Alrinor.Sdk.Types.Commands ImageBrightnessDark {
				get { return GetStaticField ("ImageBrightnessDark.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageBrightnessHigh")]
			public static CH.Alrinor.Sdk.Types.Commands ImageBrightnessHigh {
				get { return GetStaticField ("ImageBrightnessHigh.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageBrightnessLow")]
			public static CH.Alrinor.Sdk.Types.Commands ImageBrightnessLow {
				get { return GetStaticField ("ImageBrightnessLow.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageBrightnessMiddle")]
			public static CH.Alrinor.Sdk.Types.Commands ImageBrightnessMiddle {
				get { return GetStaticField ("ImageBrightnessMiddle.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageBrightnessNormal")]
			public static CH.Alrinor.Sdk.Types.Commands ImageBrightnessNormal {
				get { return GetStaticField ("ImageBrightnessNormal.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageMode")]
			public static CH.Alrinor.Sdk.Types.Commands ImageMode {
				get { return GetStaticField ("ImageMode.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageModeRun")]
			public static CH.Alrinor.Sdk.Types.Commands ImageModeRun {
				get { return GetStaticField ("ImageModeRun.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageModeStop")]
			public static CH.Alrinor.Sdk.Types.Commands ImageModeStop {
				get { return GetStaticField ("ImageModeStop.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageSnapshotHigh")]
			public static CH.Alrinor.Sdk.Types.Commands ImageSnapshotHigh {
				get { return GetStaticField ("ImageSnapshotHigh.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageSnapshotLow")]
			public static CH.Alrinor.Sdk.Types.Commands ImageSnapshotLow {
				get { return GetStaticField ("ImageSnapshotLow.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageSnapshotMega")]
			public static CH.Alrinor.Sdk.Types.Commands ImageSnapshotMega {
				get { return GetStaticField ("ImageSnapshotMega.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageSnapshotNormal")]
			public static CH.Alrinor.Sdk.Types.Commands ImageSnapshotNormal {
				get { return GetStaticField ("ImageSnapshotNormal.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageSnapshotViewfinder")]
			public static CH.Alrinor.Sdk.Types.Commands ImageSnapshotViewfinder {
				get { return GetStaticField ("ImageSnapshotViewfinder.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageZoom")]
			public static CH.Alrinor.Sdk.Types.Commands ImageZoom {
				get { return GetStaticField ("ImageZoom.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageZoomNormal")]
			public static CH.Alrinor.Sdk.Types.Commands ImageZoomNormal {
				get { return GetStaticField ("ImageZoomNormal.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageZoomSuper")]
			public static CH.Alrinor.Sdk.Types.Commands ImageZoomSuper {
				get { return GetStaticField ("ImageZoomSuper.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageZoomTele")]
			public static CH.Alrinor.Sdk.Types.Commands ImageZoomTele {
				get { return GetStaticField ("ImageZoomTele.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ImageZoomWide")]
			public static CH.Alrinor.Sdk.Types.Commands ImageZoomWide {
				get { return GetStaticField ("ImageZoomWide.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("InSoftwareDownloadMode")]
			public static CH.Alrinor.Sdk.Types.Commands InSoftwareDownloadMode {
				get { return GetStaticField ("InSoftwareDownloadMode.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("InUpdateMode")]
			public static CH.Alrinor.Sdk.Types.Commands InUpdateMode {
				get { return GetStaticField ("InUpdateMode.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Laser")]
			public static CH.Alrinor.Sdk.Types.Commands Laser {
				get { return GetStaticField ("Laser.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LaserBlink")]
			public static CH.Alrinor.Sdk.Types.Commands LaserBlink {
				get { return GetStaticField ("LaserBlink.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LaserOff")]
			public static CH.Alrinor.Sdk.Types.Commands LaserOff {
				get { return GetStaticField ("LaserOff.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LaserOn")]
			public static CH.Alrinor.Sdk.Types.Commands LaserOn {
				get { return GetStaticField ("LaserOn.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LaserPoint")]
			public static CH.Alrinor.Sdk.Types.Commands LaserPoint {
				get { return GetStaticField ("LaserPoint.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LevelMode")]
			public static CH.Alrinor.Sdk.Types.Commands LevelMode {
				get { return GetStaticField ("LevelMode.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LevelModeCalibrate")]
			public static CH.Alrinor.Sdk.Types.Commands LevelModeCalibrate {
				get { return GetStaticField ("LevelModeCalibrate.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LevelModeDisable")]
			public static CH.Alrinor.Sdk.Types.Commands LevelModeDisable {
				get { return GetStaticField ("LevelModeDisable.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LevelModeEnable")]
			public static CH.Alrinor.Sdk.Types.Commands LevelModeEnable {
				get { return GetStaticField ("LevelModeEnable.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LevelModeImmediate")]
			public static CH.Alrinor.Sdk.Types.Commands LevelModeImmediate {
				get { return GetStaticField ("LevelModeImmediate.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LevelModeLock")]
			public static CH.Alrinor.Sdk.Types.Commands LevelModeLock {
				get { return GetStaticField ("LevelModeLock.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LevelModeUnlock")]
			public static CH.Alrinor.Sdk.Types.Commands LevelModeUnlock {
				get { return GetStaticField ("LevelModeUnlock.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("LiveImage")]
			public static CH.Alrinor.Sdk.Types.Commands LiveImage {
				get { return GetStaticField ("LiveImage.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("MeasureAngle")]
			public static CH.Alrinor.Sdk.Types.Commands MeasureAngle {
				get { return GetStaticField ("MeasureAngle.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("MeasureIncline")]
			public static CH.Alrinor.Sdk.Types.Commands MeasureIncline {
				get { return GetStaticField ("MeasureIncline.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("MeasurePolar")]
			public static CH.Alrinor.Sdk.Types.Commands MeasurePolar {
				get { return GetStaticField ("MeasurePolar.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("MotorStatus")]
			public static CH.Alrinor.Sdk.Types.Commands MotorStatus {
				get { return GetStaticField ("MotorStatus.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("MotorStatusBoth")]
			public static CH.Alrinor.Sdk.Types.Commands MotorStatusBoth {
				get { return GetStaticField ("MotorStatusBoth.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("MotorStatusHorizontal")]
			public static CH.Alrinor.Sdk.Types.Commands MotorStatusHorizontal {
				get { return GetStaticField ("MotorStatusHorizontal.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("MotorStatusVertical")]
			public static CH.Alrinor.Sdk.Types.Commands MotorStatusVertical {
				get { return GetStaticField ("MotorStatusVertical.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Off")]
			public static CH.Alrinor.Sdk.Types.Commands Off {
				get { return GetStaticField ("Off.Lch/alrinor/sdk/Types$Commands;"); }
			}
			/// <summary>
			/// An all-capitals Java name becomes Pascal case, so PIN becomes Pin and PUK further
			/// down becomes Puk. CheckPIN and SetPIN are mixed case and keep their capitals. When
			/// converting between text and a constant, use the Java name recorded in each
			/// property's Register attribute.
			/// </summary>
			[global::Android.Runtime.Register ("PIN")]
			public static CH.Alrinor.Sdk.Types.Commands Pin {
				get { return GetStaticField ("PIN.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Ping")]
			public static CH.Alrinor.Sdk.Types.Commands Ping {
				get { return GetStaticField ("Ping.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionAbsolute")]
			public static CH.Alrinor.Sdk.Types.Commands PositionAbsolute {
				get { return GetStaticField ("PositionAbsolute.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionDirection")]
			public static CH.Alrinor.Sdk.Types.Commands PositionDirection {
				get { return GetStaticField ("PositionDirection.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionDirectionHorizontalNegative")]
			public static CH.Alrinor.Sdk.Types.Commands PositionDirectionHorizontalNegative {
				get { return GetStaticField ("PositionDirectionHorizontalNegative.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionDirectionHorizontalPositive")]
			public static CH.Alrinor.Sdk.Types.Commands PositionDirectionHorizontalPositive {
				get { return GetStaticField ("PositionDirectionHorizontalPositive.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionDirectionVerticalNegative")]
			public static CH.Alrinor.Sdk.Types.Commands PositionDirectionVerticalNegative {
				get { return GetStaticField ("PositionDirectionVerticalNegative.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionDirectionVerticalPositive")]
			public static CH.Alrinor.Sdk.Types.Commands PositionDirectionVerticalPositive {
				get { return GetStaticField ("PositionDirectionVerticalPositive.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionGo")]
			public static CH.Alrinor.Sdk.Types.Commands PositionGo {
				get { return GetStaticField ("PositionGo.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionGoBoth")]
			public static CH.Alrinor.Sdk.Types.Commands PositionGoBoth {
				get { return GetStaticField ("PositionGoBoth.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionGoHorizontal")]
			public static CH.Alrinor.Sdk.Types.Commands PositionGoHorizontal {
				get { return GetStaticField ("PositionGoHorizontal.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionGoVertical")]
			public static CH.Alrinor.Sdk.Types.Commands PositionGoVertical {
				get { return GetStaticField ("PositionGoVertical.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionRelative")]
			public static CH.Alrinor.Sdk.Types.Commands PositionRelative {
				get { return GetStaticField ("PositionRelative.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionStop")]
			public static CH.Alrinor.Sdk.Types.Commands PositionStop {
				get { return GetStaticField ("PositionStop.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionStopBoth")]
			public static CH.Alrinor.Sdk.Types.Commands PositionStopBoth {
				get { return GetStaticField ("PositionStopBoth.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionStopHorizontal")]
			public static CH.Alrinor.Sdk.Types.Commands PositionStopHorizontal {
				get { return GetStaticField ("PositionStopHorizontal.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionStopVertical")]
			public static CH.Alrinor.Sdk.Types.Commands PositionStopVertical {
				get { return GetStaticField ("PositionStopVertical.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionVelocity")]
			public static CH.Alrinor.Sdk.Types.Commands PositionVelocity {
				get { return GetStaticField ("PositionVelocity.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionVelocityBoth")]
			public static CH.Alrinor.Sdk.Types.Commands PositionVelocityBoth {
				get { return GetStaticField ("PositionVelocityBoth.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionVelocityHorizontal")]
			public static CH.Alrinor.Sdk.Types.Commands PositionVelocityHorizontal {
				get { return GetStaticField ("PositionVelocityHorizontal.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PositionVelocityVertical")]
			public static CH.Alrinor.Sdk.Types.Commands PositionVelocityVertical {
				get { return GetStaticField ("PositionVelocityVertical.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("PUK")]
			public static CH.Alrinor.Sdk.Types.Commands Puk {
				get { return GetStaticField ("PUK.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Reset")]
			public static CH.Alrinor.Sdk.Types.Commands Reset {
				get { return GetStaticField ("Reset.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ResetCalibrationAll")]
			public static CH.Alrinor.Sdk.Types.Commands ResetCalibrationAll {
				get { return GetStaticField ("ResetCalibrationAll.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ResetCalibrationCamera")]
			public static CH.Alrinor.Sdk.Types.Commands ResetCalibrationCamera {
				get { return GetStaticField ("ResetCalibrationCamera.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ResetCalibrationCMD")]
			public static CH.Alrinor.Sdk.Types.Commands ResetCalibrationCMD {
				get { return GetStaticField ("ResetCalibrationCMD.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ResetCalibrationCoordinates")]
			public static CH.Alrinor.Sdk.Types.Commands ResetCalibrationCoordinates {
				get { return GetStaticField ("ResetCalibrationCoordinates.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ResetCalibrationLevel")]
			public static CH.Alrinor.Sdk.Types.Commands ResetCalibrationLevel {
				get { return GetStaticField ("ResetCalibrationLevel.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("ResetCalibrationMonitor")]
			public static CH.Alrinor.Sdk.Types.Commands ResetCalibrationMonitor {
				get { return GetStaticField ("ResetCalibrationMonitor.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Restart")]
			public static CH.Alrinor.Sdk.Types.Commands Restart {
				get { return GetStaticField ("Restart.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Save")]
			public static CH.Alrinor.Sdk.Types.Commands Save {
				get { return GetStaticField ("Save.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SaveCalibrationAll")]
			public static CH.Alrinor.Sdk.Types.Commands SaveCalibrationAll {
				get { return GetStaticField ("SaveCalibrationAll.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SaveCalibrationCamera")]
			public static CH.Alrinor.Sdk.Types.Commands SaveCalibrationCamera {
				get { return GetStaticField ("SaveCalibrationCamera.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SaveCalibrationCMD")]
			public static CH.Alrinor.Sdk.Types.Commands SaveCalibrationCMD {
				get { return GetStaticField ("SaveCalibrationCMD.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SaveCalibrationCoordinates")]
			public static CH.Alrinor.Sdk.Types.Commands SaveCalibrationCoordinates {
				get { return GetStaticField ("SaveCalibrationCoordinates.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SaveCalibrationLevel")]
			public static CH.Alrinor.Sdk.Types.Commands SaveCalibrationLevel {
				get { return GetStaticField ("SaveCalibrationLevel.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SaveCalibrationMonitor")]
			public static CH.Alrinor.Sdk.Types.Commands SaveCalibrationMonitor {
				get { return GetStaticField ("SaveCalibrationMonitor.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SendData")]
			public static CH.Alrinor.Sdk.Types.Commands SendData {
				get { return GetStaticField ("SendData.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Set")]
			public static CH.Alrinor.Sdk.Types.Commands Set {
				get { return GetStaticField ("Set.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("SetPIN")]
			public static CH.Alrinor.Sdk.Types.Commands SetPIN {
				get { return GetStaticField ("SetPIN.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("StartTracking")]
			public static CH.Alrinor.Sdk.Types.Commands StartTracking {
				get { return GetStaticField ("StartTracking.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("StopTracking")]
			public static CH.Alrinor.Sdk.Types.Commands StopTracking {
				get { return GetStaticField ("StopTracking.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("Terminator")]
			public static CH.Alrinor.Sdk.Types.Commands Terminator {
				get { return GetStaticField ("Terminator.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("UpdateActivate")]
			public static CH.Alrinor.Sdk.Types.Commands UpdateActivate {
				get { return GetStaticField ("UpdateActivate.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("UpdateAPP")]
			public static CH.Alrinor.Sdk.Types.Commands UpdateAPP {
				get { return GetStaticField ("UpdateAPP.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("UpdateChecksum")]
			public static CH.Alrinor.Sdk.Types.Commands UpdateChecksum {
				get { return GetStaticField ("UpdateChecksum.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("UpdateEDM")]
			public static CH.Alrinor.Sdk.Types.Commands UpdateEDM {
				get { return GetStaticField ("UpdateEDM.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("UpdateExtFlash")]
			public static CH.Alrinor.Sdk.Types.Commands UpdateExtFlash {
				get { return GetStaticField ("UpdateExtFlash.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("UpdateSetFlag")]
			public static CH.Alrinor.Sdk.Types.Commands UpdateSetFlag {
				get { return GetStaticField ("UpdateSetFlag.Lch/alrinor/sdk/Types$Commands;"); }
			}
			[global::Android.Runtime.Register ("UpdateWrite")]
			public static CH.Alrinor.Sdk.Types.Commands UpdateWrite {
				get { return GetStaticField ("UpdateWrite.Lch/alrinor/sdk/Types$Commands;"); }
			}

			/// <summary>
			/// Works the same way as BLEUUID.GetStaticField but returns Commands. Every command
			/// property funnels through it, so a change here affects every command constant at
			/// once.
			/// </summary>
			static CH.Alrinor.Sdk.Types.Commands GetStaticField (string __id)
			{
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the field's local reference passes to GetObject, which releases it.
				// The result is the single peer for that Java constant, or null for handle zero.
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hides Java.Lang.Enum's class_ref, so code inside Commands gets the Types$Commands
			/// class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Every key string in Commands is resolved against this class only. A key copied from
			/// BLEUUID without changing its class part would fail at the first access.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Types$Commands", typeof (Commands));

			/// <summary>
			/// Lets the runtime resolve instance calls on a Commands value against Types$Commands.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			/// <summary>
			/// Plays the same threshold role as in BLEUUID. Commands is sealed, so no runtime type
			/// can differ from ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime constructs Commands peers, and it does so only around constants
			/// that Java has already created.
			/// </summary>
			internal Commands (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Matches the Java constant name exactly, with case significant.
			/// ValueOf("GetUsr_CamLasX") gives GetUsrCamLasX, while ValueOf("Pin") fails with
			/// IllegalArgumentException because the Java name is PIN.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Types$Commands;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.Commands ValueOf (string name)
			{
				// The Java string is a local reference that is owned here until the finally block
				// deletes it.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Types$Commands;", __args);
					return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when valueOf throws for an unknown name, so a failed lookup still
					// releases the Java string.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Lists every command constant in Java declaration order. Each call builds a new Java
			/// array and a new managed array, so if many names must be mapped, build a lookup once
			/// from this result instead of calling ValueOf again and again.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lch/alrinor/sdk/Types$Commands;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.Commands[] Values ()
			{
				const string __id = "values.()[Lch/alrinor/sdk/Types$Commands;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (CH.Alrinor.Sdk.Types.Commands[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CH.Alrinor.Sdk.Types.Commands));
			}

		}

		/// <summary>
		/// Binds the Java enum Types$ConnectionType, whose constant names use lower camel case. Its
		/// plumbing matches the other nested enums.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Types$ConnectionType", DoNotGenerateAcw=true)]
		public sealed class ConnectionType : global::Java.Lang.Enum {
			/// <summary>
			/// The Java name is ble in lower case, and the property only capitalises its first
			/// letter. ValueOf("ble") succeeds, while "Ble" or "BLE" throws.
			/// </summary>
			[global::Android.Runtime.Register ("ble")]
			public static CH.Alrinor.Sdk.Types.ConnectionType Ble {
				get { return GetStaticField ("ble.Lch/alrinor/sdk/Types$ConnectionType;"); }
			}
			/// <summary>
			/// wifiAP keeps its inner capitals and only gains an upper-case first letter, becoming
			/// WifiAP; wifiHotspot becomes WifiHotspot the same way.
			/// </summary>
			[global::Android.Runtime.Register ("wifiAP")]
			public static CH.Alrinor.Sdk.Types.ConnectionType WifiAP {
				get { return GetStaticField ("wifiAP.Lch/alrinor/sdk/Types$ConnectionType;"); }
			}
			[global::Android.Runtime.Register ("wifiHotspot")]
			public static CH.Alrinor.Sdk.Types.ConnectionType WifiHotspot {
				get { return GetStaticField ("wifiHotspot.Lch/alrinor/sdk/Types$ConnectionType;"); }
			}

			/// <summary>
			/// Reads a ConnectionType static field and wraps it, with the same ownership handover
			/// as in BLEUUID.GetStaticField.
			/// </summary>
			static CH.Alrinor.Sdk.Types.ConnectionType GetStaticField (string __id)
			{
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hides the inherited class_ref so that, inside ConnectionType, the name refers to the
			/// Types$ConnectionType class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// This table is initialised on the first use of ConnectionType. If the SDK library
			/// lacked the class, the failure would appear at that first use, not when the app
			/// starts.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Types$ConnectionType", typeof (ConnectionType));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			/// <summary>
			/// Because ConnectionType is sealed, its runtime type and ThresholdType are always the
			/// same.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only by the runtime to wrap a Java ConnectionType constant.
			/// </summary>
			internal ConnectionType (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Maps a name such as "wifiHotspot" to WifiHotspot. Connection kinds stored as text
			/// work with this only if the text holds the Java name rather than the C# property
			/// name.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Types$ConnectionType;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.ConnectionType ValueOf (string name)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Types$ConnectionType;", __args);
					return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.ConnectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns the connection kinds in Java declaration order, as a new managed array on
			/// each call.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lch/alrinor/sdk/Types$ConnectionType;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.ConnectionType[] Values ()
			{
				const string __id = "values.()[Lch/alrinor/sdk/Types$ConnectionType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (CH.Alrinor.Sdk.Types.ConnectionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CH.Alrinor.Sdk.Types.ConnectionType));
			}

		}

		/// <summary>
		/// Binds Types$DeviceType. Its Java constant names are already Pascal case, so the property
		/// names and the Java names are the same and ValueOf accepts a property name unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Types$DeviceType", DoNotGenerateAcw=true)]
		public sealed class DeviceType : global::Java.Lang.Enum {
			[global::Android.Runtime.Register ("Disto")]
			public static CH.Alrinor.Sdk.Types.DeviceType Disto {
				get { return GetStaticField ("Disto.Lch/alrinor/sdk/Types$DeviceType;"); }
			}
			/// <summary>
			/// Disto3DDevice keeps its digit and capitals unchanged, as both the Java name and the
			/// property name.
			/// </summary>
			[global::Android.Runtime.Register ("Disto3DDevice")]
			public static CH.Alrinor.Sdk.Types.DeviceType Disto3DDevice {
				get { return GetStaticField ("Disto3DDevice.Lch/alrinor/sdk/Types$DeviceType;"); }
			}
			[global::Android.Runtime.Register ("Yeti")]
			public static CH.Alrinor.Sdk.Types.DeviceType Yeti {
				get { return GetStaticField ("Yeti.Lch/alrinor/sdk/Types$DeviceType;"); }
			}

			/// <summary>
			/// Reads a DeviceType static field and wraps it, with the same ownership handover as in
			/// BLEUUID.GetStaticField.
			/// </summary>
			static CH.Alrinor.Sdk.Types.DeviceType GetStaticField (string __id)
			{
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.DeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keyed to Types$DeviceType. Every key string in this class must name that class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Types$DeviceType", typeof (DeviceType));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			/// <summary>
			/// Plays the same threshold role as in the other sealed enums.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only by the runtime to wrap an existing Java DeviceType constant.
			/// </summary>
			internal DeviceType (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Because the names match here, ValueOf("Yeti") returns the same constant as the Yeti
			/// property. ValueOf("yeti") fails because the match is case-sensitive.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Types$DeviceType;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.DeviceType ValueOf (string name)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Types$DeviceType;", __args);
					return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.DeviceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns the device kinds in Java declaration order. The managed array is a fresh
			/// copy on each call.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lch/alrinor/sdk/Types$DeviceType;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.DeviceType[] Values ()
			{
				const string __id = "values.()[Lch/alrinor/sdk/Types$DeviceType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (CH.Alrinor.Sdk.Types.DeviceType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CH.Alrinor.Sdk.Types.DeviceType));
			}

		}

		/// <summary>
		/// Binds Types$LogTypes. Like ConnectionType, its Java names start in lower case and the
		/// properties only capitalise the first letter.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Types$LogTypes", DoNotGenerateAcw=true)]
		public sealed class LogTypes : global::Java.Lang.Enum {
			/// <summary>
			/// codeerror is one Java word, so the property is Codeerror, not CodeError. The same
			/// holds for informative and wtf below.
			/// </summary>
			[global::Android.Runtime.Register ("codeerror")]
			public static CH.Alrinor.Sdk.Types.LogTypes Codeerror {
				get { return GetStaticField ("codeerror.Lch/alrinor/sdk/Types$LogTypes;"); }
			}
			[global::Android.Runtime.Register ("data")]
			public static CH.Alrinor.Sdk.Types.LogTypes Data {
				get { return GetStaticField ("data.Lch/alrinor/sdk/Types$LogTypes;"); }
			}
			/// <summary>
			/// The inner capital survives, so dataAll becomes DataAll, matched only by the Java
			/// text "dataAll".
			/// </summary>
			[global::Android.Runtime.Register ("dataAll")]
			public static CH.Alrinor.Sdk.Types.LogTypes DataAll {
				get { return GetStaticField ("dataAll.Lch/alrinor/sdk/Types$LogTypes;"); }
			}
			/// <summary>
			/// Debug and Exception are member names of LogTypes. Inside this class, a bare Debug or
			/// Exception resolves to these properties before any type of the same name, so code
			/// added here must spell such types in full, with the global:: form used throughout the
			/// file.
			/// </summary>
			[global::Android.Runtime.Register ("debug")]
			public static CH.Alrinor.Sdk.Types.LogTypes Debug {
				get { return GetStaticField ("debug.Lch/alrinor/sdk/Types$LogTypes;"); }
			}
			[global::Android.Runtime.Register ("exception")]
			public static CH.Alrinor.Sdk.Types.LogTypes Exception {
				get { return GetStaticField ("exception.Lch/alrinor/sdk/Types$LogTypes;"); }
			}
			[global::Android.Runtime.Register ("informative")]
			public static CH.Alrinor.Sdk.Types.LogTypes Informative {
				get { return GetStaticField ("informative.Lch/alrinor/sdk/Types$LogTypes;"); }
			}
			[global::Android.Runtime.Register ("warn")]
			public static CH.Alrinor.Sdk.Types.LogTypes Warn {
				get { return GetStaticField ("warn.Lch/alrinor/sdk/Types$LogTypes;"); }
			}
			[global::Android.Runtime.Register ("wtf")]
			public static CH.Alrinor.Sdk.Types.LogTypes Wtf {
				get { return GetStaticField ("wtf.Lch/alrinor/sdk/Types$LogTypes;"); }
			}

			/// <summary>
			/// Reads a LogTypes static field and wraps it. A null handle comes back as null.
			/// </summary>
			static CH.Alrinor.Sdk.Types.LogTypes GetStaticField (string __id)
			{
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.LogTypes> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Hides the inherited class_ref so that, inside LogTypes, it gives the Types$LogTypes
			/// class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keyed to Types$LogTypes. Inside LogTypes it hides the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Types$LogTypes", typeof (LogTypes));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			/// <summary>
			/// LogTypes is sealed, so the runtime always finds its runtime type equal to
			/// ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only by the runtime to wrap an existing Java LogTypes constant.
			/// </summary>
			internal LogTypes (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			/// <summary>
			/// ValueOf("dataAll") returns DataAll, while ValueOf("DataAll") throws because the Java
			/// constant starts with a lower-case letter.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Types$LogTypes;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.LogTypes ValueOf (string name)
			{
				// Released in the finally block below, whether or not valueOf succeeds.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Types$LogTypes;", __args);
					return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.LogTypes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns the log levels in Java declaration order, which need not match the order of
			/// the properties above.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lch/alrinor/sdk/Types$LogTypes;", "")]
			public static unsafe CH.Alrinor.Sdk.Types.LogTypes[] Values ()
			{
				const string __id = "values.()[Lch/alrinor/sdk/Types$LogTypes;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (CH.Alrinor.Sdk.Types.LogTypes[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CH.Alrinor.Sdk.Types.LogTypes));
			}

		}
		/// <summary>
		/// The outer class's own table, keyed to ch/alrinor/sdk/Types. It is separate from the
		/// nested enums' tables, and each nested class hides it with its own _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Types", typeof (Types));

		/// <summary>
		/// Gives the runtime this table for instance calls on Types objects.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Types is not sealed, so a managed subclass can exist and its runtime type can differ
		/// from ThresholdType. That difference lets the runtime tell a subclass from Types itself
		/// when it chooses how to invoke Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns Types itself, as recorded in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Types object. It is protected so that a subclass can chain to it
		/// when the runtime creates that subclass's peer for a Java instance.
		/// </summary>
		protected Types (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java Types object with its no-argument constructor and binds this managed
		/// object to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Types ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so Handle is normally zero here. It is already set
			// when the runtime runs this constructor as the peer of a Java object under
			// construction; in that case returning now keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance receives GetType(), so a managed subclass gets an instance
				// of its own Java class rather than plain Types. The local reference it returns is
				// handed over on the next line.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Must run between StartCreateInstance and FinishCreateInstance: the finish step
				// works on this object's handle, so the handle has to be set first.
				// TransferLocalRef makes the peer take ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the Java ()V constructor for this object. An
				// exception it throws propagates to the caller of new Types().
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
