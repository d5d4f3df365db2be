/*
 * Wraps a Java BLE connection manager class so managed Android code can call it through JNI. Every
 * member looks up a Java field or method by a "name.signature" string in the shared _members
 * table. It packs arguments into a stack array of JniArgumentValue, makes the call, and wraps any
 * returned local reference in a managed object that takes ownership of it. Managed wrappers passed
 * as arguments are kept alive until each call returns. The nested BLECharacteristic wraps a Java
 * inner class and registers callbacks so Java can read its UUIDs and string value from managed
 * code. The static UUID members act on Java class-level state and need no instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Connection {

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being generated, because the Java class
	/// named here already exists and is bound, not extended.
	/// </summary>
	[Register ("ch/alrinor/sdk/connection/BleConnectionManager", DoNotGenerateAcw = true)]
	public sealed class BleConnectionManager : BaseConnectionManager {

		[Register ("BLEUIIDList")]
		public static IDictionary BLEUIIDList {
			get {
				// The id is the field name and its JNI type; if it does not match the Java field
				// exactly, the lookup fails when the property is first used.
				const string __id = "BLEUIIDList.Ljava/util/Map;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObjectValue yields a local reference, and TransferLocalRef hands it to the
				// returned dictionary wrapper, so nothing is deleted here.
				return JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "BLEUIIDList.Ljava/util/Map;";
				// The managed dictionary is turned into a Java map local reference that this
				// setter owns and must release itself.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					// The Invalid reference type wraps the raw handle without claiming ownership,
					// so SetValue does not free it. The finally block below is the only release.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// This runs even if SetValue throws, so the local reference created above
					// never leaks.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same marshaling as BLEUIIDList but bound to the YetiUIIDList field. Each get builds a
		/// new wrapper around whatever map the Java field holds at that moment.
		/// </summary>
		[Register ("YetiUIIDList")]
		public static IDictionary YetiUIIDList {
			get {
				const string __id = "YetiUIIDList.Ljava/util/Map;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "YetiUIIDList.Ljava/util/Map;";
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared lookup table for this class's Java fields and methods; it caches IDs per id
		/// string, so each string is resolved once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BleConnectionManager", typeof (BleConnectionManager));

		/// <summary>
		/// JNI handle of the Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object machinery.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists, for example one returned from Java.
		/// transfer says whether this wrapper takes over the reference.
		/// </summary>
		internal BleConnectionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java manager from an Android BluetoothManager and Context; null arguments
		/// are passed to Java as null references.
		/// </summary>
		[Register (".ctor", "(Landroid/bluetooth/BluetoothManager;Landroid/content/Context;)V", "")]
		public unsafe BleConnectionManager (global::Android.Bluetooth.BluetoothManager bluetoothManager, global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/bluetooth/BluetoothManager;Landroid/content/Context;)V";

			// The base call with IntPtr.Zero leaves Handle zero, so creation normally proceeds.
			// This skips it only when a handle was already assigned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java parameter, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bluetoothManager == null ? IntPtr.Zero : bluetoothManager.Handle);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// Allocates the Java object before its constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binding the handle to this managed peer before the Java constructor runs lets
				// any callback made during construction find this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both wrappers from being finalized, which would release their handles,
				// while the JNI call that uses them is still running.
				GC.KeepAlive (bluetoothManager);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Returns a JavaList wrapper over the Java list; elements are seen as BLECharacteristic
		/// wrappers.
		/// </summary>
		public unsafe IList<BleConnectionManager.BLECharacteristic> AllCharacteristics {
			[Register ("getAllCharacteristics", "()Ljava/util/List;", "")]
			get {
				const string __id = "getAllCharacteristics.()Ljava/util/List;";
				// Passing null for the arguments matches the empty "()" signature.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JavaList<BleConnectionManager.BLECharacteristic>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only flag taken from the Java hasNewBleService method on every get; nothing is
		/// cached on the managed side.
		/// </summary>
		public unsafe bool HasNewBleService {
			[Register ("hasNewBleService", "()Z", "")]
			get {
				const string __id = "hasNewBleService.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Abstract-style invocation dispatches through Java, so whatever the Java object
		/// implements is what runs.
		/// </summary>
		[Register ("checkConnectionMethodsAvailable", "()Z", "")]
		public override unsafe bool CheckConnectionMethodsAvailable ()
		{
			const string __id = "checkConnectionMethodsAvailable.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Connect, ConnectToDevice and the other overrides only forward to Java; ordering and
		/// state checks happen on the Java side.
		/// </summary>
		[Register ("connect", "()V", "")]
		public override unsafe void Connect ()
		{
			const string __id = "connect.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Protected override of the base hook; it also forwards straight to Java.
		/// </summary>
		[Register ("connectToDevice", "()V", "")]
		protected override unsafe void ConnectToDevice ()
		{
			const string __id = "connectToDevice.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Counterpart of EnableFunctionality, but not an override, so it is reachable only through
		/// this type.
		/// </summary>
		[Register ("disableFunctionality", "()V", "")]
		public unsafe void DisableFunctionality ()
		{
			const string __id = "disableFunctionality.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The bool is marshaled as a Java boolean; primitives need no keep-alive or reference
		/// cleanup.
		/// </summary>
		[Register ("enableBTConnection", "(Z)V", "")]
		public unsafe void EnableBTConnection (bool enabling)
		{
			const string __id = "enableBTConnection.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabling);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("enableFunctionality", "()V", "")]
		public override unsafe void EnableFunctionality ()
		{
			const string __id = "enableFunctionality.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// FindAvailableDevices starts discovery in Java; StopDiscovery and StopScan are the calls
		/// that end it.
		/// </summary>
		[Register ("findAvailableDevices", "()V", "")]
		public override unsafe void FindAvailableDevices ()
		{
			const string __id = "findAvailableDevices.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static, so it uses StaticMethods and needs no instance. The returned UUID wrapper owns
		/// the local reference Java gives back.
		/// </summary>
		[Register ("getBLEUUID", "(Lch/alrinor/sdk/Types$BLEUUID;)Ljava/util/UUID;", "")]
		public static unsafe Java.Util.UUID GetBLEUUID (Types.BLEUUID tB)
		{
			const string __id = "getBLEUUID.(Lch/alrinor/sdk/Types$BLEUUID;)Ljava/util/UUID;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tB == null ? IntPtr.Zero : tB.Handle);
				// The Types.BLEUUID key is passed as its Java handle, or as a null reference when
				// tB is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return Java.Lang.Object.GetObject<Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tB);
			}
		}

		/// <summary>
		/// The device is passed by its JNI handle, and Java's boolean result is returned unchanged.
		/// </summary>
		[Register ("pair", "(Landroid/bluetooth/BluetoothDevice;)Z", "")]
		public unsafe bool Pair (global::Android.Bluetooth.BluetoothDevice bleDevice)
		{
			const string __id = "pair.(Landroid/bluetooth/BluetoothDevice;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bleDevice == null ? IntPtr.Zero : bleDevice.Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (bleDevice);
			}
		}

		/// <summary>
		/// Both UUIDs travel as Java object references and read as a Java int. No range check is
		/// made here, so any int reaches Java.
		/// </summary>
		[Register ("readCharacteristic", "(Ljava/util/UUID;Ljava/util/UUID;I)Z", "")]
		public unsafe bool ReadCharacteristic (Java.Util.UUID distoCharacteristic, Java.Util.UUID service, int read)
		{
			const string __id = "readCharacteristic.(Ljava/util/UUID;Ljava/util/UUID;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (distoCharacteristic == null ? IntPtr.Zero : distoCharacteristic.Handle);
				__args [1] = new JniArgumentValue (service == null ? IntPtr.Zero : service.Handle);
				// Primitive argument, so only the two object arguments are kept alive below.
				__args [2] = new JniArgumentValue (read);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (distoCharacteristic);
				GC.KeepAlive (service);
			}
		}

		/// <summary>
		/// Both parameters are converted before the call: the key to its handle, and the string to
		/// a new Java string.
		/// </summary>
		[Register ("setBLEUUID", "(Lch/alrinor/sdk/Types$BLEUUID;Ljava/lang/String;)V", "")]
		public static unsafe void SetBLEUUID (Types.BLEUUID key, string value)
		{
			const string __id = "setBLEUUID.(Lch/alrinor/sdk/Types$BLEUUID;Ljava/lang/String;)V";
			// NewString creates a local Java string that this method owns.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : key.Handle);
				__args [1] = new JniArgumentValue (native_value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The string reference is freed and the key is kept alive, even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Static call with no arguments, so null is passed for the argument pointer.
		/// </summary>
		[Register ("setBLEUUIDList", "()V", "")]
		public static unsafe void SetBLEUUIDList ()
		{
			const string __id = "setBLEUUIDList.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Instance setter forwarded to Java as a boolean.
		/// </summary>
		[Register ("setNoPairingNeeded", "(Z)V", "")]
		public unsafe void SetNoPairingNeeded (bool noPairingNeeded)
		{
			const string __id = "setNoPairingNeeded.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (noPairingNeeded);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Static, argument-free sibling of SetBLEUUIDList that calls the Java setYetiUUIDList
		/// method.
		/// </summary>
		[Register ("setYetiUUIDList", "()V", "")]
		public static unsafe void SetYetiUUIDList ()
		{
			const string __id = "setYetiUUIDList.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// StopDiscovery and StopScan are separate Java methods, and each is forwarded on its own.
		/// </summary>
		[Register ("stopDiscovery", "()V", "")]
		public override unsafe void StopDiscovery ()
		{
			const string __id = "stopDiscovery.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("stopScan", "()V", "")]
		public override unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Mirrors Pair but returns nothing, so the caller gets no success flag from Java.
		/// </summary>
		[Register ("unpair", "(Landroid/bluetooth/BluetoothDevice;)V", "")]
		public unsafe void Unpair (global::Android.Bluetooth.BluetoothDevice bleDevice)
		{
			const string __id = "unpair.(Landroid/bluetooth/BluetoothDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bleDevice == null ? IntPtr.Zero : bleDevice.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (bleDevice);
			}
		}

		/// <summary>
		/// The string is turned into a Java local reference for the call and deleted in finally,
		/// whatever the outcome.
		/// </summary>
		[Register ("verifyConnection", "(Ljava/lang/String;)Z", "")]
		public override unsafe bool VerifyConnection (string parameter)
		{
			const string __id = "verifyConnection.(Ljava/lang/String;)Z";
			// Owned local reference; without the delete below, each call would leak one.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		/// <summary>
		/// Managed view of a Java inner class. Every instance is tied to an enclosing
		/// BleConnectionManager, which is passed as the first constructor argument.
		/// </summary>
		[Register ("ch/alrinor/sdk/connection/BleConnectionManager$BLECharacteristic", DoNotGenerateAcw = true)]
		public class BLECharacteristic : Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BleConnectionManager$BLECharacteristic", typeof (BLECharacteristic));

			/// <summary>
			/// Cached native callback delegates, one per overridable getter. Each is built on first
			/// request and reused after that.
			/// </summary>
			static Delegate cb_getCharacteristicUUID;
			static Delegate cb_getServiceUUID;
			static Delegate cb_getStrValue;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java characteristic. It is protected so subclasses can be
			/// activated from a Java handle.
			/// </summary>
			protected BLECharacteristic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// __self is the enclosing manager that the Java inner-class constructor requires as
			/// its hidden first parameter.
			/// </summary>
			[Register (".ctor", "(Lch/alrinor/sdk/connection/BleConnectionManager;Ljava/util/UUID;Ljava/util/UUID;)V", "")]
			public unsafe BLECharacteristic (BleConnectionManager __self, Java.Util.UUID service, Java.Util.UUID characteristic)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the declaring type's JNI name. With
				// DeclaringType BleConnectionManager it becomes
				// "(Lch/alrinor/sdk/connection/BleConnectionManager;Ljava/util/UUID;Ljava/util/UUID;)V",
				// matching the Register attribute.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/util/UUID;Ljava/util/UUID;)V";

				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Argument order follows the signature: enclosing manager, then service UUID,
					// then characteristic UUID.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (service == null ? IntPtr.Zero : service.Handle);
					__args [2] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : characteristic.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
					GC.KeepAlive (service);
					GC.KeepAlive (characteristic);
				}
			}

			/// <summary>
			/// Named by the third Register argument on CharacteristicUUID. The runtime calls it
			/// when binding the Java method to managed code, so Java calls reach
			/// n_GetCharacteristicUUID.
			/// </summary>
			static Delegate GetGetCharacteristicUUIDHandler ()
			{
				if (cb_getCharacteristicUUID == null)
					cb_getCharacteristicUUID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCharacteristicUUID));
				return cb_getCharacteristicUUID;
			}

			/// <summary>
			/// Entry point when Java calls getCharacteristicUUID on an object backed by managed
			/// code. It routes to the managed property, including any subclass override.
			/// </summary>
			static IntPtr n_GetCharacteristicUUID (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the caller's reference to the object still belongs to the
				// JNI frame.
				var __this = Java.Lang.Object.GetObject<BleConnectionManager.BLECharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local reference that Java receives as the method result.
				return JNIEnv.ToLocalJniHandle (__this.CharacteristicUUID);
			}

			/// <summary>
			/// Virtual, so a managed subclass can override it. The base getter calls the Java
			/// method.
			/// </summary>
			public virtual unsafe Java.Util.UUID CharacteristicUUID {
				[Register ("getCharacteristicUUID", "()Ljava/util/UUID;", "GetGetCharacteristicUUIDHandler")]
				get {
					const string __id = "getCharacteristicUUID.()Ljava/util/UUID;";
					// Virtual invocation honours overrides in Java subclasses as well.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetServiceUUIDHandler ()
			{
				if (cb_getServiceUUID == null)
					cb_getServiceUUID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetServiceUUID));
				return cb_getServiceUUID;
			}

			static IntPtr n_GetServiceUUID (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<BleConnectionManager.BLECharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ServiceUUID);
			}

			/// <summary>
			/// Same pattern as CharacteristicUUID, but for the service UUID, with the callback
			/// supplied by GetGetServiceUUIDHandler.
			/// </summary>
			public virtual unsafe Java.Util.UUID ServiceUUID {
				[Register ("getServiceUUID", "()Ljava/util/UUID;", "GetGetServiceUUIDHandler")]
				get {
					const string __id = "getServiceUUID.()Ljava/util/UUID;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return Java.Lang.Object.GetObject<Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy caching as the other handlers, for getStrValue.
			/// </summary>
			static Delegate GetGetStrValueHandler ()
			{
				if (cb_getStrValue == null)
					cb_getStrValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStrValue));
				return cb_getStrValue;
			}

			/// <summary>
			/// A string result needs a Java string rather than an object handle, so NewString is
			/// used instead of ToLocalJniHandle.
			/// </summary>
			static IntPtr n_GetStrValue (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<BleConnectionManager.BLECharacteristic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The new local Java string is handed to Java as the return value, so it is not
				// deleted here.
				return JNIEnv.NewString (__this.StrValue);
			}

			/// <summary>
			/// Reads the Java string result and converts it to a managed string.
			/// </summary>
			public virtual unsafe string StrValue {
				[Register ("getStrValue", "()Ljava/lang/String;", "GetGetStrValueHandler")]
				get {
					const string __id = "getStrValue.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString takes ownership of the returned local reference and frees it after
					// copying the text.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
