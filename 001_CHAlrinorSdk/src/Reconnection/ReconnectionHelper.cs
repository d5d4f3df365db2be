/*
 * Wraps a Java reconnection class so managed code can construct it, start and stop it, and receive
 * its callbacks. Each public method or property forwards through JNI to the Java method with the
 * same name-and-signature string, and each static n_ method lets Java call back into a managed
 * override. One object serves at once as a connection listener, an available-device listener and
 * an error listener, so the same instance can be registered wherever those three listener types
 * are expected. The error and reconnect listener slots are exposed both as properties and as C#
 * events. The events lazily create a Java-side implementor object, keep it through a weak
 * reference, and install it through the property setter. The nested invoker does the reverse: it
 * wraps a listener written in Java so that managed code can call it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Reconnection
{
	/// <summary>
	/// The named Java type already exists in the Java library, so no Java wrapper class is made for
	/// this type itself; a managed subclass still gets one.
	/// </summary>
	[Register ("ch/alrinor/sdk/Reconnection/ReconnectionHelper", DoNotGenerateAcw=true)]
	public class ReconnectionHelper : global::Java.Lang.Object, global::CH.Alrinor.Sdk.Devices.Device.IConnectionListener, global::CH.Alrinor.Sdk.Devices.DeviceManager.IFoundAvailableDeviceListener, global::CH.Alrinor.Sdk.Listeners.IErrorListener
	{
		/// <summary>
		/// Caches the JNI class and the method IDs, keyed by the name-and-signature strings used
		/// below. Every __id must match the Java signature exactly, or the lookup fails at run time
		/// instead of at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Reconnection/ReconnectionHelper", typeof (ReconnectionHelper));

		/// <summary>
		/// Raw JNI handle of the Java class. The invoker nested below declares its own instance
		/// field with the same name, which hides this one inside that type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which class the bound methods belong
		/// to. A call from an instance whose type is exactly ReconnectionHelper can then be told
		/// apart from a call from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands back an object that already exists. transfer states whether this
		/// wrapper takes over the JNI reference and frees it later.
		/// </summary>
		protected ReconnectionHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lch/alrinor/sdk/Devices/Device;Landroid/content/Context;)V", "")]
		public unsafe ReconnectionHelper (global::CH.Alrinor.Sdk.Devices.Device deviceToReconnectTo, global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first on the Java side and
			// this managed peer is being attached to it. Making a second Java object here would
			// orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a JNI null reference; what the Java constructor does
				// with a null device or context is decided on the Java side.
				__args [0] = new JniArgumentValue ((deviceToReconnectTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceToReconnectTo).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates an object of the Java class that matches GetType(). For a managed
				// subclass that is the subclass's own Java class, so its overrides are reachable
				// from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Devices/Device;Landroid/content/Context;)V", GetType (), __args);
				// The handle is bound before the Java constructor runs, so any callback the
				// constructor makes into an overridden method can already find this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Devices/Device;Landroid/content/Context;)V", this, __args);
			} finally {
				// __args holds only raw handles. These calls keep the managed wrappers, and so
				// their references, alive until the JNI call has returned.
				GC.KeepAlive (deviceToReconnectTo);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Created on first request and cached for the process. The runtime asks for it by the
		/// handler name given in the Register attribute on the getter below, when it binds the
		/// native method for a subclass.
		/// </summary>
		static Delegate cb_getErrorListener;
#pragma warning disable 0169
		static Delegate GetGetErrorListenerHandler ()
		{
			if (cb_getErrorListener == null)
				cb_getErrorListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorListener);
			return cb_getErrorListener;
		}

		/// <summary>
		/// Java enters here when Java code calls getErrorListener on an object whose managed
		/// subclass overrides ErrorListener. The result goes back as a new local reference that the
		/// Java caller owns; a null listener gives a zero handle.
		/// </summary>
		static IntPtr n_GetErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorListener);
		}
#pragma warning restore 0169

		static Delegate cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ == null)
				cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_);
			return cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
		}

		static void n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorListener)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the incoming reference belongs to the JNI call frame and is
			// freed when the call returns, not by the wrapper.
			global::CH.Alrinor.Sdk.Listeners.IErrorListener value = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer);
			__this.ErrorListener = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter takes over the local reference that Java returns (TransferLocalRef) and may
		/// hand back a managed object that already exists for the same Java instance; a Java null
		/// gives null.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Listeners.IErrorListener ErrorListener {
			[Register ("getErrorListener", "()Lch/alrinor/sdk/Listeners/ErrorListener;", "GetGetErrorListenerHandler")]
			get {
				const string __id = "getErrorListener.()Lch/alrinor/sdk/Listeners/ErrorListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorListener", "(Lch/alrinor/sdk/Listeners/ErrorListener;)V", "GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler")]
			set {
				const string __id = "setErrorListener.(Lch/alrinor/sdk/Listeners/ErrorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast requires the listener to be a Java.Lang.Object subclass. A plain
					// managed class that only implements the interface throws InvalidCastException
					// here before any JNI call is made.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getReconnectListener;
#pragma warning disable 0169
		static Delegate GetGetReconnectListenerHandler ()
		{
			if (cb_getReconnectListener == null)
				cb_getReconnectListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReconnectListener);
			return cb_getReconnectListener;
		}

		static IntPtr n_GetReconnectListener (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the error listener: the managed override's result is returned as a
			// local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ReconnectListener);
		}
#pragma warning restore 0169

		static Delegate cb_setReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_;
#pragma warning disable 0169
		static Delegate GetSetReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_Handler ()
		{
			if (cb_setReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_ == null)
				cb_setReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_);
			return cb_setReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_;
		}

		static void n_SetReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reconnectListener)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved through GetObject, so a Java-side listener arrives wrapped
			// in IReconnectListenerInvoker.
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener value = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener> (native_reconnectListener, JniHandleOwnership.DoNotTransfer);
			__this.ReconnectListener = value;
		}
#pragma warning restore 0169

		public virtual unsafe global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener ReconnectListener {
			[Register ("getReconnectListener", "()Lch/alrinor/sdk/Reconnection/ReconnectionHelper$ReconnectListener;", "GetGetReconnectListenerHandler")]
			get {
				const string __id = "getReconnectListener.()Lch/alrinor/sdk/Reconnection/ReconnectionHelper$ReconnectListener;";
				// Calls the Java getter; the returned local reference is released by the wrapper
				// that GetObject returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReconnectListener", "(Lch/alrinor/sdk/Reconnection/ReconnectionHelper$ReconnectListener;)V", "GetSetReconnectListener_Lch_alrinor_sdk_Reconnection_ReconnectionHelper_ReconnectListener_Handler")]
			set {
				const string __id = "setReconnectListener.(Lch/alrinor/sdk/Reconnection/ReconnectionHelper$ReconnectListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_;
#pragma warning disable 0169
		static Delegate GetOnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_Handler ()
		{
			if (cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ == null)
				cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_);
			return cb_onAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_;
		}

		static void n_OnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Devices.Device device = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device> (native_device, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed subclass sees the device-found event
			// only if it overrides OnAvailableDeviceFound.
			__this.OnAvailableDeviceFound (device);
		}
#pragma warning restore 0169

		static Delegate cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_;
#pragma warning disable 0169
		static Delegate GetOnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_Handler ()
		{
			if (cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ == null)
				cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_);
			return cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_;
		}

		static void n_OnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device, IntPtr native_state)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Devices.Device device = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device> (native_device, JniHandleOwnership.DoNotTransfer);
			// The connection state is a Java enum, so it arrives as an object reference and can be
			// null, like any other reference.
			global::CH.Alrinor.Sdk.Devices.Device.ConnectionState state = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.ConnectionState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionStateChanged (device, state);
		}
#pragma warning restore 0169

		static Delegate cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
		static Delegate GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
		{
			if (cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
				cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
			return cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		}

		static void n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorObject)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject errorObject = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_errorObject, JniHandleOwnership.DoNotTransfer);
			// Errors reported by Java reach the managed OnError override here.
			__this.OnError (errorObject);
		}
#pragma warning restore 0169

		static Delegate cb_startReconnecting;
#pragma warning disable 0169
		static Delegate GetStartReconnectingHandler ()
		{
			if (cb_startReconnecting == null)
				cb_startReconnecting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartReconnecting);
			return cb_startReconnecting;
		}

		static void n_StartReconnecting (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java code that calls startReconnecting reach a managed override; with no
			// override, the call goes back to the Java method.
			__this.StartReconnecting ();
		}
#pragma warning restore 0169

		static Delegate cb_stopReconnecting;
#pragma warning disable 0169
		static Delegate GetStopReconnectingHandler ()
		{
			if (cb_stopReconnecting == null)
				cb_stopReconnecting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopReconnecting);
			return cb_stopReconnecting;
		}

		static void n_StopReconnecting (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopReconnecting ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java. A call from the exact bound type dispatches virtually, while a call
		/// from a managed subclass calls the Java method non-virtually. That lets an override call
		/// base without bouncing back into itself and looping forever.
		/// </summary>
		[Register ("onAvailableDeviceFound", "(Lch/alrinor/sdk/Devices/Device;)V", "GetOnAvailableDeviceFound_Lch_alrinor_sdk_Devices_Device_Handler")]
		public virtual unsafe void OnAvailableDeviceFound (global::CH.Alrinor.Sdk.Devices.Device device)
		{
			const string __id = "onAvailableDeviceFound.(Lch/alrinor/sdk/Devices/Device;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

		[Register ("onConnectionStateChanged", "(Lch/alrinor/sdk/Devices/Device;Lch/alrinor/sdk/Devices/Device$ConnectionState;)V", "GetOnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_Handler")]
		public virtual unsafe void OnConnectionStateChanged (global::CH.Alrinor.Sdk.Devices.Device device, global::CH.Alrinor.Sdk.Devices.Device.ConnectionState state)
		{
			const string __id = "onConnectionStateChanged.(Lch/alrinor/sdk/Devices/Device;Lch/alrinor/sdk/Devices/Device$ConnectionState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// The state enum is passed by reference like the device; null is sent as a JNI
				// null.
				__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (device);
				GC.KeepAlive (state);
			}
		}

		[Register ("onError", "(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler")]
		public virtual unsafe void OnError (global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject errorObject)
		{
			const string __id = "onError.(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorObject).Handle);
				// Any listener installed through ErrorListener or the Error event is notified only
				// by what the Java onError does; this method only forwards the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorObject);
			}
		}

		[Register ("startReconnecting", "()V", "GetStartReconnectingHandler")]
		public virtual unsafe void StartReconnecting ()
		{
			// Takes no arguments, so nothing has to be kept alive and the finally block is empty.
			const string __id = "startReconnecting.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("stopReconnecting", "()V", "GetStopReconnectingHandler")]
		public virtual unsafe void StopReconnecting ()
		{
			// Start and stop both go to Java; whether a repeated or out-of-order call is ignored
			// is up to the Java side.
			const string __id = "stopReconnecting.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the implementor installed by the Error event, weakly. Further handlers are added
		/// to the same implementor for as long as it is still alive.
		/// </summary>
		WeakReference weak_implementor___SetErrorListener;

		public event EventHandler<global::CH.Alrinor.Sdk.Listeners.ErrorEventArgs> Error {
			add {
				// If no implementor is alive, one is created through the factory and installed
				// through the ErrorListener setter; the handler is then added to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::CH.Alrinor.Sdk.Listeners.IErrorListener, global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor> (
						ref weak_implementor___SetErrorListener,
						__CreateIErrorListenerImplementor,
						__v => ErrorListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler. Once __IsEmpty reports no handlers left, the Java listener
				// is cleared by setting ErrorListener to null and the weak reference is dropped.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CH.Alrinor.Sdk.Listeners.IErrorListener, global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor> (
						ref weak_implementor___SetErrorListener,
						global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor.__IsEmpty,
						__v => ErrorListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this helper as the sender, so event handlers receive the ReconnectionHelper and
		/// not the implementor.
		/// </summary>
		global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new global::CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor (this);
		}

		/// <summary>
		/// Plays the same role as weak_implementor___SetErrorListener, but for the Reconnect event
		/// and the ReconnectListener slot.
		/// </summary>
		WeakReference weak_implementor___SetReconnectListener;

		public event EventHandler<ReconnectionHelper.ReconnectEventArgs> Reconnect {
			add {
				// Adding the first handler installs one shared implementor on the Java side; later
				// handlers are chained onto its delegate.
				global::Java.Interop.EventHelper.AddEventHandler<ReconnectionHelper.IReconnectListener, ReconnectionHelper.IReconnectListenerImplementor> (
						ref weak_implementor___SetReconnectListener,
						__CreateIReconnectListenerImplementor,
						__v => ReconnectListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// The Java reconnect listener is set to null only after the last handler has been
				// removed.
				global::Java.Interop.EventHelper.RemoveEventHandler<ReconnectionHelper.IReconnectListener, ReconnectionHelper.IReconnectListenerImplementor> (
						ref weak_implementor___SetReconnectListener,
						ReconnectionHelper.IReconnectListenerImplementor.__IsEmpty,
						__v => ReconnectListener = null,
						__h => __h.Handler -= value);
			}
		}

		ReconnectionHelper.IReconnectListenerImplementor __CreateIReconnectListenerImplementor ()
		{
			return new ReconnectionHelper.IReconnectListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a reconnect listener implemented in Java, so that managed code holding an
		/// IReconnectListener can call onReconnect on it.
		/// </summary>
		[Register ("ch/alrinor/sdk/Reconnection/ReconnectionHelper$ReconnectListener", DoNotGenerateAcw=true)]
		internal class IReconnectListenerInvoker : Java.Lang.Object, global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Reconnection/ReconnectionHelper$ReconnectListener", typeof (IReconnectListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the runtime class of the wrapped object, not to the interface.
			/// Method IDs are looked up on it, and it must stay valid until Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a wrapper is never built around an object
				// of the wrong type. The error message gives the object's actual Java class name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.Reconnection.ReconnectionHelper.ReconnectListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting the global reference once and zeroing the field keeps a second Dispose
				// from freeing it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IReconnectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is promoted to a global one so that it outlives the current
				// JNI frame. The local reference is then freed so that it does not use up the
				// local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onReconnect_Lch_alrinor_sdk_Devices_Device_;
	#pragma warning disable 0169
			static Delegate GetOnReconnect_Lch_alrinor_sdk_Devices_Device_Handler ()
			{
				if (cb_onReconnect_Lch_alrinor_sdk_Devices_Device_ == null)
					cb_onReconnect_Lch_alrinor_sdk_Devices_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReconnect_Lch_alrinor_sdk_Devices_Device_);
				return cb_onReconnect_Lch_alrinor_sdk_Devices_Device_;
			}

			/// <summary>
			/// Java enters here when it calls onReconnect on a listener implemented in managed
			/// code, and the call is forwarded to that managed object.
			/// </summary>
			static void n_OnReconnect_Lch_alrinor_sdk_Devices_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Reconnection.ReconnectionHelper.IReconnectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CH.Alrinor.Sdk.Devices.Device p0 = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnReconnect (p0);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Looked up once per instance on the first call and reused afterwards; it stays valid
			/// only as long as class_ref does.
			/// </summary>
			IntPtr id_onReconnect_Lch_alrinor_sdk_Devices_Device_;
			public unsafe void OnReconnect (global::CH.Alrinor.Sdk.Devices.Device p0)
			{
				if (id_onReconnect_Lch_alrinor_sdk_Devices_Device_ == IntPtr.Zero)
					id_onReconnect_Lch_alrinor_sdk_Devices_Device_ = JNIEnv.GetMethodID (class_ref, "onReconnect", "(Lch/alrinor/sdk/Devices/Device;)V");
				JValue* __args = stackalloc JValue [1];
				// The device is passed by its JNI handle; a null device becomes a JNI null.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onReconnect_Lch_alrinor_sdk_Devices_Device_, __args);
			}

		}

		/// <summary>
		/// The third argument names the invoker, so the runtime wraps any Java reference of this
		/// interface type in IReconnectListenerInvoker when converting it.
		/// </summary>
		[Register ("ch/alrinor/sdk/Reconnection/ReconnectionHelper$ReconnectListener", "", "CH.Alrinor.Sdk.Reconnection.ReconnectionHelper/IReconnectListenerInvoker")]
		public interface IReconnectListener : IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// The connector names the handler method and the invoker type that declares it; this
			/// is how a managed implementation is bound to the Java method.
			/// </summary>
			[global::Android.Runtime.Register ("onReconnect", "(Lch/alrinor/sdk/Devices/Device;)V", "GetOnReconnect_Lch_alrinor_sdk_Devices_Device_Handler:CH.Alrinor.Sdk.Reconnection.ReconnectionHelper/IReconnectListenerInvoker, GallaVex.Droid")]
			void OnReconnect (global::CH.Alrinor.Sdk.Devices.Device p0);
		}

		/// <summary>
		/// Carries the device passed to onReconnect to the Reconnect event handlers; P0 is null if
		/// Java passed null.
		/// </summary>
		public class ReconnectEventArgs : global::System.EventArgs {

			global::CH.Alrinor.Sdk.Devices.Device p0;

			public ReconnectEventArgs (global::CH.Alrinor.Sdk.Devices.Device p0)
			{
				this.p0 = p0;
			}

			public global::CH.Alrinor.Sdk.Devices.Device P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under its own Java class name; that class's onReconnect calls into this
		/// managed object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/ch/alrinor/sdk/Reconnection/ReconnectionHelper_ReconnectListenerImplementor")]
		internal sealed class IReconnectListenerImplementor : global::Java.Lang.Object, IReconnectListener {

			/// <summary>
			/// The object the event handlers receive as sender; it is set once, in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// The multicast delegate built up by the Reconnect event's add and remove; null once
			/// every handler is gone.
			/// </summary>
			public EventHandler<ReconnectEventArgs> Handler;

			/// <summary>
			/// The Java object is allocated before the managed body runs and is adopted through
			/// TransferLocalRef. FinishCreateInstance then runs its no-argument constructor.
			/// </summary>
			public IReconnectListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/Reconnection/ReconnectionHelper_ReconnectListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public void OnReconnect (global::CH.Alrinor.Sdk.Devices.Device p0)
			{
				// Copying the delegate first means that a handler removed between the null check
				// and the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ReconnectEventArgs (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Used by the event's remove path. It returns true once the last handler has been
			/// removed, which is what makes the Java listener get cleared.
			/// </summary>
			internal static bool __IsEmpty (IReconnectListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
