/*
 * Exposes a Java class's error definitions to C#. Six mutable Java static string fields are
 * wrapped as properties that cross JNI on every get and set, so a change made on either side is
 * seen by the other on the next access. The numeric codes and their messages are C# constants
 * whose literals are fixed at build time, so reading them never calls into Java. All JNI access
 * goes through the one static `_members` table, which the properties, `class_ref`, the threshold
 * overrides and the constructor share. The class is sealed, so no managed subclass can take part
 * in dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.ErrorHandling {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/ErrorHandling/ErrorDefinitions", DoNotGenerateAcw=true)]
	public sealed class ErrorDefinitions : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='causedbyErrorStr']"
		[Register ("causedbyErrorStr")]
		public static string CausedbyErrorStr {
			// Each read asks Java for the field's current value, so no value is cached on the C#
			// side and a later Java-side change shows up on the next get.
			get {
				// The `unsafe` block changes nothing in the code path here, because no pointers
				// are dereferenced inside it.
				unsafe {
					// The key is the field name, a dot, then the JNI type descriptor
					// `Ljava/lang/String;`. Both must match the Java field exactly for the static
					// field lookup to succeed, so renaming this property must not touch the
					// string.
					IntPtr __retval = _members.StaticFields.GetObjectValue ("causedbyErrorStr.Ljava/lang/String;").Handle;
					// `GetObjectValue` returns a JNI local reference. Passing `TransferLocalRef`
					// lets `GetString` build the .NET string and then release that reference, so
					// repeated reads do not fill the local reference table.
					return Android.Runtime.JNIEnv.GetString (__retval, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			// Writes go straight to the Java static field, and every Java caller sees the change.
			// There is no locking, so concurrent setters simply race, and the last write wins.
			set {
				unsafe {
					// A null value is stored as a null Java reference, which clears the field
					// without allocating a Java string.
					if (value == null) {
						// Wrapping `IntPtr.Zero` in a `JniObjectReference` is how a Java null is
						// written through this API.
						_members.StaticFields.SetValue ("causedbyErrorStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (IntPtr.Zero));
						// Returning here skips the allocate and delete steps below, which exist
						// only for a real string.
						return;
					}

					// `NewString` creates a Java string and hands back a local reference that this
					// method owns and must release.
					IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
					// The try/finally ties the lifetime of `native_value` to this block, even when
					// `SetValue` throws.
					try {
						// Once stored in the static field, the Java string is reachable from the
						// class itself. The local reference is therefore no longer needed to keep
						// it alive.
						_members.StaticFields.SetValue ("causedbyErrorStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
					} finally {
						// Deleting the local reference keeps repeated sets, for example inside a
						// loop on a long-lived thread, from exhausting the JNI local reference
						// table.
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='noTypeErrorStr']"
		[Register ("noTypeErrorStr")]
		public static string NoTypeErrorStr {
			// `NoTypeErrorStr` reads the same way as `CausedbyErrorStr`: it fetches a local
			// reference to the live Java field and turns it into a .NET string, which consumes
			// that reference.
			get {
				unsafe {
					// The descriptor part after the dot must stay `Ljava/lang/String;`. A
					// different type descriptor would not match the Java field.
					IntPtr __retval = _members.StaticFields.GetObjectValue ("noTypeErrorStr.Ljava/lang/String;").Handle;
					return Android.Runtime.JNIEnv.GetString (__retval, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			// Null clears the Java field. Any other value becomes a temporary Java string that is
			// stored and then released.
			set {
				unsafe {
					// Checking for null before `NewString` avoids allocating a Java string only to
					// store a null.
					if (value == null) {
						_members.StaticFields.SetValue ("noTypeErrorStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (IntPtr.Zero));
						return;
					}

					// A local reference is created here and freed in the finally below, on both
					// the success path and the failure path.
					IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.StaticFields.SetValue ("noTypeErrorStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
					} finally {
						// The local reference is released even if storing the field failed.
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='nullKeyorValueStr']"
		[Register ("nullKeyorValueStr")]
		public static string NullKeyorValueStr {
			// `NullKeyorValueStr` follows the same get pattern: a fresh JNI read on each access,
			// with the local reference consumed by `GetString`.
			get {
				unsafe {
					// The field key must match the Java field `nullKeyorValueStr` exactly,
					// including its lowercase "or".
					IntPtr __retval = _members.StaticFields.GetObjectValue ("nullKeyorValueStr.Ljava/lang/String;").Handle;
					return Android.Runtime.JNIEnv.GetString (__retval, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			// This setter writes the Java static field directly. Clearing it from C# also clears
			// it for Java code that reads the field.
			set {
				unsafe {
					if (value == null) {
						_members.StaticFields.SetValue ("nullKeyorValueStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (IntPtr.Zero));
						return;
					}

					// Allocate, store, and always release, in that order. Releasing before
					// `SetValue` would hand JNI a deleted reference.
					IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.StaticFields.SetValue ("nullKeyorValueStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
					} finally {
						// The release in `finally` balances the `NewString` call above, one for
						// one.
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='validateJSONErrorStr']"
		[Register ("validateJSONErrorStr")]
		public static string ValidateJSONErrorStr {
			// `ValidateJSONErrorStr` reads the Java field `validateJSONErrorStr`. The C# name
			// keeps the same capitalisation as the Java field.
			get {
				unsafe {
					// The returned handle is a local reference, owned here until `GetString`
					// consumes it.
					IntPtr __retval = _members.StaticFields.GetObjectValue ("validateJSONErrorStr.Ljava/lang/String;").Handle;
					return Android.Runtime.JNIEnv.GetString (__retval, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			// The write path matches the other string properties. Only the field key differs.
			set {
				unsafe {
					// A null value goes through the early-return branch, so no Java string is
					// created.
					if (value == null) {
						_members.StaticFields.SetValue ("validateJSONErrorStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (IntPtr.Zero));
						return;
					}

					// `NewString` is reached only for non-null values.
					IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.StaticFields.SetValue ("validateJSONErrorStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
					} finally {
						// This cleanup runs whether or not `SetValue` succeeded.
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='wrongformatStr']"
		[Register ("wrongformatStr")]
		public static string WrongformatStr {
			// `WrongformatStr` keeps the Java field's lowercase "format". The key string below is
			// what binds the property to that field, not the property name.
			get {
				unsafe {
					// Every call performs a JNI field read. A caller that needs the value many
					// times in a tight loop can read it once into a local variable.
					IntPtr __retval = _members.StaticFields.GetObjectValue ("wrongformatStr.Ljava/lang/String;").Handle;
					return Android.Runtime.JNIEnv.GetString (__retval, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			// The setter replaces the Java static field's value for the whole process, not just
			// for the calling code.
			set {
				unsafe {
					if (value == null) {
						_members.StaticFields.SetValue ("wrongformatStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (IntPtr.Zero));
						return;
					}

					// The temporary local reference exists only between this line and the finally
					// below.
					IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.StaticFields.SetValue ("wrongformatStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
					} finally {
						// The local reference is freed after the store, so the Java field keeps
						// the string and the temporary handle is gone.
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='wrongParametersStr']"
		[Register ("wrongParametersStr")]
		public static string WrongParametersStr {
			// `WrongParametersStr` is read through JNI in the same way as the other five string
			// properties.
			get {
				unsafe {
					// If the key is mistyped, the static field lookup fails when this getter runs,
					// not when the code is built.
					IntPtr __retval = _members.StaticFields.GetObjectValue ("wrongParametersStr.Ljava/lang/String;").Handle;
					return Android.Runtime.JNIEnv.GetString (__retval, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			// The last of the six setters follows the same null check, allocate, store and release
			// sequence.
			set {
				unsafe {
					if (value == null) {
						_members.StaticFields.SetValue ("wrongParametersStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (IntPtr.Zero));
						return;
					}

					// Each non-null set allocates one new Java string, which the field then holds.
					IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.StaticFields.SetValue ("wrongParametersStr.Ljava/lang/String;", new Java.Interop.JniObjectReference (native_value));
					} finally {
						// This is the matching release for the `NewString` above.
						Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		/// <summary>
		/// `class_ref` gives internal callers the raw handle of the Java class. `new` hides a base
		/// member with the same name. It returns the same handle as `ThresholdClass`, and both are
		/// read from `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle is owned by `_members`, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='AP_DEVICE_IP_NOT_REACHABLE_CODE']"
		[Register ("AP_DEVICE_IP_NOT_REACHABLE_CODE")]
		public const int ApDeviceIpNotReachableCode = (int) 302;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='AP_DEVICE_IP_NOT_REACHABLE_MESSAGE']"
		[Register ("AP_DEVICE_IP_NOT_REACHABLE_MESSAGE")]
		public const string ApDeviceIpNotReachableMessage = (string) "Device's IP is not reachable. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='AP_NO_WIFI_CONNECTED_CODE']"
		[Register ("AP_NO_WIFI_CONNECTED_CODE")]
		public const int ApNoWifiConnectedCode = (int) 300;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='AP_NO_WIFI_CONNECTED_MESSAGE']"
		[Register ("AP_NO_WIFI_CONNECTED_MESSAGE")]
		public const string ApNoWifiConnectedMessage = (string) "Not connected to any wifi access point, cannot find devices in AP-Mode. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_ADAPTER_IS_OFF_CODE']"
		[Register ("BLUETOOTH_ADAPTER_IS_OFF_CODE")]
		public const int BluetoothAdapterIsOffCode = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_ADAPTER_IS_OFF_MESSAGE']"
		[Register ("BLUETOOTH_ADAPTER_IS_OFF_MESSAGE")]
		public const string BluetoothAdapterIsOffMessage = (string) "BluetoothAdapter is not enabled. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_DEVICE_NOT_PAIRED_CODE']"
		[Register ("BLUETOOTH_DEVICE_NOT_PAIRED_CODE")]
		public const int BluetoothDeviceNotPairedCode = (int) 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_DEVICE_NOT_PAIRED_MESSAGE']"
		[Register ("BLUETOOTH_DEVICE_NOT_PAIRED_MESSAGE")]
		public const string BluetoothDeviceNotPairedMessage = (string) "Device is not paired. Please go to the settings and pair with the device first.";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_RESPONSE_TIMEOUT_CODE']"
		[Register ("BLUETOOTH_RESPONSE_TIMEOUT_CODE")]
		public const int BluetoothResponseTimeoutCode = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_RESPONSE_TIMEOUT_MESSAGE']"
		[Register ("BLUETOOTH_RESPONSE_TIMEOUT_MESSAGE")]
		public const string BluetoothResponseTimeoutMessage = (string) "Did not receive a response after 12000 milliseconds";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_SENDCOMMAND_NO_CHARACTERISTIC_FOUND_CODE']"
		[Register ("BLUETOOTH_SENDCOMMAND_NO_CHARACTERISTIC_FOUND_CODE")]
		public const int BluetoothSendcommandNoCharacteristicFoundCode = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='BLUETOOTH_SENDCOMMAND_NO_CHARACTERISTIC_FOUND_MESSAGE']"
		[Register ("BLUETOOTH_SENDCOMMAND_NO_CHARACTERISTIC_FOUND_MESSAGE")]
		public const string BluetoothSendcommandNoCharacteristicFoundMessage = (string) "Send Command. No corresponding Characteristic found. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='DEVICE_NOT_CONNECTED_CODE']"
		[Register ("DEVICE_NOT_CONNECTED_CODE")]
		public const int DeviceNotConnectedCode = (int) 600;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='DEVICE_NOT_CONNECTED_MESSAGE']"
		[Register ("DEVICE_NOT_CONNECTED_MESSAGE")]
		public const string DeviceNotConnectedMessage = (string) "Device is not connected. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='EVENTCHANNEL_SOCKET_NOT_CONNECTING_CODE']"
		[Register ("EVENTCHANNEL_SOCKET_NOT_CONNECTING_CODE")]
		public const int EventchannelSocketNotConnectingCode = (int) 700;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='EVENTCHANNEL_SOCKET_NOT_CONNECTING_MESSAGE']"
		[Register ("EVENTCHANNEL_SOCKET_NOT_CONNECTING_MESSAGE")]
		public const string EventchannelSocketNotConnectingMessage = (string) "Socket for event channel could not be established. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='HOTSPOT_CONNECT_TO_DEVICE_CODE']"
		[Register ("HOTSPOT_CONNECT_TO_DEVICE_CODE")]
		public const int HotspotConnectToDeviceCode = (int) 200;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='HOTSPOT_CONNECT_TO_DEVICE_MESSAGE']"
		[Register ("HOTSPOT_CONNECT_TO_DEVICE_MESSAGE")]
		public const string HotspotConnectToDeviceMessage = (string) "Could not connect to device. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='HOTSPOT_DEVICE_IP_NOT_REACHABLE_CODE']"
		[Register ("HOTSPOT_DEVICE_IP_NOT_REACHABLE_CODE")]
		public const int HotspotDeviceIpNotReachableCode = (int) 201;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='HOTSPOT_DEVICE_IP_NOT_REACHABLE_MESSAGE']"
		[Register ("HOTSPOT_DEVICE_IP_NOT_REACHABLE_MESSAGE")]
		public const string HotspotDeviceIpNotReachableMessage = (string) "Device's IP is not reachable. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RECONNECTION_ONCONNECTED_DEVICEID_NOT_EQUAL_CODE']"
		[Register ("RECONNECTION_ONCONNECTED_DEVICEID_NOT_EQUAL_CODE")]
		public const int ReconnectionOnconnectedDeviceidNotEqualCode = (int) 800;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RECONNECTION_ONCONNECTED_DEVICEID_NOT_EQUAL_MESSAGE']"
		[Register ("RECONNECTION_ONCONNECTED_DEVICEID_NOT_EQUAL_MESSAGE")]
		public const string ReconnectionOnconnectedDeviceidNotEqualMessage = (string) "The deviceId which was reconnected to does not equal the deviceId that should have been connected to. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSECHANNEL_IOERROR_CODE']"
		[Register ("RESPONSECHANNEL_IOERROR_CODE")]
		public const int ResponsechannelIoerrorCode = (int) 902;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSECHANNEL_SOCKET_NOT_CONNECTING_CODE']"
		[Register ("RESPONSECHANNEL_SOCKET_NOT_CONNECTING_CODE")]
		public const int ResponsechannelSocketNotConnectingCode = (int) 900;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSECHANNEL_SOCKET_NOT_CONNECTING_MESSAGE']"
		[Register ("RESPONSECHANNEL_SOCKET_NOT_CONNECTING_MESSAGE")]
		public const string ResponsechannelSocketNotConnectingMessage = (string) "Socket for response channel could not be established. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSECHANNEL_UNEXPECTEDERROR_CODE']"
		[Register ("RESPONSECHANNEL_UNEXPECTEDERROR_CODE")]
		public const int ResponsechannelUnexpectederrorCode = (int) 901;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_BLE_UNIT_BEFORE_VALUE_CODE']"
		[Register ("RESPONSE_BLE_UNIT_BEFORE_VALUE_CODE")]
		public const int ResponseBleUnitBeforeValueCode = (int) 1101;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_BLE_UNIT_BEFORE_VALUE_MESSAGE']"
		[Register ("RESPONSE_BLE_UNIT_BEFORE_VALUE_MESSAGE")]
		public const string ResponseBleUnitBeforeValueMessage = (string) "The Unit was received before the command";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_ERROR_NOT_PARSEABLE_CODE']"
		[Register ("RESPONSE_ERROR_NOT_PARSEABLE_CODE")]
		public const int ResponseErrorNotParseableCode = (int) 401;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_ERROR_NOT_PARSEABLE_MESSAGE']"
		[Register ("RESPONSE_ERROR_NOT_PARSEABLE_MESSAGE")]
		public const string ResponseErrorNotParseableMessage = (string) "Error received from device. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_ERROR_RECEIVED_CODE']"
		[Register ("RESPONSE_ERROR_RECEIVED_CODE")]
		public const int ResponseErrorReceivedCode = (int) 400;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_ERROR_RECEIVED_MESSAGE']"
		[Register ("RESPONSE_ERROR_RECEIVED_MESSAGE")]
		public const string ResponseErrorReceivedMessage = (string) "Error received from device. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_TIMEOUT_CODE']"
		[Register ("RESPONSE_TIMEOUT_CODE")]
		public const int ResponseTimeoutCode = (int) 1000;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_TIMEOUT_MESSAGE']"
		[Register ("RESPONSE_TIMEOUT_MESSAGE")]
		public const string ResponseTimeoutMessage = (string) "No response received within given timeframe.";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_UNKNOWN_RESPONSE_CODE']"
		[Register ("RESPONSE_UNKNOWN_RESPONSE_CODE")]
		public const int ResponseUnknownResponseCode = (int) 1001;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='RESPONSE_UNKNOWN_RESPONSE_MESSAGE']"
		[Register ("RESPONSE_UNKNOWN_RESPONSE_MESSAGE")]
		public const string ResponseUnknownResponseMessage = (string) "Unknown response received.";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='UPDATE_FIRMWARE_FAIL_CODE']"
		[Register ("UPDATE_FIRMWARE_FAIL_CODE")]
		public const int UpdateFirmwareFailCode = (int) 1200;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='WIFI_ADAPTER_IS_OFF_CODE']"
		[Register ("WIFI_ADAPTER_IS_OFF_CODE")]
		public const int WifiAdapterIsOffCode = (int) 501;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='WIFI_ADAPTER_IS_OFF_MESSAGE']"
		[Register ("WIFI_ADAPTER_IS_OFF_MESSAGE")]
		public const string WifiAdapterIsOffMessage = (string) "Wifi adapter is not enabled. ";

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='WIFI_INCORRECT_SSID_CODE']"
		[Register ("WIFI_INCORRECT_SSID_CODE")]
		public const int WifiIncorrectSsidCode = (int) 500;

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/field[@name='WIFI_INCORRECT_SSID_MESSAGE']"
		[Register ("WIFI_INCORRECT_SSID_MESSAGE")]
		public const string WifiIncorrectSsidMessage = (string) "The SSID of the WIFI does not match the SSID connected before. WIFI connection lost or changed? ";

		/// <summary>
		/// `_members` is created once, when the type is initialised, and every JNI access in this
		/// class goes through it. The slash-separated Java class name must match the one in the
		/// `Register` attribute on the class, or lookups resolve against the wrong Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/ErrorHandling/ErrorDefinitions", typeof (ErrorDefinitions));

		/// <summary>
		/// These attributes hide the override from the debugger and from code completion. Runtime
		/// behaviour is unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared `_members` lets base `Java.Lang.Object` code resolve members
			// against this Java class rather than `java.lang.Object`.
			get { return _members; }
		}

		/// <summary>
		/// Like `JniPeerMembers`, this override is hidden from tooling and used by the base object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This reports the Java class handle that the base object compares against, taken from
			// the same `_members` table as `class_ref`.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// `ThresholdType` pairs with `ThresholdClass`, so the base object knows both the Java and
		/// the managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type passed to `XAPeerMembers`, which is `ErrorDefinitions`
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. `transfer`
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal ErrorDefinitions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorDefinitions']/constructor[@name='ErrorDefinitions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ErrorDefinitions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle, so `Handle` is non-zero here only if the
			// runtime has already bound this wrapper to a Java object. Creating another object
			// would leave one Java instance without a wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// `()V` is the JNI signature of a constructor with no parameters returning void. It
			// must match the Java constructor.
			const string __id = "()V";

			// `StartCreateInstance` allocates the Java object for the runtime type given by
			// `GetType()`, with null meaning no arguments. The object is not yet constructed at
			// this point.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// `TransferLocalRef` makes the wrapper take ownership of the new reference, so nothing
			// else may delete it afterwards.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// This call runs the Java constructor. It must come after `SetHandle`, because it
			// works on the object the wrapper now holds.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
