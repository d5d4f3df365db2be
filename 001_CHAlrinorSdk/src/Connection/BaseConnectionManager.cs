/*
 * Lets managed code drive a Java connection-manager class and lets managed subclasses override its
 * Java methods. Each Java method gets a managed member that turns its arguments into JNI values
 * and invokes it through a "name.signature" key resolved by the shared _members table. It also
 * gets a cached static handler through which Java calls reach a managed override. Listener slots
 * are read and written as raw Java fields, while the error listener is also offered as a managed
 * event backed by a weakly held implementor object. Nested invoker classes let managed code call
 * listeners written in Java, implementor classes forward Java callbacks to managed event handlers,
 * and the event-args classes carry the callback arguments. JNI local references created by a
 * member are released by that member, and wrapped arguments are kept alive until the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Connection {

	/// <summary>
	/// Abstract managed peer of the Java class named in the attribute. DoNotGenerateAcw means no
	/// Java wrapper class is emitted for this type itself, because the Java class already exists; a
	/// managed subclass still gets its own wrapper, and that wrapper is what routes Java calls into
	/// its overrides.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("ch/alrinor/sdk/connection/BaseConnectionManager", DoNotGenerateAcw=true)]
	public abstract class BaseConnectionManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate for the Java getter, built on first request and then reused for
		/// every later registration.
		/// </summary>
		static Delegate cb_getBluetoothDevice;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when a managed subclass overrides BluetoothDevice, so that Java's getBluetoothDevice is
		/// bound to n_GetBluetoothDevice. JNINativeWrapper.CreateDelegate wraps the target so that
		/// a managed exception is caught at the JNI boundary and handed to the runtime's exception
		/// handling, instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetBluetoothDeviceHandler ()
		{
			if (cb_getBluetoothDevice == null)
				cb_getBluetoothDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBluetoothDevice);
			return cb_getBluetoothDevice;
		}

		/// <summary>
		/// Entry point Java calls. It looks up the managed peer of the Java receiver with
		/// DoNotTransfer, because the caller still owns that handle. It then reads the possibly
		/// overridden property and returns a fresh local reference to the result, which becomes
		/// Java's to manage. A null device comes back as a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetBluetoothDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BluetoothDevice);
		}
#pragma warning restore 0169

		static Delegate cb_setBluetoothDevice_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter's handler. The Action shape (environment, receiver,
		/// device) matches the setter's (Landroid/bluetooth/BluetoothDevice;)V signature.
		/// </summary>
		static Delegate GetSetBluetoothDevice_Landroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_setBluetoothDevice_Landroid_bluetooth_BluetoothDevice_ == null)
				cb_setBluetoothDevice_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBluetoothDevice_Landroid_bluetooth_BluetoothDevice_);
			return cb_setBluetoothDevice_Landroid_bluetooth_BluetoothDevice_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller, so neither wrapper takes ownership. A
		/// zero device handle becomes null and is passed to the setter as is.
		/// </summary>
		static void n_SetBluetoothDevice_Landroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothDevice)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothDevice bluetoothDevice = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_bluetoothDevice, JniHandleOwnership.DoNotTransfer);
			__this.BluetoothDevice = bluetoothDevice;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's getBluetoothDevice/setBluetoothDevice pair shown as one virtual property. A
		/// subclass overriding either accessor receives Java's calls to that accessor through the
		/// handlers above.
		/// </summary>
		public virtual unsafe global::Android.Bluetooth.BluetoothDevice? BluetoothDevice {
			[global::Android.Runtime.Register ("getBluetoothDevice", "()Landroid/bluetooth/BluetoothDevice;", "GetGetBluetoothDeviceHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. _members
				// resolves the method ID from it on first use and caches it, so a mistyped key
				// fails only at run time, when the member is first called.
				const string __id = "getBluetoothDevice.()Landroid/bluetooth/BluetoothDevice;";
				try {
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// releases it; a null Java result gives null. If this instance is a managed
					// subclass, the virtual invoke calls the Java implementation non-virtually, so
					// an override that calls base does not loop back into itself.
					return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setBluetoothDevice", "(Landroid/bluetooth/BluetoothDevice;)V", "GetSetBluetoothDevice_Landroid_bluetooth_BluetoothDevice_Handler")]
			set {
				const string __id = "setBluetoothDevice.(Landroid/bluetooth/BluetoothDevice;)V";
				try {
					// A single argument slot on the stack. It lasts only for this call, so the
					// slot itself needs no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, which Java reads as null. Otherwise the
					// wrapper's existing handle is passed as is, without creating a new reference,
					// which is why nothing is deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until Java returns. Without it the collector
					// could finalize the wrapper, and release its handle, while Java is still
					// using the argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Abstract in Java as well, so a managed subclass must implement it, and Java's calls
		/// reach that implementation through n_CheckConnectionMethodsAvailable. There is no managed
		/// call path into Java here, because there is no Java body to call.
		/// </summary>
		[global::Android.Runtime.Register ("checkConnectionMethodsAvailable", "()Z", "GetCheckConnectionMethodsAvailableHandler")]
		public abstract bool CheckConnectionMethodsAvailable ();

		static Delegate cb_checkConnectionMethodsAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, bool&gt; matches the ()Z signature: the two pointers are the JNI
		/// environment and the receiver, and the bool becomes the jboolean Java receives.
		/// </summary>
		static Delegate GetCheckConnectionMethodsAvailableHandler ()
		{
			if (cb_checkConnectionMethodsAvailable == null)
				cb_checkConnectionMethodsAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckConnectionMethodsAvailable);
			return cb_checkConnectionMethodsAvailable;
		}

		/// <summary>
		/// Returns the subclass's result unchanged. An exception thrown by the override is caught
		/// by the wrapper from CreateDelegate, not by this method.
		/// </summary>
		static bool n_CheckConnectionMethodsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckConnectionMethodsAvailable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: every concrete manager supplies its own connect routine. Java's connect()
		/// reaches it through n_Connect.
		/// </summary>
		[global::Android.Runtime.Register ("connect", "()V", "GetConnectHandler")]
		public abstract void Connect ();

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Resolves the peer and calls the subclass's Connect. Since the method returns void, Java
		/// receives nothing back.
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an address string to Java's connectEventChannel. NewString makes a Java string as
		/// a local reference, or a zero handle when ip is null. The finally block deletes it even
		/// if the Java call throws, so repeated calls do not fill the JNI local reference table.
		/// </summary>
		[global::Android.Runtime.Register ("connectEventChannel", "(Ljava/lang/String;)V", "GetConnectEventChannel_Ljava_lang_String_Handler")]
		public virtual unsafe void ConnectEventChannel (string? ip)
		{
			const string __id = "connectEventChannel.(Ljava/lang/String;)V";
			IntPtr native_ip = global::Android.Runtime.JNIEnv.NewString (ip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ip);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ip);
			}
		}

		static Delegate cb_connectEventChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnectEventChannel_Ljava_lang_String_Handler ()
		{
			if (cb_connectEventChannel_Ljava_lang_String_ == null)
				cb_connectEventChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConnectEventChannel_Ljava_lang_String_);
			return cb_connectEventChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string and leaves the borrowed reference
		/// alone; a zero handle yields null. The override therefore receives plain .NET text.
		/// </summary>
		static void n_ConnectEventChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ip)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? ip = global::Android.Runtime.JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer);
			__this.ConnectEventChannel (ip);
		}
#pragma warning restore 0169

		/// <summary>
		/// LiveImageSpeed is a bound Java object of type Device.LiveImageSpeed, so it is passed by
		/// handle rather than by value. Null is forwarded as Java null, and the wrapper is kept
		/// alive for the duration of the call.
		/// </summary>
		[global::Android.Runtime.Register ("connectLiveChannel", "(Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;)V", "GetConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_Handler")]
		public virtual unsafe void ConnectLiveChannel (global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed? liveImageSpeed)
		{
			const string __id = "connectLiveChannel.(Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((liveImageSpeed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveImageSpeed).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (liveImageSpeed);
			}
		}

		static Delegate cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_;
#pragma warning disable 0169
		static Delegate GetConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_Handler ()
		{
			if (cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_ == null)
				cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_);
			return cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_;
		}

		/// <summary>
		/// Wraps the incoming speed handle without taking ownership. Java's speed object therefore
		/// stays valid after this method returns.
		/// </summary>
		static void n_ConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_liveImageSpeed)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed? liveImageSpeed = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed> (native_liveImageSpeed, JniHandleOwnership.DoNotTransfer);
			__this.ConnectLiveChannel (liveImageSpeed);
		}
#pragma warning restore 0169

		static Delegate cb_connectToDevice;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the protected abstract ConnectToDevice. It is cached in a field like every
		/// other handler.
		/// </summary>
		static Delegate GetConnectToDeviceHandler ()
		{
			if (cb_connectToDevice == null)
				cb_connectToDevice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectToDevice);
			return cb_connectToDevice;
		}

		/// <summary>
		/// ConnectToDevice is protected, yet Java can still invoke it on a managed subclass through
		/// this static handler. Dispatch goes through the registered delegate, not through C#
		/// accessibility rules.
		/// </summary>
		static void n_ConnectToDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectToDevice ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so managed callers outside the class hierarchy cannot start a device
		/// connection directly. Subclasses must provide it.
		/// </summary>
		[global::Android.Runtime.Register ("connectToDevice", "()V", "GetConnectToDeviceHandler")]
		protected abstract void ConnectToDevice ();

		/// <summary>
		/// Same string marshalling as ConnectEventChannel, aimed at Java's
		/// connectToResponseChannel. A null ip reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("connectToResponseChannel", "(Ljava/lang/String;)V", "GetConnectToResponseChannel_Ljava_lang_String_Handler")]
		public virtual unsafe void ConnectToResponseChannel (string? ip)
		{
			const string __id = "connectToResponseChannel.(Ljava/lang/String;)V";
			IntPtr native_ip = global::Android.Runtime.JNIEnv.NewString (ip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ip);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ip);
			}
		}

		static Delegate cb_connectToResponseChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnectToResponseChannel_Ljava_lang_String_Handler ()
		{
			if (cb_connectToResponseChannel_Ljava_lang_String_ == null)
				cb_connectToResponseChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConnectToResponseChannel_Ljava_lang_String_);
			return cb_connectToResponseChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string and calls the override. Java keeps ownership of
		/// native_ip.
		/// </summary>
		static void n_ConnectToResponseChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ip)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? ip = global::Android.Runtime.JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer);
			__this.ConnectToResponseChannel (ip);
		}
#pragma warning restore 0169

		static Delegate cb_disconnectLiveChannel;
#pragma warning disable 0169
		static Delegate GetDisconnectLiveChannelHandler ()
		{
			if (cb_disconnectLiveChannel == null)
				cb_disconnectLiveChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectLiveChannel);
			return cb_disconnectLiveChannel;
		}

		/// <summary>
		/// Forwards Java's disconnectLiveChannel to a managed override. Without an override, the
		/// Java implementation runs and this handler is never registered.
		/// </summary>
		static void n_DisconnectLiveChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectLiveChannel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments, so null is passed instead of an argument array. The empty finally has
		/// nothing to release.
		/// </summary>
		[global::Android.Runtime.Register ("disconnectLiveChannel", "()V", "GetDisconnectLiveChannelHandler")]
		public virtual unsafe void DisconnectLiveChannel ()
		{
			const string __id = "disconnectLiveChannel.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_enableFunctionality;
#pragma warning disable 0169
		static Delegate GetEnableFunctionalityHandler ()
		{
			if (cb_enableFunctionality == null)
				cb_enableFunctionality = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableFunctionality);
			return cb_enableFunctionality;
		}

		/// <summary>
		/// Forwards to the subclass's EnableFunctionality. Nothing is returned and no arguments
		/// need converting.
		/// </summary>
		static void n_EnableFunctionality (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableFunctionality ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: what is enabled is decided entirely by the subclass. Java's
		/// enableFunctionality() lands here through the handler above.
		/// </summary>
		[global::Android.Runtime.Register ("enableFunctionality", "()V", "GetEnableFunctionalityHandler")]
		public abstract void EnableFunctionality ();

		/// <summary>
		/// Abstract scan entry point. The managed side only declares the contract; the subclass
		/// carries out the device search.
		/// </summary>
		[global::Android.Runtime.Register ("findAvailableDevices", "()V", "GetFindAvailableDevicesHandler")]
		public abstract void FindAvailableDevices ();

		static Delegate cb_findAvailableDevices;
#pragma warning disable 0169
		static Delegate GetFindAvailableDevicesHandler ()
		{
			if (cb_findAvailableDevices == null)
				cb_findAvailableDevices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FindAvailableDevices);
			return cb_findAvailableDevices;
		}

		/// <summary>
		/// Calls the subclass's FindAvailableDevices on the peer of the Java receiver.
		/// </summary>
		static void n_FindAvailableDevices (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FindAvailableDevices ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a name and an address to Java's foundAvailableApDevice. Either may be null and
		/// then travels as Java null. Both strings are created before the try block and deleted
		/// together in finally.
		/// </summary>
		[global::Android.Runtime.Register ("foundAvailableApDevice", "(Ljava/lang/String;Ljava/lang/String;)V", "GetFoundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FoundAvailableApDevice (string? deviceName, string? deviceIP)
		{
			const string __id = "foundAvailableApDevice.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
			IntPtr native_deviceIP = global::Android.Runtime.JNIEnv.NewString (deviceIP);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_deviceName);
				__args [1] = new JniArgumentValue (native_deviceIP);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceIP);
			}
		}

		static Delegate cb_foundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFoundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_foundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_foundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FoundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_);
			return cb_foundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both borrowed strings in order, name first, then address. Swapping them here
		/// would silently swap the values the override sees.
		/// </summary>
		static void n_FoundAvailableApDevice_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName, IntPtr native_deviceIP)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? deviceName = global::Android.Runtime.JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			string? deviceIP = global::Android.Runtime.JNIEnv.GetString (native_deviceIP, JniHandleOwnership.DoNotTransfer);
			__this.FoundAvailableApDevice (deviceName, deviceIP);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses three kinds of marshalling: a new local string reference this method must delete, a
		/// borrowed device handle whose wrapper only has to be kept alive, and a boolean passed by
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("foundAvailableBluetoothDevice", "(Ljava/lang/String;Landroid/bluetooth/BluetoothDevice;Z)V", "GetFoundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_ZHandler")]
		public virtual unsafe void FoundAvailableBluetoothDevice (string? deviceName, global::Android.Bluetooth.BluetoothDevice? bleDevice, bool hasDistoService)
		{
			const string __id = "foundAvailableBluetoothDevice.(Ljava/lang/String;Landroid/bluetooth/BluetoothDevice;Z)V";
			IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_deviceName);
				__args [1] = new JniArgumentValue ((bleDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDevice).Handle);
				__args [2] = new JniArgumentValue (hasDistoService);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
				// Only the device wrapper needs KeepAlive; the string was a copy owned by the
				// local reference deleted just above.
				global::System.GC.KeepAlive (bleDevice);
			}
		}

		static Delegate cb_foundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z;
#pragma warning disable 0169
		static Delegate GetFoundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_ZHandler ()
		{
			if (cb_foundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z == null)
				cb_foundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_FoundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z);
			return cb_foundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z;
		}

		/// <summary>
		/// The bool arrives already converted from jboolean, so only the two object handles need
		/// resolving before the override is called.
		/// </summary>
		static void n_FoundAvailableBluetoothDevice_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName, IntPtr native_bleDevice, bool hasDistoService)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? deviceName = global::Android.Runtime.JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothDevice? bleDevice = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_bleDevice, JniHandleOwnership.DoNotTransfer);
			__this.FoundAvailableBluetoothDevice (deviceName, bleDevice, hasDistoService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hotspot variant of the found-device callbacks: only a name, no address or device object.
		/// </summary>
		[global::Android.Runtime.Register ("foundAvailableHotspotDevice", "(Ljava/lang/String;)V", "GetFoundAvailableHotspotDevice_Ljava_lang_String_Handler")]
		public virtual unsafe void FoundAvailableHotspotDevice (string? deviceName)
		{
			const string __id = "foundAvailableHotspotDevice.(Ljava/lang/String;)V";
			IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		static Delegate cb_foundAvailableHotspotDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFoundAvailableHotspotDevice_Ljava_lang_String_Handler ()
		{
			if (cb_foundAvailableHotspotDevice_Ljava_lang_String_ == null)
				cb_foundAvailableHotspotDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FoundAvailableHotspotDevice_Ljava_lang_String_);
			return cb_foundAvailableHotspotDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed name and calls the override. A zero handle gives a null name.
		/// </summary>
		static void n_FoundAvailableHotspotDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? deviceName = global::Android.Runtime.JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			__this.FoundAvailableHotspotDevice (deviceName);
		}
#pragma warning restore 0169

		static Delegate cb_getisSocketConnected;
#pragma warning disable 0169
		static Delegate GetGetisSocketConnectedHandler ()
		{
			if (cb_getisSocketConnected == null)
				cb_getisSocketConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetisSocketConnected);
			return cb_getisSocketConnected;
		}

		/// <summary>
		/// Returns the override's answer to Java as a jboolean.
		/// </summary>
		static bool n_GetisSocketConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetisSocketConnected ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java for the socket state on every call; the managed side caches nothing, so each
		/// read is a JNI round trip.
		/// </summary>
		[global::Android.Runtime.Register ("getisSocketConnected", "()Z", "GetGetisSocketConnectedHandler")]
		public virtual unsafe bool GetisSocketConnected ()
		{
			const string __id = "getisSocketConnected.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_killConnection;
#pragma warning disable 0169
		static Delegate GetKillConnectionHandler ()
		{
			if (cb_killConnection == null)
				cb_killConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillConnection);
			return cb_killConnection;
		}

		/// <summary>
		/// Forwards Java's killConnection to a managed override on the peer.
		/// </summary>
		static void n_KillConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KillConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java killConnection with no arguments. Any Java exception it throws surfaces
		/// as a managed exception at this call.
		/// </summary>
		[global::Android.Runtime.Register ("killConnection", "()V", "GetKillConnectionHandler")]
		public virtual unsafe void KillConnection ()
		{
			const string __id = "killConnection.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_pauseBluetoothConnection;
#pragma warning disable 0169
		static Delegate GetPauseBluetoothConnectionHandler ()
		{
			if (cb_pauseBluetoothConnection == null)
				cb_pauseBluetoothConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseBluetoothConnection);
			return cb_pauseBluetoothConnection;
		}

		/// <summary>
		/// Forwards Java's pauseBluetoothConnection to the override.
		/// </summary>
		static void n_PauseBluetoothConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseBluetoothConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java's pauseBluetoothConnection. When the runtime type is a subclass, the Java
		/// base body runs non-virtually.
		/// </summary>
		[global::Android.Runtime.Register ("pauseBluetoothConnection", "()V", "GetPauseBluetoothConnectionHandler")]
		public virtual unsafe void PauseBluetoothConnection ()
		{
			const string __id = "pauseBluetoothConnection.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_readAllCharacteristics;
#pragma warning disable 0169
		static Delegate GetReadAllCharacteristicsHandler ()
		{
			if (cb_readAllCharacteristics == null)
				cb_readAllCharacteristics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadAllCharacteristics);
			return cb_readAllCharacteristics;
		}

		/// <summary>
		/// Forwards Java's readAllCharacteristics to the override.
		/// </summary>
		static void n_ReadAllCharacteristics (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadAllCharacteristics ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java's readAllCharacteristics without arguments and ignores any result, since
		/// the Java signature returns void.
		/// </summary>
		[global::Android.Runtime.Register ("readAllCharacteristics", "()V", "GetReadAllCharacteristicsHandler")]
		public virtual unsafe void ReadAllCharacteristics ()
		{
			const string __id = "readAllCharacteristics.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_readModelCharacteristic;
#pragma warning disable 0169
		static Delegate GetReadModelCharacteristicHandler ()
		{
			if (cb_readModelCharacteristic == null)
				cb_readModelCharacteristic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadModelCharacteristic);
			return cb_readModelCharacteristic;
		}

		/// <summary>
		/// Returns the override's boolean to the Java caller.
		/// </summary>
		static bool n_ReadModelCharacteristic (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadModelCharacteristic ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's boolean result from readModelCharacteristic. The ()Z signature maps to
		/// InvokeVirtualBooleanMethod.
		/// </summary>
		[global::Android.Runtime.Register ("readModelCharacteristic", "()Z", "GetReadModelCharacteristicHandler")]
		public virtual unsafe bool ReadModelCharacteristic ()
		{
			const string __id = "readModelCharacteristic.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_registerReceivers_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRegisterReceivers_Landroid_content_Context_Handler ()
		{
			if (cb_registerReceivers_Landroid_content_Context_ == null)
				cb_registerReceivers_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterReceivers_Landroid_content_Context_);
			return cb_registerReceivers_Landroid_content_Context_;
		}

		/// <summary>
		/// A zero context handle from Java yields null here, even though the local is declared
		/// without a nullable marker. An override must therefore accept a null context.
		/// </summary>
		static void n_RegisterReceivers_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.RegisterReceivers (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the context handle to Java's registerReceivers and keeps the wrapper alive for
		/// the call.
		/// </summary>
		[global::Android.Runtime.Register ("registerReceivers", "(Landroid/content/Context;)V", "GetRegisterReceivers_Landroid_content_Context_Handler")]
		public virtual unsafe void RegisterReceivers (global::Android.Content.Context? context)
		{
			const string __id = "registerReceivers.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_sendCommand_Lch_alrinor_sdk_commands_Command_;
#pragma warning disable 0169
		static Delegate GetSendCommand_Lch_alrinor_sdk_commands_Command_Handler ()
		{
			if (cb_sendCommand_Lch_alrinor_sdk_commands_Command_ == null)
				cb_sendCommand_Lch_alrinor_sdk_commands_Command_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendCommand_Lch_alrinor_sdk_commands_Command_);
			return cb_sendCommand_Lch_alrinor_sdk_commands_Command_;
		}

		/// <summary>
		/// Wraps the borrowed command handle; a zero handle gives null despite the non-nullable
		/// declaration.
		/// </summary>
		static void n_SendCommand_Lch_alrinor_sdk_commands_Command_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.Command command = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Command> (native_command, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (command);
		}
#pragma warning restore 0169

		/// <summary>
		/// The one-argument sendCommand. Null is checked and forwarded as Java null even though the
		/// parameter is declared non-nullable.
		/// </summary>
		[global::Android.Runtime.Register ("sendCommand", "(Lch/alrinor/sdk/commands/Command;)V", "GetSendCommand_Lch_alrinor_sdk_commands_Command_Handler")]
		public virtual unsafe void SendCommand (global::CH.Alrinor.Sdk.Commands.Command command)
		{
			const string __id = "sendCommand.(Lch/alrinor/sdk/commands/Command;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		static Delegate cb_sendCommand_Lch_alrinor_sdk_commands_Command_Z;
#pragma warning disable 0169
		/// <summary>
		/// Separate handler for the two-argument Java overload. Each Java signature has its own
		/// delegate, so overriding one C# overload does not redirect the other.
		/// </summary>
		static Delegate GetSendCommand_Lch_alrinor_sdk_commands_Command_ZHandler ()
		{
			if (cb_sendCommand_Lch_alrinor_sdk_commands_Command_Z == null)
				cb_sendCommand_Lch_alrinor_sdk_commands_Command_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SendCommand_Lch_alrinor_sdk_commands_Command_Z);
			return cb_sendCommand_Lch_alrinor_sdk_commands_Command_Z;
		}

		/// <summary>
		/// The trailing bool arrives by value. Only the command handle is wrapped, without taking
		/// ownership.
		/// </summary>
		static void n_SendCommand_Lch_alrinor_sdk_commands_Command_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_command, bool sendDistoComCommand)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.Command command = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Command> (native_command, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (command, sendDistoComCommand);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument sendCommand. It has its own signature key, so it reaches a different Java
		/// method from the one-argument overload above.
		/// </summary>
		[global::Android.Runtime.Register ("sendCommand", "(Lch/alrinor/sdk/commands/Command;Z)V", "GetSendCommand_Lch_alrinor_sdk_commands_Command_ZHandler")]
		public virtual unsafe void SendCommand (global::CH.Alrinor.Sdk.Commands.Command command, bool sendDistoComCommand)
		{
			const string __id = "sendCommand.(Lch/alrinor/sdk/commands/Command;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (sendDistoComCommand);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		static Delegate cb_setConnectionParameters_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetConnectionParameters_arrayLjava_lang_Object_Handler ()
		{
			if (cb_setConnectionParameters_arrayLjava_lang_Object_ == null)
				cb_setConnectionParameters_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectionParameters_arrayLjava_lang_Object_);
			return cb_setConnectionParameters_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// GetArray copies the Java Object[] into a new managed array, or yields null for a null
		/// Java array. After the override runs, CopyArray writes the managed elements back into the
		/// same Java array, so replacements made by the override reach the Java caller. For
		/// example, if the override sets args[0] to a new object, Java sees that object at index 0
		/// once the call returns.
		/// </summary>
		static void n_SetConnectionParameters_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_args)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[]? args = (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.SetConnectionParameters (args);
			if (args != null)
				global::Android.Runtime.JNIEnv.CopyArray (args, native_args);
		}
#pragma warning restore 0169

		/// <summary>
		/// params lets callers list the values inline. NewArray builds a Java Object[] from the
		/// elements' handles, or a zero handle when args is null.
		/// </summary>
		[global::Android.Runtime.Register ("setConnectionParameters", "([Ljava/lang/Object;)V", "GetSetConnectionParameters_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void SetConnectionParameters (params global::Java.Lang.Object[]? args)
		{
			const string __id = "setConnectionParameters.([Ljava/lang/Object;)V";
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back any elements the Java method replaced into the caller's managed
				// array, then releases the local array reference. With a null args there is no
				// Java array to copy or delete.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
				// Keeps the managed array, and through it its element wrappers, reachable until
				// the copy-back has finished.
				global::System.GC.KeepAlive (args);
			}
		}

		static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the borrowed context and calls the override. A zero handle gives null.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the context handle to Java's setContext. This is a Java method call, unlike the
		/// MContext property further down, which writes the field directly.
		/// </summary>
		[global::Android.Runtime.Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetContext (global::Android.Content.Context? context)
		{
			const string __id = "setContext.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_getErrorListener;
#pragma warning disable 0169
		static Delegate GetGetErrorListenerHandler ()
		{
			if (cb_getErrorListener == null)
				cb_getErrorListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorListener);
			return cb_getErrorListener;
		}

		/// <summary>
		/// Reads the possibly overridden ErrorListener and returns a new local reference, or zero
		/// for null, to Java.
		/// </summary>
		static IntPtr n_GetErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ErrorListener);
		}
#pragma warning restore 0169

		static Delegate cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ == null)
				cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_);
			return cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
		}

		/// <summary>
		/// The listener arrives typed as the interface. If Java passes a listener implemented in
		/// Java, the runtime wraps it in an invoker so it can be called from managed code.
		/// </summary>
		static void n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorListener)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Listeners.IErrorListener errorListener = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer);
			__this.ErrorListener = errorListener;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's getErrorListener/setErrorListener pair as one property. The Error event below
		/// writes this same property, so assigning it directly also changes what that event
		/// installed.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Listeners.IErrorListener? ErrorListener {
			[global::Android.Runtime.Register ("getErrorListener", "()Lch/alrinor/sdk/Listeners/ErrorListener;", "GetGetErrorListenerHandler")]
			get {
				const string __id = "getErrorListener.()Lch/alrinor/sdk/Listeners/ErrorListener;";
				try {
					// The result is resolved as the interface type, with TransferLocalRef so that
					// the wrapper owns the returned reference.
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setErrorListener", "(Lch/alrinor/sdk/Listeners/ErrorListener;)V", "GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler")]
			set {
				const string __id = "setErrorListener.(Lch/alrinor/sdk/Listeners/ErrorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Casting to Java.Lang.Object obtains the handle of a listener implemented in
					// managed code, which must derive from Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getIP;
#pragma warning disable 0169
		static Delegate GetGetIPHandler ()
		{
			if (cb_getIP == null)
				cb_getIP = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIP);
			return cb_getIP;
		}

		static IntPtr n_GetIP (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string as a local reference and hands it back to
			// Java; a null IP returns Java null.
			return global::Android.Runtime.JNIEnv.NewString (__this.IP);
		}
#pragma warning restore 0169

		static Delegate cb_setIP_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIP_Ljava_lang_String_Handler ()
		{
			if (cb_setIP_Ljava_lang_String_ == null)
				cb_setIP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIP_Ljava_lang_String_);
			return cb_setIP_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed string and stores it through the possibly overridden IP setter.
		/// </summary>
		static void n_SetIP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ip)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? ip = global::Android.Runtime.JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer);
			__this.IP = ip;
		}
#pragma warning restore 0169

		/// <summary>
		/// Address value as Java's getIP/setIP pair. Each read makes a new managed copy of the Java
		/// string.
		/// </summary>
		public virtual unsafe string? IP {
			[global::Android.Runtime.Register ("getIP", "()Ljava/lang/String;", "GetGetIPHandler")]
			get {
				const string __id = "getIP.()Ljava/lang/String;";
				try {
					// GetString with TransferLocalRef copies the characters and then frees the
					// local reference Java returned.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setIP", "(Ljava/lang/String;)V", "GetSetIP_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIP.(Ljava/lang/String;)V";
				// The new value becomes a local Java string, zero for null, and is deleted in
				// finally once setIP has run.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getSSID;
#pragma warning disable 0169
		static Delegate GetGetSSIDHandler ()
		{
			if (cb_getSSID == null)
				cb_getSSID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSSID);
			return cb_getSSID;
		}

		static IntPtr n_GetSSID (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetIP: a new local string is returned to Java, null for a null
			// SSID.
			return global::Android.Runtime.JNIEnv.NewString (__this.SSID);
		}
#pragma warning restore 0169

		static Delegate cb_setSSID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSSID_Ljava_lang_String_Handler ()
		{
			if (cb_setSSID_Ljava_lang_String_ == null)
				cb_setSSID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSSID_Ljava_lang_String_);
			return cb_setSSID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed SSID string and stores it through the override.
		/// </summary>
		static void n_SetSSID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ssid)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? ssid = global::Android.Runtime.JNIEnv.GetString (native_ssid, JniHandleOwnership.DoNotTransfer);
			__this.SSID = ssid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Network-name value as Java's getSSID/setSSID pair; it is converted both ways exactly
		/// like IP.
		/// </summary>
		public virtual unsafe string? SSID {
			[global::Android.Runtime.Register ("getSSID", "()Ljava/lang/String;", "GetGetSSIDHandler")]
			get {
				const string __id = "getSSID.()Ljava/lang/String;";
				try {
					// The returned Java string is copied and its local reference freed in the same
					// step.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setSSID", "(Ljava/lang/String;)V", "GetSetSSID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSSID.(Ljava/lang/String;)V";
				// The local Java string for the new SSID lives only until setSSID returns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the possibly overridden State, or zero when it is
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the general Java.Lang.Enum, so callers needing a specific enum type must cast
		/// or compare against its constants. There is no setter: writes go through SetState, which
		/// also takes a flag saying whether to notify the listener.
		/// </summary>
		public virtual unsafe global::Java.Lang.Enum? State {
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/Enum;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Ljava/lang/Enum;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Sets the state on the Java side. tellListener is passed through unchanged; whether
		/// anything is notified depends on the Java implementation or on an override.
		/// </summary>
		[global::Android.Runtime.Register ("setState", "(Ljava/lang/Enum;Z)V", "GetSetState_Ljava_lang_Enum_ZHandler")]
		public virtual unsafe void SetState (global::Java.Lang.Enum? state, bool tellListener)
		{
			const string __id = "setState.(Ljava/lang/Enum;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [1] = new JniArgumentValue (tellListener);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (state);
			}
		}

		static Delegate cb_setState_Ljava_lang_Enum_Z;
#pragma warning disable 0169
		static Delegate GetSetState_Ljava_lang_Enum_ZHandler ()
		{
			if (cb_setState_Ljava_lang_Enum_Z == null)
				cb_setState_Ljava_lang_Enum_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetState_Ljava_lang_Enum_Z);
			return cb_setState_Ljava_lang_Enum_Z;
		}

		/// <summary>
		/// Resolves the state handle as Java.Lang.Enum and passes the flag by value to the
		/// override.
		/// </summary>
		static void n_SetState_Ljava_lang_Enum_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_state, bool tellListener)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Enum? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.SetState (state, tellListener);
		}
#pragma warning restore 0169

		static Delegate cb_startBluetoothConnection;
#pragma warning disable 0169
		static Delegate GetStartBluetoothConnectionHandler ()
		{
			if (cb_startBluetoothConnection == null)
				cb_startBluetoothConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartBluetoothConnection);
			return cb_startBluetoothConnection;
		}

		/// <summary>
		/// Forwards Java's startBluetoothConnection to the override.
		/// </summary>
		static void n_StartBluetoothConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartBluetoothConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java's startBluetoothConnection with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("startBluetoothConnection", "()V", "GetStartBluetoothConnectionHandler")]
		public virtual unsafe void StartBluetoothConnection ()
		{
			const string __id = "startBluetoothConnection.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Abstract: each concrete manager decides how discovery is stopped. The Java call arrives
		/// through n_StopDiscovery.
		/// </summary>
		[global::Android.Runtime.Register ("stopDiscovery", "()V", "GetStopDiscoveryHandler")]
		public abstract void StopDiscovery ();

		static Delegate cb_stopDiscovery;
#pragma warning disable 0169
		static Delegate GetStopDiscoveryHandler ()
		{
			if (cb_stopDiscovery == null)
				cb_stopDiscovery = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDiscovery);
			return cb_stopDiscovery;
		}

		/// <summary>
		/// Calls the subclass's StopDiscovery on the resolved peer.
		/// </summary>
		static void n_StopDiscovery (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDiscovery ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract stop for scanning, separate from StopDiscovery; both must be implemented by a
		/// subclass.
		/// </summary>
		[global::Android.Runtime.Register ("stopScan", "()V", "GetStopScanHandler")]
		public abstract void StopScan ();

		static Delegate cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Calls the subclass's StopScan on the resolved peer.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScan ();
		}
#pragma warning restore 0169

		static Delegate cb_unregisterReceivers;
#pragma warning disable 0169
		static Delegate GetUnregisterReceiversHandler ()
		{
			if (cb_unregisterReceivers == null)
				cb_unregisterReceivers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterReceivers);
			return cb_unregisterReceivers;
		}

		/// <summary>
		/// Forwards Java's unregisterReceivers to the override.
		/// </summary>
		static void n_UnregisterReceivers (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterReceivers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java's unregisterReceivers. It takes no context, unlike RegisterReceivers.
		/// </summary>
		[global::Android.Runtime.Register ("unregisterReceivers", "()V", "GetUnregisterReceiversHandler")]
		public virtual unsafe void UnregisterReceivers ()
		{
			const string __id = "unregisterReceivers.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Abstract check on a string argument, returning a boolean to Java through
		/// n_VerifyConnection_Ljava_lang_String_.
		/// </summary>
		[global::Android.Runtime.Register ("verifyConnection", "(Ljava/lang/String;)Z", "GetVerifyConnection_Ljava_lang_String_Handler")]
		public abstract bool VerifyConnection (string? p0);

		static Delegate cb_verifyConnection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetVerifyConnection_Ljava_lang_String_Handler ()
		{
			if (cb_verifyConnection_Ljava_lang_String_ == null)
				cb_verifyConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_VerifyConnection_Ljava_lang_String_);
			return cb_verifyConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed string p0 and returns the override's verdict as a jboolean.
		/// </summary>
		static bool n_VerifyConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.VerifyConnection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the error-listener implementor weakly and is passed by ref to EventHelper. When
		/// the field is empty or its target has been collected, the next add creates and installs a
		/// fresh implementor.
		/// </summary>
		WeakReference weak_implementor___SetErrorListener;

		/// <summary>
		/// Managed event view of ErrorListener. The first add creates an implementor with this
		/// manager as sender and installs it through the ErrorListener setter. Later adds reuse the
		/// live implementor and only extend its Handler delegate.
		/// </summary>
		public event EventHandler<global::CH.Alrinor.Sdk.Listeners.ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::CH.Alrinor.Sdk.Listeners.IErrorListener, global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor> (
						ref weak_implementor___SetErrorListener,
						__CreateIErrorListenerImplementor,
						__v => ErrorListener = __v,
						__h => __h.Handler += value);
			}
			// Removes the handler from the live implementor. Once __IsEmpty reports no handlers
			// left, ErrorListener is set to null on the Java side, so the listener stops receiving
			// callbacks.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CH.Alrinor.Sdk.Listeners.IErrorListener, global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor> (
						ref weak_implementor___SetErrorListener,
						global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor.__IsEmpty,
						__v => ErrorListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory EventHelper calls only when it needs a new implementor. The sender is this
		/// manager, so every Error handler sees it as sender.
		/// </summary>
		global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor (this);
		}

		/// <summary>
		/// Reads and writes the Java field directly rather than calling a Java method, so any Java
		/// setter logic is bypassed. The key is the field name, a dot, then its JNI type signature.
		/// </summary>
		[global::Android.Runtime.Register ("bleReceivedDataListener")]
		public global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IBleReceivedDataListener? BleReceivedDataListener {
			// Wraps the field's value as the interface. A listener implemented in Java comes back
			// as an IBleReceivedDataListenerInvoker.
			get { return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IBleReceivedDataListener> (_members.InstanceFields.GetObjectValue ("bleReceivedDataListener.Lch/alrinor/sdk/connection/BaseConnectionManager$BleReceivedDataListener;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a new local reference to the value, or zero for null.
				// JniObjectReferenceType.Invalid marks it as borrowed for SetValue, and the
				// finally block deletes it after the field write, which holds the object through
				// the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bleReceivedDataListener.Lch/alrinor/sdk/connection/BaseConnectionManager$BleReceivedDataListener;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct field access, like the Bluetooth listener. Assigning null clears the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("connectionListener")]
		public global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IConnectionListener? ConnectionListener {
			// Resolved as IConnectionListener; each read creates a wrapper around a new local
			// reference.
			get { return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IConnectionListener> (_members.InstanceFields.GetObjectValue ("connectionListener.Lch/alrinor/sdk/connection/BaseConnectionManager$ConnectionListener;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The local reference lives only for the field write and is then deleted.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("connectionListener.Lch/alrinor/sdk/connection/BaseConnectionManager$ConnectionListener;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected so that only subclasses touch the raw GATT object stored in the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("currentBluetoothGatt")]
		protected global::Android.Bluetooth.BluetoothGatt? CurrentBluetoothGatt {
			// A null field gives null; otherwise the returned wrapper owns the local reference it
			// was given.
			get { return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGatt> (_members.InstanceFields.GetObjectValue ("currentBluetoothGatt.Landroid/bluetooth/BluetoothGatt;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("currentBluetoothGatt.Landroid/bluetooth/BluetoothGatt;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected view of the Java eventSocket field, writable by subclasses without going
		/// through any Java method.
		/// </summary>
		[global::Android.Runtime.Register ("eventSocket")]
		protected global::Java.Net.Socket? EventSocket {
			get { return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (_members.InstanceFields.GetObjectValue ("eventSocket.Ljava/net/Socket;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Writing null stores Java null in the field; writing a socket stores that
				// socket's object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("eventSocket.Ljava/net/Socket;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Public view of the mContext field. Writing it skips whatever SetContext does on the Java
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("mContext")]
		public global::Android.Content.Context? MContext {
			get { return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The local reference is deleted once the field holds the context.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mContext.Landroid/content/Context;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java scanDevicesListener field; nothing is notified when it
		/// changes.
		/// </summary>
		[global::Android.Runtime.Register ("scanDevicesListener")]
		public global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener? ScanDevicesListener {
			get { return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener> (_members.InstanceFields.GetObjectValue ("scanDevicesListener.Lch/alrinor/sdk/connection/BaseConnectionManager$ScanDevicesListener;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A managed listener must derive from Java.Lang.Object for its handle to be stored
				// here.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("scanDevicesListener.Lch/alrinor/sdk/connection/BaseConnectionManager$ScanDevicesListener;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Protected raw access to the main socket field, separate from EventSocket.
		/// </summary>
		[global::Android.Runtime.Register ("socket")]
		protected global::Java.Net.Socket? Socket {
			get { return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (_members.InstanceFields.GetObjectValue ("socket.Ljava/net/Socket;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Deleting the local reference afterwards does not affect the field, which keeps
				// its own reference to the socket.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("socket.Ljava/net/Socket;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java wifiReceivedDataListener field.
		/// </summary>
		[global::Android.Runtime.Register ("wifiReceivedDataListener")]
		public global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener? WifiReceivedDataListener {
			get { return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener> (_members.InstanceFields.GetObjectValue ("wifiReceivedDataListener.Lch/alrinor/sdk/connection/BaseConnectionManager$WifiReceivedDataListener;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Same store pattern as the other fields: new local reference, field write,
				// delete.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("wifiReceivedDataListener.Lch/alrinor/sdk/connection/BaseConnectionManager$WifiReceivedDataListener;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Peer-member table for the Java class. Every method and field key above is resolved and
		/// cached through it, so it must name the same Java class as the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BaseConnectionManager", typeof (BaseConnectionManager));

		/// <summary>
		/// The JNI class handle for the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, which it uses for the virtual and
		/// non-virtual dispatch decisions in the calls above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this level's Java class to the runtime's dispatch logic.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this managed type to the runtime's dispatch logic.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. transfer says whether the wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected BaseConnectionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
		{
		}

		/// <summary>
		/// Wraps a Java object that implements BleReceivedDataListener, so managed code can call it
		/// through the interface, for example when the listener field holds a listener written in
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$BleReceivedDataListener", DoNotGenerateAcw=true)]
		internal class IBleReceivedDataListenerInvoker : global::Java.Lang.Object, IBleReceivedDataListener {
			/// <summary>
			/// Global reference to the object's concrete Java class. Method IDs are looked up on
			/// this class, not on the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's own class handle, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer if there is one; otherwise the runtime creates a
			/// wrapper of the right type.
			/// </summary>
			public static IBleReceivedDataListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBleReceivedDataListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// the listener interface raises InvalidCastException naming both types, instead of
			/// failing later at a method call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.connection.BaseConnectionManager.BleReceivedDataListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once and zeroes the field, so a second Dispose
			/// does not delete it again. The base class then releases the object itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global reference that
			/// lasts as long as this invoker, and deletes the local one at once.
			/// </summary>
			public IBleReceivedDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's Register attribute, together with this invoker's
			/// type and assembly. That is how Java calls to a managed implementation of the
			/// interface find this handler.
			/// </summary>
			static Delegate GetOnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
			{
				if (cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
					cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
				return cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
			}

			/// <summary>
			/// Resolves the receiver as the interface and both arguments as borrowed handles;
			/// either argument may be null. The null-forgiving mark assumes the receiver always
			/// resolves.
			/// </summary>
			static void n_OnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IBleReceivedDataListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IBleReceivedDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CH.Alrinor.Sdk.Commands.ReceivedData? p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnBleDataReceived (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker, because it belongs to this object's concrete class.
			/// </summary>
			IntPtr id_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
			/// <summary>
			/// Looks up onBleDataReceived on first use, then calls it with the two argument
			/// handles. JValue takes each object's handle, zero for null.
			/// </summary>
			public unsafe void OnBleDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1)
			{
				if (id_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == IntPtr.Zero)
					id_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNIEnv.GetMethodID (class_ref, "onBleDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_, __args);
			}

			/// <summary>
			/// Peer-member table for the listener interface; java_class_ref reads its handle.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BaseConnectionManager$BleReceivedDataListener", typeof (IBleReceivedDataListenerInvoker));
		}

		/// <summary>
		/// Managed face of the Java listener interface. The Register attribute names the invoker
		/// that wraps Java implementations of it.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$BleReceivedDataListener", "", "CH.Alrinor.Sdk.Connection.BaseConnectionManager/IBleReceivedDataListenerInvoker")]
		public interface IBleReceivedDataListener : IJavaObject {

			/// <summary>
			/// Both arguments are nullable. p0 carries the received data and p1 an error object,
			/// judging by their types.
			/// </summary>
			[global::Android.Runtime.Register ("onBleDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IBleReceivedDataListenerInvoker, GallaVex.Droid")]
			void OnBleDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1);

		}

		/// <summary>
		/// A Java class with this registered name is created for it, so Java holds a real listener
		/// object whose callbacks come back to this managed class.
		/// </summary>
		[global::Android.Runtime.Register ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_BleReceivedDataListenerImplementor")]
		internal sealed class IBleReceivedDataListenerImplementor : global::Java.Lang.Object, IBleReceivedDataListener {

			/// <summary>
			/// Object reported as the sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java object, and FinishCreateInstance runs its
			/// no-argument Java constructor once this wrapper already owns the handle. A callback
			/// during construction can therefore find its managed peer.
			/// </summary>
			public IBleReceivedDataListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_BleReceivedDataListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public multicast field; null means no handler is attached.
			/// </summary>
			public global::System.EventHandler<BleReceivedDataEventArgs> Handler;

			#pragma warning disable 0169

			/// <summary>
			/// Copies Handler to a local before the null check, so a handler removed on another
			/// thread between check and call cannot cause a null invocation.
			/// </summary>
			public void OnBleDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1)
			{
				global::System.EventHandler<BleReceivedDataEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new BleReceivedDataEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no handler remains, the condition an event remover checks before detaching
			/// this implementor.
			/// </summary>
			internal static bool __IsEmpty (IBleReceivedDataListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169
		}


		/// <summary>
		/// Carries the two callback arguments unchanged; P0 and P1 follow the Java parameter order.
		/// </summary>
		public class BleReceivedDataEventArgs : global::System.EventArgs {

			public BleReceivedDataEventArgs (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::CH.Alrinor.Sdk.Commands.ReceivedData? p0;
			public global::CH.Alrinor.Sdk.Commands.ReceivedData? P0 {
				get { return p0; }
			}

			global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1;
			public global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Invoker for Java implementations of ConnectionListener, built like the Bluetooth data
		/// invoker: validate, pin the class globally, look up method IDs lazily.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$ConnectionListener", DoNotGenerateAcw=true)]
		internal class IConnectionListenerInvoker : global::Java.Lang.Object, IConnectionListener {
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IConnectionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IConnectionListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects any handle whose object is not a ConnectionListener, before the base
			/// constructor stores it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.connection.BaseConnectionManager.ConnectionListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference once, then lets the base release the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The class reference is kept as a global reference, because a local one would become
			/// invalid when this JNI frame ends.
			/// </summary>
			public IConnectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
#pragma warning disable 0169
			static Delegate GetOnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler ()
			{
				if (cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ == null)
					cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_);
				return cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
			}

			/// <summary>
			/// Java-to-managed path for onConnected: the manager argument is wrapped without taking
			/// ownership and may be null.
			/// </summary>
			static void n_OnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IConnectionListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConnected (p0);
			}
#pragma warning restore 0169

			IntPtr id_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
			/// <summary>
			/// Calls the Java listener's onConnected. The method ID is looked up once per invoker
			/// and reused.
			/// </summary>
			public unsafe void OnConnected (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0)
			{
				if (id_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ == IntPtr.Zero)
					id_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ = JNIEnv.GetMethodID (class_ref, "onConnected", "(Lch/alrinor/sdk/connection/BaseConnectionManager;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_, __args);
			}

			static Delegate cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
#pragma warning disable 0169
			static Delegate GetOnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler ()
			{
				if (cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ == null)
					cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_);
				return cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
			}

			/// <summary>
			/// Same as the connected path, but calls OnDisconnected.
			/// </summary>
			static void n_OnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IConnectionListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDisconnected (p0);
			}
#pragma warning restore 0169

			IntPtr id_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
			/// <summary>
			/// Calls the Java listener's onDisconnected with the manager handle, zero for null.
			/// </summary>
			public unsafe void OnDisconnected (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0)
			{
				if (id_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ == IntPtr.Zero)
					id_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ = JNIEnv.GetMethodID (class_ref, "onDisconnected", "(Lch/alrinor/sdk/connection/BaseConnectionManager;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BaseConnectionManager$ConnectionListener", typeof (IConnectionListenerInvoker));
		}

		/// <summary>
		/// Two callbacks, each receiving the manager that raised it.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$ConnectionListener", "", "CH.Alrinor.Sdk.Connection.BaseConnectionManager/IConnectionListenerInvoker")]
		public interface IConnectionListener : IJavaObject {

			[global::Android.Runtime.Register ("onConnected", "(Lch/alrinor/sdk/connection/BaseConnectionManager;)V", "GetOnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IConnectionListenerInvoker, GallaVex.Droid")]
			void OnConnected (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0);

			[global::Android.Runtime.Register ("onDisconnected", "(Lch/alrinor/sdk/connection/BaseConnectionManager;)V", "GetOnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IConnectionListenerInvoker, GallaVex.Droid")]
			void OnDisconnected (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0);
		}

		/// <summary>
		/// Java-visible listener that turns each callback into a managed event invocation with a
		/// fixed sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_ConnectionListenerImplementor")]
		internal sealed class IConnectionListenerImplementor : global::Java.Lang.Object, IConnectionListener {

			object sender;

			public IConnectionListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_ConnectionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// One handler field per callback, so connected and disconnected subscribers are kept
			/// apart.
			/// </summary>
			public global::System.EventHandler<ConnectedEventArgs> OnConnectedHandler;
			public global::System.EventHandler<DisconnectedEventArgs> OnDisconnectedHandler;

			#pragma warning disable 0169

			/// <summary>
			/// Copies the handler to a local, checks it, then invokes it with new event args built
			/// from the callback argument.
			/// </summary>
			public void OnConnected (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0)
			{
				global::System.EventHandler<ConnectedEventArgs>? __h = OnConnectedHandler;
				if (__h != null)
					__h (sender, new ConnectedEventArgs (p0));
			}

			public void OnDisconnected (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0)
			{
				global::System.EventHandler<DisconnectedEventArgs>? __h = OnDisconnectedHandler;
				if (__h != null)
					__h (sender, new DisconnectedEventArgs (p0));
			}

			/// <summary>
			/// Empty only when both handler fields are null; one remaining subscriber keeps the
			/// implementor in use.
			/// </summary>
			internal static bool __IsEmpty (IConnectionListenerImplementor value)
			{
				return value.OnConnectedHandler == null && value.OnDisconnectedHandler == null;
			}
#pragma warning restore 0169
		}


		/// <summary>
		/// Holds the manager passed to onConnected; it may be null.
		/// </summary>
		public class ConnectedEventArgs : global::System.EventArgs {

			public ConnectedEventArgs (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0)
			{
				this.p0 = p0;
			}

			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0;
			public global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the manager passed to onDisconnected; it may be null.
		/// </summary>
		public class DisconnectedEventArgs : global::System.EventArgs {

			public DisconnectedEventArgs (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0)
			{
				this.p0 = p0;
			}

			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? p0;
			public global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Wraps the Java enum ConnectionState. Its three constants are read as Java static fields,
		/// and the class has no managed values of its own.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$ConnectionState", DoNotGenerateAcw=true)]
		public sealed class ConnectionState : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("connected")]
			public static global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState Connected {
				get {
					// Each read fetches the static field again through JNI and wraps the returned
					// reference, so cache the result in a local when reading it in a loop.
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState> (_members.StaticFields.GetObjectValue ("connected.Lch/alrinor/sdk/connection/BaseConnectionManager$ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("connecting")]
			public static global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState Connecting {
				get {
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState> (_members.StaticFields.GetObjectValue ("connecting.Lch/alrinor/sdk/connection/BaseConnectionManager$ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("disconnected")]
			public static global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState Disconnected {
				get {
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState> (_members.StaticFields.GetObjectValue ("disconnected.Lch/alrinor/sdk/connection/BaseConnectionManager$ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Peer-member table for the enum class, used by the static field and method keys.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BaseConnectionManager$ConnectionState", typeof (ConnectionState));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates instances, by wrapping existing Java constants.
			/// </summary>
			internal ConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (
					javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up a constant by name through Java. The result is typed as Java.Lang.Enum, so
			/// a cast is needed to get a ConnectionState.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Ljava/lang/Enum;";
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call, so there is no receiver; the name string is deleted in finally.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Calls Java's values() and copies the returned array into a new managed array, which
			/// the caller may change freely.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lch/alrinor/sdk/connection/BaseConnectionManager$ConnectionState;", "")]
			public static unsafe global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState[] Values ()
			{
				const string __id = "values.()[Lch/alrinor/sdk/connection/BaseConnectionManager$ConnectionState;";
				try {
					return (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.ConnectionState));
				} finally {
				}
			}

		}

		/// <summary>
		/// Invoker for Java implementations of ScanDevicesListener. Its string arguments need extra
		/// handling that the other invokers lack.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$ScanDevicesListener", DoNotGenerateAcw=true)]
		internal class IScanDevicesListenerInvoker : global::Java.Lang.Object, IScanDevicesListener {
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IScanDevicesListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IScanDevicesListener> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the interface class and names both types in the
			/// InvalidCastException it throws.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.connection.BaseConnectionManager.ScanDevicesListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Holds the concrete class globally, so method IDs stay valid for the invoker's
			/// lifetime.
			/// </summary>
			public IScanDevicesListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnApDeviceFound_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnApDeviceFound_Ljava_lang_String_Ljava_lang_String_);
				return cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies both borrowed strings, in parameter order, before calling the managed
			/// implementation.
			/// </summary>
			static void n_OnApDeviceFound_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnApDeviceFound (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Builds two local Java strings, zero for null, passes them to onApDeviceFound, and
			/// deletes them after the call returns.
			/// </summary>
			public unsafe void OnApDeviceFound (string? p0, string? p1)
			{
				if (id_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onApDeviceFound", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z;
#pragma warning disable 0169
			static Delegate GetOnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_ZHandler ()
			{
				if (cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z == null)
					cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z);
				return cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z;
			}

			/// <summary>
			/// Converts the name, wraps the device, and passes the bool by value to the managed
			/// implementation.
			/// </summary>
			static void n_OnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Bluetooth.BluetoothDevice? p1 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnBluetoothDeviceFound (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z;
			/// <summary>
			/// Only the name needs a new local reference. The device is passed by its existing
			/// handle through JValue, and the bool by value.
			/// </summary>
			public unsafe void OnBluetoothDeviceFound (string? p0, global::Android.Bluetooth.BluetoothDevice? p1, bool p2)
			{
				if (id_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z == IntPtr.Zero)
					id_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z = JNIEnv.GetMethodID (class_ref, "onBluetoothDeviceFound", "(Ljava/lang/String;Landroid/bluetooth/BluetoothDevice;Z)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onHotspotDeviceFound_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnHotspotDeviceFound_Ljava_lang_String_Handler ()
			{
				if (cb_onHotspotDeviceFound_Ljava_lang_String_ == null)
					cb_onHotspotDeviceFound_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHotspotDeviceFound_Ljava_lang_String_);
				return cb_onHotspotDeviceFound_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the borrowed name and calls OnHotspotDeviceFound.
			/// </summary>
			static void n_OnHotspotDeviceFound_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnHotspotDeviceFound (p0);
			}
#pragma warning restore 0169

			IntPtr id_onHotspotDeviceFound_Ljava_lang_String_;
			/// <summary>
			/// One local string is made for the call and then deleted.
			/// </summary>
			public unsafe void OnHotspotDeviceFound (string? p0)
			{
				if (id_onHotspotDeviceFound_Ljava_lang_String_ == IntPtr.Zero)
					id_onHotspotDeviceFound_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onHotspotDeviceFound", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onHotspotDeviceFound_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BaseConnectionManager$ScanDevicesListener", typeof (IScanDevicesListenerInvoker));
		}

		/// <summary>
		/// Three callbacks: an access-point find with two strings, a Bluetooth find with a name, a
		/// device and a flag, and a hotspot find with a name.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$ScanDevicesListener", "", "CH.Alrinor.Sdk.Connection.BaseConnectionManager/IScanDevicesListenerInvoker")]
		public interface IScanDevicesListener : IJavaObject {

			[global::Android.Runtime.Register ("onApDeviceFound", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnApDeviceFound_Ljava_lang_String_Ljava_lang_String_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IScanDevicesListenerInvoker, GallaVex.Droid")]
			void OnApDeviceFound (string? p0, string? p1);

			[global::Android.Runtime.Register ("onBluetoothDeviceFound", "(Ljava/lang/String;Landroid/bluetooth/BluetoothDevice;Z)V", "GetOnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_ZHandler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IScanDevicesListenerInvoker, GallaVex.Droid")]
			void OnBluetoothDeviceFound (string? p0, global::Android.Bluetooth.BluetoothDevice? p1, bool p2);

			[global::Android.Runtime.Register ("onHotspotDeviceFound", "(Ljava/lang/String;)V", "GetOnHotspotDeviceFound_Ljava_lang_String_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IScanDevicesListenerInvoker, GallaVex.Droid")]
			void OnHotspotDeviceFound (string? p0);

		}

		/// <summary>
		/// Java-visible scan listener that raises a separate managed event for each kind of find.
		/// </summary>
		[global::Android.Runtime.Register ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_ScanDevicesListenerImplementor")]
		internal sealed class IScanDevicesListenerImplementor : global::Java.Lang.Object, IScanDevicesListener {

			object sender;

			public IScanDevicesListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_ScanDevicesListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// One handler field per callback kind; each may be null independently.
			/// </summary>
			public global::System.EventHandler<ApDeviceFoundEventArgs> OnApDeviceFoundHandler;
			public global::System.EventHandler<BluetoothDeviceFoundEventArgs> OnBluetoothDeviceFoundHandler;
			public global::System.EventHandler<HotspotDeviceFoundEventArgs> OnHotspotDeviceFoundHandler;

			#pragma warning disable 0169

			public void OnApDeviceFound (string? p0, string? p1)
			{
				global::System.EventHandler<ApDeviceFoundEventArgs>? __h = OnApDeviceFoundHandler;
				if (__h != null)
					__h (sender, new ApDeviceFoundEventArgs (p0, p1));
			}

			/// <summary>
			/// Wraps the name, the device and the flag in event args and invokes the copied
			/// handler, if any.
			/// </summary>
			public void OnBluetoothDeviceFound (string? p0, global::Android.Bluetooth.BluetoothDevice? p1, bool p2)
			{
				global::System.EventHandler<BluetoothDeviceFoundEventArgs>? __h = OnBluetoothDeviceFoundHandler;
				if (__h != null)
					__h (sender, new BluetoothDeviceFoundEventArgs (p0, p1, p2));
			}

			public void OnHotspotDeviceFound (string? p0)
			{
				global::System.EventHandler<HotspotDeviceFoundEventArgs>? __h = OnHotspotDeviceFoundHandler;
				if (__h != null)
					__h (sender, new HotspotDeviceFoundEventArgs (p0));
			}

			/// <summary>
			/// Empty only when none of the three handler fields has a subscriber.
			/// </summary>
			internal static bool __IsEmpty (IScanDevicesListenerImplementor value)
			{
				return value.OnApDeviceFoundHandler == null && value.OnBluetoothDeviceFoundHandler == null && value.OnHotspotDeviceFoundHandler == null;
			}
#pragma warning restore 0169
		}


		/// <summary>
		/// P0 and P1 are the two strings of onApDeviceFound, in Java parameter order.
		/// </summary>
		public class ApDeviceFoundEventArgs : global::System.EventArgs {

			public ApDeviceFoundEventArgs (string? p0, string? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			string? p0;
			public string? P0 {
				get { return p0; }
			}

			string? p1;
			public string? P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// P0 is the name, P1 the Bluetooth device object, and P2 the boolean flag, all as
		/// received.
		/// </summary>
		public class BluetoothDeviceFoundEventArgs : global::System.EventArgs {

			public BluetoothDeviceFoundEventArgs (string? p0, global::Android.Bluetooth.BluetoothDevice? p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			string? p0;
			public string? P0 {
				get { return p0; }
			}

			global::Android.Bluetooth.BluetoothDevice? p1;
			public global::Android.Bluetooth.BluetoothDevice? P1 {
				get { return p1; }
			}

			bool p2;
			public bool P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Carries only the name from the hotspot callback.
		/// </summary>
		public class HotspotDeviceFoundEventArgs : global::System.EventArgs {

			public HotspotDeviceFoundEventArgs (string? p0)
			{
				this.p0 = p0;
			}

			string? p0;
			public string? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Invoker for Java implementations of WifiReceivedDataListener, which has three data
		/// callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$WifiReceivedDataListener", DoNotGenerateAcw=true)]
		internal class IWifiReceivedDataListenerInvoker : global::Java.Lang.Object, IWifiReceivedDataListener {
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IWifiReceivedDataListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWifiReceivedDataListener> (handle, transfer);
			}

			/// <summary>
			/// Ensures the object implements the Wi-Fi data listener before wrapping it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.connection.BaseConnectionManager.WifiReceivedDataListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the concrete class to a global reference once per invoker.
			/// </summary>
			public IWifiReceivedDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
#pragma warning disable 0169
			static Delegate GetOnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler ()
			{
				if (cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == null)
					cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_);
				return cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
			}

			/// <summary>
			/// Wraps the borrowed data handle, which may be null, and calls OnEventDataReceived.
			/// </summary>
			static void n_OnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CH.Alrinor.Sdk.Commands.ReceivedData? p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEventDataReceived (p0);
			}
#pragma warning restore 0169

			IntPtr id_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
			/// <summary>
			/// Method ID looked up lazily on the concrete class; the data object is passed by its
			/// handle.
			/// </summary>
			public unsafe void OnEventDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0)
			{
				if (id_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == IntPtr.Zero)
					id_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNIEnv.GetMethodID (class_ref, "onEventDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_, __args);
			}

			static Delegate cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
#pragma warning disable 0169
			static Delegate GetOnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler ()
			{
				if (cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == null)
					cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_);
				return cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
			}

			/// <summary>
			/// Same as the event path, but calls OnLiveImageDataReceived.
			/// </summary>
			static void n_OnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CH.Alrinor.Sdk.Commands.ReceivedData? p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnLiveImageDataReceived (p0);
			}
#pragma warning restore 0169

			IntPtr id_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
			/// <summary>
			/// Calls Java's onLiveImageDataReceived with one data handle.
			/// </summary>
			public unsafe void OnLiveImageDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0)
			{
				if (id_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == IntPtr.Zero)
					id_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNIEnv.GetMethodID (class_ref, "onLiveImageDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_, __args);
			}

			static Delegate cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
			static Delegate GetOnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
			{
				if (cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
					cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
				return cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
			}

			/// <summary>
			/// Wraps the data and error handles without taking ownership, then calls
			/// OnResponseReceived.
			/// </summary>
			static void n_OnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IWifiReceivedDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CH.Alrinor.Sdk.Commands.ReceivedData? p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnResponseReceived (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
			/// <summary>
			/// The only Wi-Fi callback that also carries an error object, passed as the second
			/// argument.
			/// </summary>
			public unsafe void OnResponseReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1)
			{
				if (id_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == IntPtr.Zero)
					id_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNIEnv.GetMethodID (class_ref, "onResponseReceived", "(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/BaseConnectionManager$WifiReceivedDataListener", typeof (IWifiReceivedDataListenerInvoker));
		}

		/// <summary>
		/// Three separate callbacks for event data, live-image data and command responses.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/connection/BaseConnectionManager$WifiReceivedDataListener", "", "CH.Alrinor.Sdk.Connection.BaseConnectionManager/IWifiReceivedDataListenerInvoker")]
		public interface IWifiReceivedDataListener : IJavaObject {

			[global::Android.Runtime.Register ("onEventDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V", "GetOnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IWifiReceivedDataListenerInvoker, GallaVex.Droid")]
			void OnEventDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0);

			[global::Android.Runtime.Register ("onLiveImageDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V", "GetOnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IWifiReceivedDataListenerInvoker, GallaVex.Droid")]
			void OnLiveImageDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0);

			[global::Android.Runtime.Register ("onResponseReceived", "(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler:CH.Alrinor.Sdk.Connection.BaseConnectionManager/IWifiReceivedDataListenerInvoker, GallaVex.Droid")]
			void OnResponseReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1);

		}

		/// <summary>
		/// Java-visible Wi-Fi data listener that forwards each callback to its own managed handler
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_WifiReceivedDataListenerImplementor")]
		internal sealed class IWifiReceivedDataListenerImplementor : global::Java.Lang.Object, IWifiReceivedDataListener {

			object sender;

			public IWifiReceivedDataListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/connection/BaseConnectionManager_WifiReceivedDataListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Three handler fields, one per callback; subscribing to one does not enable the
			/// others.
			/// </summary>
			public global::System.EventHandler<EventDataReceivedEventArgs> OnEventDataReceivedHandler;
			public global::System.EventHandler<LiveImageDataReceivedEventArgs> OnLiveImageDataReceivedHandler;
			public global::System.EventHandler<ResponseReceivedEventArgs> OnResponseReceivedHandler;

			#pragma warning disable 0169

			public void OnEventDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0)
			{
				global::System.EventHandler<EventDataReceivedEventArgs>? __h = OnEventDataReceivedHandler;
				if (__h != null)
					__h (sender, new EventDataReceivedEventArgs (p0));
			}

			public void OnLiveImageDataReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0)
			{
				global::System.EventHandler<LiveImageDataReceivedEventArgs>? __h = OnLiveImageDataReceivedHandler;
				if (__h != null)
					__h (sender, new LiveImageDataReceivedEventArgs (p0));
			}

			/// <summary>
			/// Builds args from both values and invokes the copied response handler, if one is set.
			/// </summary>
			public void OnResponseReceived (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1)
			{
				global::System.EventHandler<ResponseReceivedEventArgs>? __h = OnResponseReceivedHandler;
				if (__h != null)
					__h (sender, new ResponseReceivedEventArgs (p0, p1));
			}

			/// <summary>
			/// True only when all three handler fields are null.
			/// </summary>
			internal static bool __IsEmpty (IWifiReceivedDataListenerImplementor value)
			{
				return value.OnEventDataReceivedHandler == null && value.OnLiveImageDataReceivedHandler == null && value.OnResponseReceivedHandler == null;
			}
#pragma warning restore 0169
		}


		/// <summary>
		/// Holds the data object from onEventDataReceived.
		/// </summary>
		public class EventDataReceivedEventArgs : global::System.EventArgs {

			public EventDataReceivedEventArgs (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0)
			{
				this.p0 = p0;
			}

			global::CH.Alrinor.Sdk.Commands.ReceivedData? p0;
			public global::CH.Alrinor.Sdk.Commands.ReceivedData? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the data object from onLiveImageDataReceived.
		/// </summary>
		public class LiveImageDataReceivedEventArgs : global::System.EventArgs {

			public LiveImageDataReceivedEventArgs (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0)
			{
				this.p0 = p0;
			}

			global::CH.Alrinor.Sdk.Commands.ReceivedData? p0;
			public global::CH.Alrinor.Sdk.Commands.ReceivedData? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the response data and the error object from onResponseReceived; either may be
		/// null.
		/// </summary>
		public class ResponseReceivedEventArgs : global::System.EventArgs {

			public ResponseReceivedEventArgs (global::CH.Alrinor.Sdk.Commands.ReceivedData? p0, global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::CH.Alrinor.Sdk.Commands.ReceivedData? p0;
			public global::CH.Alrinor.Sdk.Commands.ReceivedData? P0 {
				get { return p0; }
			}

			global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? p1;
			public global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? P1 {
				get { return p1; }
			}
		}
	}
}
