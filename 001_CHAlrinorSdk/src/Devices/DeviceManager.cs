/*
 * Exposes the SDK's Java `DeviceManager` to C# through JNI. Managed calls to its members find the
 * matching Java method by name and signature and run it on the wrapped Java object. Calls that
 * come from Java arrive at static `n_*` methods, which map the Java `this` to its managed peer and
 * call the same virtual member, so C# overrides run in both directions. Found devices and errors
 * reach C# handlers through the `FoundAvailableDevice` and `Error` events. These events install a
 * Java-side implementor object through the same property setters that
 * `FoundAvailableDeviceListener` and `ErrorListener` use. `GetInstance` is the only public way
 * shown to obtain a `DeviceManager`.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Bluetooth;
using Android.Content;
using Java.Interop;

using CH.Alrinor.Sdk.Connection;
using CH.Alrinor.Sdk.ErrorHandling;
using CH.Alrinor.Sdk.Listeners;

namespace CH.Alrinor.Sdk.Devices {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Devices/DeviceManager", DoNotGenerateAcw=true)]
	public class DeviceManager : global::Java.Lang.Object, global::CH.Alrinor.Sdk.Listeners.IErrorListener, global::CH.Alrinor.Sdk.Connection.BaseConnectionManager.IScanDevicesListener {
		// Metadata.xml XPath interface reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/interface[@name='FoundAvailableDeviceListener']"
		[Register ("ch/alrinor/sdk/Devices/DeviceManager$FoundAvailableDeviceListener", "", "CH.Alrinor.Sdk.Devices.DeviceManager/IFoundAvailableDeviceListenerInvoker")]
		public interface IFoundAvailableDeviceListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/interface[@name='FoundAvailableDeviceListener']/method[@name='onAvailableDeviceFound' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Devices.Device']]"
			[Register ("onAvailableDeviceFound", "(Lch/alrinor/sdk/Devices/Device;)V", "GetOnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_Handler:CH.Alrinor.Sdk.Devices.DeviceManager/IFoundAvailableDeviceListenerInvoker, GallaVex.Droid")]
			void OnAvailableDeviceFound (global::CH.Alrinor.Sdk.Devices.Device p0);

		}

		/// <summary>
		/// Wraps a Java object that implements `FoundAvailableDeviceListener` when such an object
		/// crosses into C# and no managed class already stands for it. `OnAvailableDeviceFound` on
		/// this wrapper calls the Java implementation, looked up on the object's own runtime class.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Devices/DeviceManager$FoundAvailableDeviceListener", DoNotGenerateAcw=true)]
		internal class IFoundAvailableDeviceListenerInvoker : global::Java.Lang.Object, IFoundAvailableDeviceListener {
			/// <summary>
			/// Registers the Java interface name with this wrapper type. `java_class_ref` uses it
			/// for the instance check in `Validate`.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/DeviceManager$FoundAvailableDeviceListener", typeof (IFoundAvailableDeviceListenerInvoker));

			/// <summary>
			/// Handle of the Java interface class, not of the wrapped object's class. `Validate`
			/// needs it to test whether a handle implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the runtime the member table built from the interface name above.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the wrapped object's concrete class (`class_ref`) rather than the interface.
			/// Calls made through the runtime therefore dispatch against the real implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. The constructor sets it and
			/// `Dispose` releases it. `IntPtr.Zero` means none is held.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base `GetObject` so callers get an `IFoundAvailableDeviceListener`. It
			/// reuses an existing managed peer for the handle when the runtime has one.
			/// </summary>
			public static new IFoundAvailableDeviceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFoundAvailableDeviceListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, because it is evaluated as the argument to
			/// `base(...)`. A handle whose object does not implement the interface therefore throws
			/// `InvalidCastException` before any wrapper is set up. The message names both the
			/// actual Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.Devices.DeviceManager.FoundAvailableDeviceListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. The field is zeroed
			/// afterwards, so a second `Dispose` skips `DeleteGlobalRef` and does not free the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// `Handle` is valid inside the body only because `Validate` and the base constructor
			/// have already run with the given ownership transfer.
			/// </summary>
			public IFoundAvailableDeviceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` returns a local reference, which stops being valid when the
				// current native frame ends. It is promoted to a global reference for the
				// wrapper's lifetime, and the local one is freed at once so it does not occupy a
				// local-reference slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate shared by all wrappers. Creating it once and holding it in a static
			/// field keeps it reachable for as long as Java may call through it.
			/// </summary>
			static Delegate cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_;
			/// <summary>
			/// Java method ID for `onAvailableDeviceFound` on this wrapper's class. It starts as
			/// `IntPtr.Zero` and is resolved on first use, once per wrapper instance.
			/// </summary>
			IntPtr id_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's `Register` attribute as the connector that the runtime asks
			/// for the native callback. The first call builds the delegate and later calls return
			/// the same one.
			/// </summary>
			static Delegate GetOnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_Handler ()
			{
				if (cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ == null)
					cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_);
				return cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_;
			}

			/// <summary>
			/// Entry point when Java calls `onAvailableDeviceFound` on an object whose managed side
			/// implements the interface. Neither reference is owned here (`DoNotTransfer`), so the
			/// Java caller keeps ownership of both.
			/// </summary>
			static void n_OnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IFoundAvailableDeviceListener __this = global::Java.Lang.Object.GetObject<IFoundAvailableDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java device becomes a null `p0`. The `!` only silences the nullable
				// warning, so implementations can still receive null.
				global::CH.Alrinor.Sdk.Devices.Device? p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAvailableDeviceFound (p0!);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls the Java implementation directly through JNI. The wrapped object's own class
			/// decides which method body runs.
			/// </summary>
			public unsafe void OnAvailableDeviceFound (global::CH.Alrinor.Sdk.Devices.Device p0)
			{
				// The lookup uses `class_ref` and the exact JNI signature, so the ID matches the
				// wrapped object's class. A name or signature that differs from the Java
				// declaration fails here at the first call.
				if (id_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ == IntPtr.Zero)
					id_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ = JNIEnv.GetMethodID (class_ref, "onAvailableDeviceFound", "(Lch/alrinor/sdk/Devices/Device;)V");
				JValue* __args = stackalloc JValue [1];
				// A null device is passed to Java as a null reference instead of being
				// dereferenced. Any non-null device must be a `Java.Lang.Object` for the cast to
				// succeed.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_, __args);
			}
		}

		/// <summary>
		/// Carries the found device to handlers of the `FoundAvailableDevice` event. `P0` holds
		/// exactly the device that Java reported, which may be null.
		/// </summary>
		public class FoundAvailableDeviceEventArgs : global::System.EventArgs {
			public FoundAvailableDeviceEventArgs (global::CH.Alrinor.Sdk.Devices.Device p0)
			{
				this.p0 = p0;
			}

			global::CH.Alrinor.Sdk.Devices.Device p0;
			public global::CH.Alrinor.Sdk.Devices.Device P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed half of a Java class registered under this name. Java code that invokes the
		/// listener reaches `OnAvailableDeviceFound` here, which turns each callback into a C#
		/// event raise.
		/// </summary>
		[global::Android.Runtime.Register ("mono/ch/alrinor/sdk/Devices/DeviceManager_FoundAvailableDeviceListenerImplementor")]
		internal sealed class IFoundAvailableDeviceListenerImplementor : global::Java.Lang.Object, IFoundAvailableDeviceListener {
			/// <summary>
			/// The object that handlers see as `sender`.
			/// `__CreateIFoundAvailableDeviceListenerImplementor` passes the owning
			/// `DeviceManager`.
			/// </summary>
			object? sender;


			/// <summary>
			/// Creates the Java object in two steps. `StartCreateInstance` allocates it through the
			/// no-argument `()V` constructor and hands over its local reference
			/// (`TransferLocalRef`). `FinishCreateInstance` then runs that constructor on the
			/// instance registered with this managed peer.
			/// </summary>
			public IFoundAvailableDeviceListenerImplementor (object? sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/Devices/DeviceManager_FoundAvailableDeviceListenerImplementor", "()V", new JValue[0]),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the managed peer exists, so a callback made
				// during construction finds a live managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle, "()V", new JValue[0]);
				this.sender = sender;
			}

#pragma warning disable 0169

			/// <summary>
			/// Multicast list of subscribers, changed only by the `FoundAvailableDevice` event
			/// accessors. Null means no subscriber remains.
			/// </summary>
			public EventHandler<FoundAvailableDeviceEventArgs>? Handler;
			public void OnAvailableDeviceFound (global::CH.Alrinor.Sdk.Devices.Device p0)
			{
				// Reads `Handler` once into a local, so a handler removed concurrently between the
				// null check and the call cannot cause a null invocation. A callback with no
				// subscribers is dropped silently.
				var __h = Handler;
				if (__h != null)
					__h (sender, new FoundAvailableDeviceEventArgs (p0));
			}

			/// <summary>
			/// Tells `EventHelper.RemoveEventHandler` when the last subscriber is gone, which is
			/// the cue to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IFoundAvailableDeviceListenerImplementor value)
				{ return value.Handler == null; }
#pragma warning restore 0169
		}

		/// <summary>
		/// Binds `DeviceManager` to its Java class. Every instance call below looks up its Java
		/// method through this table by the `name.signature` key in its `__id`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/DeviceManager", typeof (DeviceManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, lets the runtime tell a plain `DeviceManager` from a
		/// managed subclass. For a subclass, the `InvokeVirtual*` calls reach this Java class's
		/// implementation without virtual dispatch. An override that calls `base` therefore runs
		/// the Java code instead of looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static access to the Java class handle for code that needs the class without an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example the one that
		/// `GetInstance` returns. It adopts the reference under the given ownership rule and
		/// creates no new Java object.
		/// </summary>
		protected DeviceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The cached-delegate fields below all follow one rule. Each is created on the first
		/// request from its `Get*Handler` method, then reused and kept reachable for Java
		/// callbacks.
		/// </summary>
		static Delegate? cb_getConnectedDevices;
#pragma warning disable 0169
		static Delegate GetGetConnectedDevicesHandler ()
		{
			if (cb_getConnectedDevices == null)
				cb_getConnectedDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedDevices);
			return cb_getConnectedDevices;
		}

		/// <summary>
		/// Reached when Java calls `getConnectedDevices` on an object whose managed side subclasses
		/// `DeviceManager`. The managed list is returned to Java as a new local reference, which
		/// Java then owns.
		/// </summary>
		static IntPtr n_GetConnectedDevices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::CH.Alrinor.Sdk.Devices.Device>.ToLocalJniHandle (__this.ConnectedDevices);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='getConnectedDevices' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::CH.Alrinor.Sdk.Devices.Device> ConnectedDevices {
			// The third `Register` argument names the handler method above, which binds the Java
			// method to the managed getter.
			[Register ("getConnectedDevices", "()Ljava/util/List;", "GetGetConnectedDevicesHandler")]
			get {
				const string __id = "getConnectedDevices.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the `JavaList` wrapper
				// (`TransferLocalRef`). The result is never null; `!` only asserts this for the
				// compiler.
				return global::Android.Runtime.JavaList<global::CH.Alrinor.Sdk.Devices.Device>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getErrorListener;
#pragma warning disable 0169
		static Delegate GetGetErrorListenerHandler ()
		{
			if (cb_getErrorListener == null)
				cb_getErrorListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorListener);
			return cb_getErrorListener;
		}

		/// <summary>
		/// Returns the managed listener to Java as a new local reference. A null listener becomes a
		/// null Java reference.
		/// </summary>
		static IntPtr n_GetErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ErrorListener);
		}
#pragma warning restore 0169

		static Delegate? cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ == null)
				cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_);
			return cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
		}

		/// <summary>
		/// Java may pass a null listener, and it is forwarded unchanged to the setter.
		/// </summary>
		static void n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var errorListener = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer);
			__this.ErrorListener = errorListener;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='getErrorListener' and count(parameter)=0]"
		public virtual unsafe global::CH.Alrinor.Sdk.Listeners.IErrorListener ErrorListener {
			[Register ("getErrorListener", "()Lch/alrinor/sdk/Listeners/ErrorListener;", "GetGetErrorListenerHandler")]
			get {
				const string __id = "getErrorListener.()Lch/alrinor/sdk/Listeners/ErrorListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the new or reused wrapper
				// (`TransferLocalRef`). The `!` does not stop a null from reaching callers when
				// Java returns none.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setErrorListener", "(Lch/alrinor/sdk/Listeners/ErrorListener;)V", "GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler")]
			set {
				const string __id = "setErrorListener.(Lch/alrinor/sdk/Listeners/ErrorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the listener on the Java side. Any other value must derive from
					// `Java.Lang.Object`, or this cast throws `InvalidCastException` before Java
					// is called.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed listener alive until the Java call returns, so its Java
					// handle stays valid while `setErrorListener` runs.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFoundAvailableDeviceListener;
#pragma warning disable 0169
		static Delegate GetGetFoundAvailableDeviceListenerHandler ()
		{
			if (cb_getFoundAvailableDeviceListener == null)
				cb_getFoundAvailableDeviceListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFoundAvailableDeviceListener);
			return cb_getFoundAvailableDeviceListener;
		}

		static IntPtr n_GetFoundAvailableDeviceListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FoundAvailableDeviceListener);
		}
#pragma warning restore 0169

		static Delegate? cb_setFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_;
#pragma warning disable 0169
		static Delegate GetSetFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_Handler ()
		{
			if (cb_setFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_ == null)
				cb_setFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_);
			return cb_setFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_;
		}

		static void n_SetFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_foundAvailableDeviceListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the error-listener path, this passes a null Java argument on while asserting
			// non-null.
			var foundAvailableDeviceListener = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListener> (native_foundAvailableDeviceListener, JniHandleOwnership.DoNotTransfer)!;
			__this.FoundAvailableDeviceListener = foundAvailableDeviceListener;
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the `IErrorListenerImplementor` that the `Error` event installed. It
		/// is not held strongly here. When it is empty or its target has been collected, the next
		/// subscription builds a fresh implementor.
		/// </summary>
		WeakReference? weak_implementor___SetErrorListener;
		public event EventHandler<global::CH.Alrinor.Sdk.Listeners.ErrorEventArgs>? Error {
			add {
				// Creates an implementor if needed and installs it with `ErrorListener = h`, then
				// adds the handler to it. Later subscribers join the same implementor, so Java
				// sees a single listener however many C# handlers are attached.
				global::Java.Interop.EventHelper.AddEventHandler<global::CH.Alrinor.Sdk.Listeners.IErrorListener, global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor>(
						ref weak_implementor___SetErrorListener,
						__CreateIErrorListenerImplementor,
						h => ErrorListener = h,
						h => h.Handler += value);
			}
			remove {
				// Removes the handler. Once `__IsEmpty` reports no handlers left, it sets
				// `ErrorListener` to null so Java stops calling an implementor with no
				// subscribers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CH.Alrinor.Sdk.Listeners.IErrorListener, global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor>(
						ref weak_implementor___SetErrorListener,
						global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor.__IsEmpty,
						__v => ErrorListener = null,
						__v => __v.Handler -= value);
			}
		}

		/// <summary>
		/// Passes `this`, so `Error` handlers receive this manager as `sender`.
		/// </summary>
		global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor (this);
		}

		WeakReference? weak_implementor___SetFoundAvailableDeviceListener;
		/// <summary>
		/// Works like `Error`. The first subscriber creates and installs one
		/// `IFoundAvailableDeviceListenerImplementor` through `FoundAvailableDeviceListener`, later
		/// ones share it, and removing the last handler sets the property to null.
		/// </summary>
		public event EventHandler<FoundAvailableDeviceEventArgs>? FoundAvailableDevice {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListener, global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListenerImplementor>(
						ref weak_implementor___SetFoundAvailableDeviceListener,
						__CreateIFoundAvailableDeviceListenerImplementor,
						h => FoundAvailableDeviceListener = h,
						h => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListener, global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListenerImplementor>(
						ref weak_implementor___SetFoundAvailableDeviceListener,
						global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListenerImplementor.__IsEmpty,
						__v => FoundAvailableDeviceListener = null,
						__v => __v.Handler -= value);
			}
		}

		global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListenerImplementor __CreateIFoundAvailableDeviceListenerImplementor ()
		{
			// Passes `this` as `sender`, so handlers can tell which manager reported the device.
			return (global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListenerImplementor)new global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='getFoundAvailableDeviceListener' and count(parameter)=0]"
		public virtual unsafe global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListener FoundAvailableDeviceListener {
			[Register ("getFoundAvailableDeviceListener", "()Lch/alrinor/sdk/Devices/DeviceManager$FoundAvailableDeviceListener;", "GetGetFoundAvailableDeviceListenerHandler")]
			get {
				const string __id = "getFoundAvailableDeviceListener.()Lch/alrinor/sdk/Devices/DeviceManager$FoundAvailableDeviceListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setFoundAvailableDeviceListener", "(Lch/alrinor/sdk/Devices/DeviceManager$FoundAvailableDeviceListener;)V", "GetSetFoundAvailableDeviceListener_Lch_alrinor_sdk_Devices_DeviceManager_FoundAvailableDeviceListener_Handler")]
			set {
				const string __id = "setFoundAvailableDeviceListener.(Lch/alrinor/sdk/Devices/DeviceManager$FoundAvailableDeviceListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the Java listener. A non-null listener that is not a
					// `Java.Lang.Object` fails this cast, so plain C# classes must derive from
					// `Java.Lang.Object` to be set.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_checkBluetoothAvailibilty;
#pragma warning disable 0169
		static Delegate GetCheckBluetoothAvailibiltyHandler ()
		{
			if (cb_checkBluetoothAvailibilty == null)
				cb_checkBluetoothAvailibilty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckBluetoothAvailibilty);
			return cb_checkBluetoothAvailibilty;
		}

		/// <summary>
		/// Each `n_*` method from here on is the Java-to-managed entry for one method. It resolves
		/// the managed peer of the Java `this` and calls the virtual member, so an override in a C#
		/// subclass answers Java's call.
		/// </summary>
		static bool n_CheckBluetoothAvailibilty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckBluetoothAvailibilty ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='checkBluetoothAvailibilty' and count(parameter)=0]"
		[Register ("checkBluetoothAvailibilty", "()Z", "GetCheckBluetoothAvailibiltyHandler")]
		public virtual unsafe bool CheckBluetoothAvailibilty ()
		{
			// Key for the method-ID lookup. The text before the dot is the Java name and the rest
			// is its JNI signature; `()Z` means no arguments and a boolean result.
			const string __id = "checkBluetoothAvailibilty.()Z";
			// Returns whatever the Java method returns. No argument array is built because the
			// method takes none.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate? cb_checkGPSAvailability;
#pragma warning disable 0169
		static Delegate GetCheckGPSAvailabilityHandler ()
		{
			if (cb_checkGPSAvailability == null)
				cb_checkGPSAvailability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckGPSAvailability);
			return cb_checkGPSAvailability;
		}

		static bool n_CheckGPSAvailability (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckGPSAvailability ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='checkGPSAvailability' and count(parameter)=0]"
		[Register ("checkGPSAvailability", "()Z", "GetCheckGPSAvailabilityHandler")]
		public virtual unsafe bool CheckGPSAvailability ()
		{
			// Same call shape as `CheckBluetoothAvailibilty`. The Java method name
			// `checkGPSAvailability` must match exactly, since it is spelled differently from the
			// other two checks.
			const string __id = "checkGPSAvailability.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate? cb_checkWifiAvailibilty;
#pragma warning disable 0169
		static Delegate GetCheckWifiAvailibiltyHandler ()
		{
			if (cb_checkWifiAvailibilty == null)
				cb_checkWifiAvailibilty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckWifiAvailibilty);
			return cb_checkWifiAvailibilty;
		}

		static bool n_CheckWifiAvailibilty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckWifiAvailibilty ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='checkWifiAvailibilty' and count(parameter)=0]"
		[Register ("checkWifiAvailibilty", "()Z", "GetCheckWifiAvailibiltyHandler")]
		public virtual unsafe bool CheckWifiAvailibilty ()
		{
			// The misspelled Java name `checkWifiAvailibilty` is part of the lookup key.
			// Correcting it here would make the method lookup fail.
			const string __id = "checkWifiAvailibilty.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate? cb_enableBLE;
#pragma warning disable 0169
		static Delegate GetEnableBLEHandler ()
		{
			if (cb_enableBLE == null)
				cb_enableBLE = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableBLE);
			return cb_enableBLE;
		}

		/// <summary>
		/// Forwards a Java call of `enableBLE` to the managed, possibly overridden, `EnableBLE`.
		/// </summary>
		static void n_EnableBLE (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableBLE ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='enableBLE' and count(parameter)=0]"
		[Register ("enableBLE", "()V", "GetEnableBLEHandler")]
		public virtual unsafe void EnableBLE ()
		{
			const string __id = "enableBLE.()V";
			// Takes no arguments and returns nothing, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_enableWifi;
#pragma warning disable 0169
		static Delegate GetEnableWifiHandler ()
		{
			if (cb_enableWifi == null)
				cb_enableWifi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableWifi);
			return cb_enableWifi;
		}

		static void n_EnableWifi (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableWifi ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='enableWifi' and count(parameter)=0]"
		[Register ("enableWifi", "()V", "GetEnableWifiHandler")]
		public virtual unsafe void EnableWifi ()
		{
			const string __id = "enableWifi.()V";
			// Calls Java `enableWifi` with no arguments; what it changes is decided entirely on
			// the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_findAvailableDevices_arrayZLandroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFindAvailableDevices_arrayZLandroid_content_Context_Handler ()
		{
			if (cb_findAvailableDevices_arrayZLandroid_content_Context_ == null)
				cb_findAvailableDevices_arrayZLandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FindAvailableDevices_arrayZLandroid_content_Context_);
			return cb_findAvailableDevices_arrayZLandroid_content_Context_;
		}

		/// <summary>
		/// Handles Java calling `findAvailableDevices` on a managed subclass. The `boolean[]` is
		/// turned into a managed array for the override, and any changes the override makes are
		/// copied back before returning.
		/// </summary>
		static void n_FindAvailableDevices_arrayZLandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_permissions, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The array is read without taking ownership, since Java still owns
			// `native_permissions`.
			bool[] permissions = (bool[]?) global::Android.Runtime.JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (bool))!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.FindAvailableDevices (permissions, context);
			// Copies managed changes back into Java's own array, so the Java caller sees them just
			// as if a Java method had written to the array.
			if (permissions != null)
				global::Android.Runtime.JNIEnv.CopyArray (permissions, native_permissions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='findAvailableDevices' and count(parameter)=2 and parameter[1][@type='boolean[]'] and parameter[2][@type='android.content.Context']]"
		[Register ("findAvailableDevices", "([ZLandroid/content/Context;)V", "GetFindAvailableDevices_arrayZLandroid_content_Context_Handler")]
		public virtual unsafe void FindAvailableDevices (bool[] permissions, global::Android.Content.Context? context)
		{
			const string __id = "findAvailableDevices.([ZLandroid/content/Context;)V";
			// Creates a new Java `boolean[]` from `permissions`. Java works on that array, not on
			// the managed one.
			var native_permissions = JNIEnv.NewArray (permissions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_permissions);
				__args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back into `permissions` after the call, even when the call
				// throws. Writes that Java makes, such as setting index 1 of `{true, false}`,
				// appear in the caller's array. The local reference is freed only when an array
				// was created, which is when `permissions` was non-null.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				// Keeps the array and context alive until the Java call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (permissions);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lch/alrinor/sdk/Devices/DeviceManager;", "")]
		public static unsafe global::CH.Alrinor.Sdk.Devices.DeviceManager? GetInstance (global::Android.Content.Context? context)
		{
			// Static call, so it uses `StaticMethods` and passes no instance. A null context is
			// sent to Java as a null reference.
			const string __id = "getInstance.(Landroid/content/Context;)Lch/alrinor/sdk/Devices/DeviceManager;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object, reusing an existing managed peer for it when
				// there is one, or else building one through the protected `(IntPtr,
				// JniHandleOwnership)` constructor. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate? cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnApDeviceFound_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnApDeviceFound_Ljava_lang_String_Ljava_lang_String_);
			return cb_onApDeviceFound_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to managed strings without taking ownership, then passes them
		/// to the managed `OnApDeviceFound`.
		/// </summary>
		static void n_OnApDeviceFound_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName, IntPtr native_ip)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var deviceName = global::Android.Runtime.JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			var ip = global::Android.Runtime.JNIEnv.GetString (native_ip, JniHandleOwnership.DoNotTransfer);
			__this.OnApDeviceFound (deviceName, ip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='onApDeviceFound' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onApDeviceFound", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnApDeviceFound_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void OnApDeviceFound (string deviceName, string ip)
		{
			const string __id = "onApDeviceFound.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a new Java local reference that Java only borrows during the
			// call.
			var native_deviceName = JNIEnv.NewString (deviceName);
			var native_ip = JNIEnv.NewString (ip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_deviceName);
				__args [1] = new JniArgumentValue (native_ip);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees both string references whether the call returns or throws. Without this,
				// repeated calls would use up local-reference slots on a long-lived thread.
				JNIEnv.DeleteLocalRef (native_deviceName);
				JNIEnv.DeleteLocalRef (native_ip);
			}
		}

		static Delegate? cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z;
#pragma warning disable 0169
		static Delegate GetOnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_ZHandler ()
		{
			if (cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z == null)
				cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z);
			return cb_onBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z;
		}

		/// <summary>
		/// The boolean arrives by value and needs no conversion. The name is read as a managed
		/// string, and the device is wrapped without taking ownership.
		/// </summary>
		static void n_OnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName, IntPtr native_bluetoothDevice, bool hasDistoService)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var deviceName = global::Android.Runtime.JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			var bluetoothDevice = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_bluetoothDevice, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBluetoothDeviceFound (deviceName, bluetoothDevice, hasDistoService);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='onBluetoothDeviceFound' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.bluetooth.BluetoothDevice'] and parameter[3][@type='boolean']]"
		[Register ("onBluetoothDeviceFound", "(Ljava/lang/String;Landroid/bluetooth/BluetoothDevice;Z)V", "GetOnBluetoothDeviceFound_Ljava_lang_String_Landroid_bluetooth_BluetoothDevice_ZHandler")]
		public virtual unsafe void OnBluetoothDeviceFound (string? deviceName, global::Android.Bluetooth.BluetoothDevice bluetoothDevice, bool hasDistoService)
		{
			const string __id = "onBluetoothDeviceFound.(Ljava/lang/String;Landroid/bluetooth/BluetoothDevice;Z)V";
			// The name becomes a new local reference, freed in `finally`. The device is passed by
			// its existing handle, so it is kept alive instead of freed.
			var native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_deviceName);
				__args [1] = new JniArgumentValue (bluetoothDevice == null ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothDevice).Handle);
				// `hasDistoService` is passed as a JNI boolean matching the `Z` at the end of the
				// signature.
				__args [2] = new JniArgumentValue (hasDistoService);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
				// Keeps the managed `BluetoothDevice` wrapper alive, so its handle stays valid
				// until Java has returned.
				global::System.GC.KeepAlive (bluetoothDevice);
			}
		}

		static Delegate? cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
		static Delegate GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
		{
			if (cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
				cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
			return cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		}

		/// <summary>
		/// Java passes an `ErrorObject` that is wrapped without taking ownership and given to the
		/// managed, possibly overridden, `OnError`.
		/// </summary>
		static void n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorObject)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The `!` asserts non-null but does not check it; a null Java error still arrives as
			// null.
			var errorObject = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_errorObject, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (errorObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.ErrorHandling.ErrorObject']]"
		[Register ("onError", "(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler")]
		public virtual unsafe void OnError (global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject errorObject)
		{
			const string __id = "onError.(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error is passed on to Java as a null reference; any other value is passed
				// by its existing handle.
				__args [0] = new JniArgumentValue (errorObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorObject);
			}
		}

		static Delegate? cb_onHotspotDeviceFound_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnHotspotDeviceFound_Ljava_lang_String_Handler ()
		{
			if (cb_onHotspotDeviceFound_Ljava_lang_String_ == null)
				cb_onHotspotDeviceFound_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHotspotDeviceFound_Ljava_lang_String_);
			return cb_onHotspotDeviceFound_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the hotspot device name from Java to the managed `OnHotspotDeviceFound`.
		/// </summary>
		static void n_OnHotspotDeviceFound_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var deviceName = global::Android.Runtime.JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			__this.OnHotspotDeviceFound (deviceName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='onHotspotDeviceFound' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onHotspotDeviceFound", "(Ljava/lang/String;)V", "GetOnHotspotDeviceFound_Ljava_lang_String_Handler")]
		public virtual unsafe void OnHotspotDeviceFound (string deviceName)
		{
			const string __id = "onHotspotDeviceFound.(Ljava/lang/String;)V";
			// The name becomes a new local reference for the call and is freed in `finally` even
			// if the Java method throws.
			var native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		static Delegate? cb_registerReceivers_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRegisterReceivers_Landroid_content_Context_Handler ()
		{
			if (cb_registerReceivers_Landroid_content_Context_ == null)
				cb_registerReceivers_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterReceivers_Landroid_content_Context_);
			return cb_registerReceivers_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Java context without taking ownership and hands it to the managed
		/// `RegisterReceivers`.
		/// </summary>
		static void n_RegisterReceivers_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The `!` does not check for null, so a null Java context still reaches the override
			// as null.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterReceivers (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='registerReceivers' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("registerReceivers", "(Landroid/content/Context;)V", "GetRegisterReceivers_Landroid_content_Context_Handler")]
		public virtual unsafe void RegisterReceivers (global::Android.Content.Context context)
		{
			const string __id = "registerReceivers.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference, even though the parameter
				// is not declared nullable.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate? cb_stopFindingDevices;
#pragma warning disable 0169
		static Delegate GetStopFindingDevicesHandler ()
		{
			if (cb_stopFindingDevices == null)
				cb_stopFindingDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopFindingDevices);
			return cb_stopFindingDevices;
		}

		/// <summary>
		/// Forwards a Java call of `stopFindingDevices` to the managed virtual method.
		/// </summary>
		static void n_StopFindingDevices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopFindingDevices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='stopFindingDevices' and count(parameter)=0]"
		[Register ("stopFindingDevices", "()V", "GetStopFindingDevicesHandler")]
		public virtual unsafe void StopFindingDevices ()
		{
			// Takes no arguments and returns nothing. Everything about stopping the search happens
			// in the Java implementation.
			const string __id = "stopFindingDevices.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_unregisterReceivers;
#pragma warning disable 0169
		static Delegate GetUnregisterReceiversHandler ()
		{
			if (cb_unregisterReceivers == null)
				cb_unregisterReceivers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterReceivers);
			return cb_unregisterReceivers;
		}

		/// <summary>
		/// Forwards a Java call of `unregisterReceivers` to the managed virtual method.
		/// </summary>
		static void n_UnregisterReceivers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterReceivers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='DeviceManager']/method[@name='unregisterReceivers' and count(parameter)=0]"
		[Register ("unregisterReceivers", "()V", "GetUnregisterReceiversHandler")]
		public virtual unsafe void UnregisterReceivers ()
		{
			// Takes no context, unlike `RegisterReceivers`, so it passes no arguments to Java.
			const string __id = "unregisterReceivers.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
