/*
 * Exposes a Java device class to C#: each property, field accessor and method forwards through JNI
 * to the Java object whose handle this managed peer holds. Static connector methods let Java call
 * back into managed overrides. Calls into Java go through _members, which caches the Java class
 * and resolves methods and fields by name-and-signature strings; calls from Java enter at the n_
 * methods, which find the managed peer and forward to the virtual member. Java listener callbacks
 * become C# events through small implementor objects that are made on first subscription, held
 * weakly and handed to the Java setter. Throughout, local references made for arguments are
 * deleted in finally blocks, and managed arguments are kept alive until the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using CH.Alrinor.Sdk.Commands;
using CH.Alrinor.Sdk.Commands.Response;
using CH.Alrinor.Sdk.Connection;
using CH.Alrinor.Sdk.Listeners;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Enum = Java.Lang.Enum;
using Object = Java.Lang.Object;
using String = Java.Lang.String;

namespace CH.Alrinor.Sdk.Devices
{
    /// <summary>
    /// Abstract managed peer of the Java device class. DoNotGenerateAcw means no Java wrapper class
    /// is emitted for this type itself, so the Java class must already exist in the bound library.
    /// A concrete managed subclass must implement AssignConnectionManager and GetAvailableCommands,
    /// which Java reaches through the connectors registered below.
    /// </summary>
    [Register("ch/alrinor/sdk/Devices/Device", DoNotGenerateAcw=true)]
    public abstract class Device : Object, IErrorListener, BaseConnectionManager.IBleReceivedDataListener, BaseConnectionManager.IConnectionListener, BaseConnectionManager.IWifiReceivedDataListener, ISerializable
    {
		/// <summary>
		/// Per-type cache of the Java class reference and of method and field IDs. Every lookup key
		/// is a "name.signature" string, so a typo in any __id in this class is not caught at build
		/// time and only fails when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/Device", typeof (Device));

		/// <summary>
		/// Raw handle of the Java class, for code that needs the class without an instance. The
		/// reference belongs to _members and must not be deleted by callers.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one passed into a
		/// callback. transfer tells the base class whether it takes over the given reference or
		/// must make its own.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "JNI constructor.")]
		protected Device(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object and binds this managed instance to it. Passing GetType() lets a
		/// managed subclass's own Java wrapper class be instantiated, so Java-side virtual calls
		/// reach the subclass overrides instead of the base Java methods.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Device(global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java constructed the object first and the runtime
			// is now building its managed peer; creating a second Java object here would leave the
			// first without a peer.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// One argument slot on the stack. A null context is sent as a null Java reference,
				// leaving the Java constructor to accept or reject it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation is split into StartCreateInstance and FinishCreateInstance so that the
				// handle is attached to this peer in between; when the Java constructor runs for a
				// subclass, any callback into this instance can already find it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef hands the local reference to this peer, which keeps its own
				// long-lived reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context alive until the JNI calls have finished; without it
				// the collector could reclaim the peer while Java still uses its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Subscribing makes one shared implementor on first use and registers it with the Java
		/// object through SetConnectionListener; later subscriptions only add to its delegate. The
		/// implementor is held through a weak reference, so this device does not keep it alive from
		/// the managed side.
		/// </summary>
		public event EventHandler<ConnectionEventArgs> Connection {
			add {
				// If weak_implementor_SetConnectionListener still points at a live implementor it
				// is reused; otherwise the factory makes a new one and the setter is called with
				// it before the handler is attached.
				global::Java.Interop.EventHelper.AddEventHandler<Device.IConnectionListener, Device.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						__CreateIConnectionListenerImplementor,
						SetConnectionListener,
						(__h) => __h.Handler += value);
			}
			// Removal detaches the handler and, once __IsEmpty reports that none are left, clears
			// the Java listener by passing null, so Java stops calling into an implementor that
			// has nobody to notify.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Device.IConnectionListener, Device.IConnectionListenerImplementor>(
						ref weak_implementor_SetConnectionListener,
						Device.IConnectionListenerImplementor.__IsEmpty,
						(__v) => SetConnectionListener (null),
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Factory for the event helper. The device itself is stored as the sender reported to
		/// every handler.
		/// </summary>
		Device.IConnectionListenerImplementor __CreateIConnectionListenerImplementor ()
		{
			return new Device.IConnectionListenerImplementor (this);
		}
		
		/// <summary>
		/// Same scheme as Connection, for the received-data listener. Its weak slot,
		/// weak_implementor_SetReceiveDataListener, is separate from the other events, so
		/// subscribing here does not touch the connection or error listeners.
		/// </summary>
		public event EventHandler<CH.Alrinor.Sdk.Listeners.ReceivedDataEventArgs> ReceiveData {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<CH.Alrinor.Sdk.Listeners.IReceivedDataListener, CH.Alrinor.Sdk.Listeners.IReceivedDataListenerImplementor>(
						ref weak_implementor_SetReceiveDataListener,
						__CreateIReceivedDataListenerImplementor,
						SetReceiveDataListener,
						(__h) => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<CH.Alrinor.Sdk.Listeners.IReceivedDataListener, CH.Alrinor.Sdk.Listeners.IReceivedDataListenerImplementor>(
						ref weak_implementor_SetReceiveDataListener,
						CH.Alrinor.Sdk.Listeners.IReceivedDataListenerImplementor.__IsEmpty,
						(__v) => SetReceiveDataListener (null),
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Factory for the received-data implementor; as with the other events, this device becomes
		/// the sender.
		/// </summary>
		CH.Alrinor.Sdk.Listeners.IReceivedDataListenerImplementor __CreateIReceivedDataListenerImplementor ()
		{
			return new CH.Alrinor.Sdk.Listeners.IReceivedDataListenerImplementor (this);
		}
		
		/// <summary>
		/// Registration goes through the ErrorListener property setter rather than a Set method.
		/// Unsubscribing the last handler sets that property to null through the same setter.
		/// </summary>
		public event EventHandler<CH.Alrinor.Sdk.Listeners.ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<CH.Alrinor.Sdk.Listeners.IErrorListener, CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor>(
						ref weak_implementor___SetErrorListener,
						__CreateIErrorListenerImplementor,
						(__v) => ErrorListener = __v,
						(__h) => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<CH.Alrinor.Sdk.Listeners.IErrorListener, CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor>(
						ref weak_implementor___SetErrorListener,
						CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor.__IsEmpty,
						(__v) => ErrorListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Factory for the error implementor; each one reports this device as sender.
		/// </summary>
		CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new CH.Alrinor.Sdk.Listeners.IErrorListenerImplementor (this);
		}

		/// <summary>
		/// Carries the two arguments of the Java connection callback unchanged: P0 holds the Device
		/// the callback named and P1 its ConnectionState. Both are fixed at construction and have
		/// no setters.
		/// </summary>
		public class ConnectionEventArgs : global::System.EventArgs
		{
			public ConnectionEventArgs (Device p0, Device.ConnectionState p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
				
			Device p0;
			public Device P0 {
				get { return p0; }
			}
			
			Device.ConnectionState p1;
			public Device.ConnectionState P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed object with its own registered Java class, so Java sees it as a
		/// ConnectionListener. Each Java callback on it becomes an invocation of Handler.
		/// </summary>
		[Register ("mono/ch/alrinor/sdk/Devices/Device_ConnectionListenerImplementor")]
		internal sealed class IConnectionListenerImplementor : global::Java.Lang.Object, IConnectionListener
		{

			/// <summary>
			/// Object reported as sender to every handler; set once at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java half is created by class name and its no-argument constructor run before
			/// sender is stored.
			/// </summary>
			public IConnectionListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/Devices/Device_ConnectionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Multicast delegate that the event accessors add to and remove from; null means no
			/// subscribers remain.
			/// </summary>
			public EventHandler<Device.ConnectionEventArgs> Handler;
#pragma warning restore 0169
			
			/// <summary>
			/// Called from Java with the reported device and state. Handler is copied to a local
			/// first, so a handler removed on another thread between the null check and the call
			/// cannot cause a NullReferenceException.
			/// </summary>
			public void OnConnectionStateChanged (Device p0, Device.ConnectionState p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new Device.ConnectionEventArgs (p0, p1));
			}

			/// <summary>
			/// Used by the event remover to decide when the Java listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty (IConnectionListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// C# view of the Java ConnectionListener interface. The third Register argument names the
		/// invoker type used when Java hands over an implementation that was not created in C#.
		/// </summary>
		[Register ("ch/alrinor/sdk/Devices/Device$ConnectionListener", "", "CH.Alrinor.Sdk.Devices.Device/IConnectionListenerInvoker")]
		public interface IConnectionListener : IJavaObject, IJavaPeerable
		{

			/// <summary>
			/// The connector string names the static method that supplies the native callback for
			/// managed classes implementing this interface, and the assembly that contains it.
			/// </summary>
			[Register ("onConnectionStateChanged", "(Lch/alrinor/sdk/Devices/Device;Lch/alrinor/sdk/Devices/Device$ConnectionState;)V", "GetOnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_Handler:CH.Alrinor.Sdk.Devices.Device/IConnectionListenerInvoker, AlrinorDisto.Droid")]
			void OnConnectionStateChanged (Device p0, CH.Alrinor.Sdk.Devices.Device.ConnectionState p1);

		}
		
		/// <summary>
		/// Wraps a Java object implementing ConnectionListener so C# can call it; every call goes
		/// through JNI on the object's actual Java class.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Devices/Device$ConnectionListener", DoNotGenerateAcw=true)]
		internal class IConnectionListenerInvoker : global::Java.Lang.Object, IConnectionListener
		{
			/// <summary>
			/// Keyed on the Java interface, not on any implementing class; used for the instance
			/// check in Validate and for ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/Device$ConnectionListener", typeof (IConnectionListenerInvoker));

		        static IntPtr java_class_ref {
		            get { return _members.JniPeerType.PeerReference.Handle; }
		        }

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "JNI Runtime.RegisterNativeMembers.")]
			public static IConnectionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IConnectionListener> (handle, transfer);
			}


			/// <summary>
			/// Runs inside the base constructor call, so a Java object that does not implement the
			/// interface is rejected with InvalidCastException before any peer state is set.
			/// Example: a handle to a plain java.lang.Object fails IsInstanceOf, and the message
			/// names that object's class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.Devices.Device.ConnectionListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor. Zeroing the field
			/// afterwards makes a second Dispose skip the delete instead of freeing the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the implementing object's own class rather than the interface, so method
				// IDs in this invoker are resolved on the concrete class.
				get { return this.class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It must be global to
			/// outlive the constructor's JNI frame, and it is released only in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The class comes back as a local reference; it is promoted to a global one and the
			/// local one deleted at once, so local references do not pile up in the current JNI
			/// frame.
			/// </summary>
			public IConnectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the native callback, built lazily by the getter below and then reused
			/// by every registration.
			/// </summary>
			static Delegate cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate Java invokes for onConnectionStateChanged on managed
			/// implementations. CreateDelegate wraps the target so a managed exception is passed
			/// back to Java rather than unwinding through native frames.
			/// </summary>
			static Delegate GetOnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_Handler ()
			{
				if (cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ == null)
					cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_);
				return cb_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_;
			}

			/// <summary>
			/// Native entry point. It resolves the managed peers of the listener and both arguments
			/// without taking over Java's references, then forwards the call. The null-forgiving
			/// marks only silence warnings; a null argument from Java still arrives as null.
			/// </summary>
			static void n_OnConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IConnectionListener __this = global::Java.Lang.Object.GetObject<IConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Device p0 = global::Java.Lang.Object.GetObject<Device> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				Device.ConnectionState p1 = global::Java.Lang.Object.GetObject<Device.ConnectionState> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnConnectionStateChanged (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker rather than statically, because it is looked up on this
			/// object's own class, which can differ between instances.
			/// </summary>
			IntPtr id_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_;
			/// <summary>
			/// Calls back into the Java listener. Null arguments are passed as null Java
			/// references. CallVoidMethod dispatches virtually, so the implementing class's
			/// override runs.
			/// </summary>
			public unsafe void OnConnectionStateChanged (Device p0, Device.ConnectionState p1)
			{
				if (id_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ == IntPtr.Zero)
					id_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_ = JNIEnv.GetMethodID (class_ref, "onConnectionStateChanged", "(Lch/alrinor/sdk/Devices/Device;Lch/alrinor/sdk/Devices/Device$ConnectionState;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectionStateChanged_Lch_alrinor_sdk_Devices_Device_Lch_alrinor_sdk_Devices_Device_ConnectionState_, __args);
			}

		}
			
		/// <summary>
		/// Carries the two long values of the Java progress callback, P0 first and P1 second,
		/// without any conversion or checking.
		/// </summary>
		public class UpdateDeviceEventArgs : global::System.EventArgs
		{
			public UpdateDeviceEventArgs (long p0, long p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
				
			long p0;
			public long P0 {
				get { return p0; }
			}
			
			long p1;
			public long P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java-visible implementor for progress reports. No event accessor in this class creates
		/// one; the update methods take an IUpdateDeviceListener argument directly.
		/// </summary>
		[Register ("mono/ch/alrinor/sdk/Devices/Device_UpdateDeviceListenerImplementor")]
		internal sealed class IUpdateDeviceListenerImplementor : global::Java.Lang.Object, IUpdateDeviceListener
		{

			/// <summary>
			/// Sender passed to Handler, fixed when the implementor is built.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java half by registered class name and runs its no-argument constructor,
			/// then records the sender.
			/// </summary>
			public IUpdateDeviceListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/Devices/Device_UpdateDeviceListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate invoked for each progress report; null when nobody is subscribed.
			/// </summary>
			public EventHandler<Device.UpdateDeviceEventArgs> Handler;
#pragma warning restore 0169
			
			/// <summary>
			/// Called from Java for each progress report. The delegate is copied before the null
			/// check so a concurrent unsubscription cannot null it between check and call.
			/// </summary>
			public void OnProgress (long p0, long p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new Device.UpdateDeviceEventArgs (p0, p1));
			}

			/// <summary>
			/// True once every handler has been removed.
			/// </summary>
			internal static bool __IsEmpty (IUpdateDeviceListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// C# view of the Java UpdateDeviceListener interface; the invoker named here wraps
		/// Java-created implementations.
		/// </summary>
		[Register ("ch/alrinor/sdk/Devices/Device$UpdateDeviceListener", "", "CH.Alrinor.Sdk.Devices.Device/IUpdateDeviceListenerInvoker")]
		public interface IUpdateDeviceListener : IJavaObject, IJavaPeerable
		{

			/// <summary>
			/// The signature (JJ)V means two Java longs and no result; the connector names the
			/// invoker's handler getter.
			/// </summary>
			[Register ("onProgress", "(JJ)V", "GetOnProgress_JJHandler:CH.Alrinor.Sdk.Devices.Device/IUpdateDeviceListenerInvoker, AlrinorDisto.Droid")]
			void OnProgress (long p0, long p1);

		}
		
		/// <summary>
		/// Wraps a Java UpdateDeviceListener so C# code can forward progress to it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/Devices/Device$UpdateDeviceListener", DoNotGenerateAcw=true)]
		internal class IUpdateDeviceListenerInvoker : global::Java.Lang.Object, IUpdateDeviceListener
		{
			/// <summary>
			/// Member cache keyed on the Java interface, used for the type check and ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/Device$UpdateDeviceListener", typeof (IUpdateDeviceListenerInvoker));

		        static IntPtr java_class_ref {
		            get { return _members.JniPeerType.PeerReference.Handle; }
		        }

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "JNI Runtime.RegisterNativeMembers.")]
			public static IUpdateDeviceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IUpdateDeviceListener> (handle, transfer);
			}


			/// <summary>
			/// Rejects handles whose Java object does not implement UpdateDeviceListener, before
			/// the base constructor keeps them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.Devices.Device.UpdateDeviceListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, so repeated Dispose calls are
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The concrete class of the wrapped object, used for method ID lookup.
				get { return this.class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference owned by this invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Checks the handle, then keeps a global reference to the object's class and drops the
			/// temporary local one.
			/// </summary>
			public IUpdateDeviceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for onProgress, shared by all managed implementations.
			/// </summary>
			static Delegate cb_onProgress_JJ;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the exception-wrapping delegate that Java calls for onProgress on
			/// managed implementations.
			/// </summary>
			static Delegate GetOnProgress_JJHandler ()
			{
				if (cb_onProgress_JJ == null)
					cb_onProgress_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_V) n_OnProgress_JJ);
				return cb_onProgress_JJ;
			}

			/// <summary>
			/// Native entry: finds the managed listener for the Java instance and passes both longs
			/// through unchanged.
			/// </summary>
			static void n_OnProgress_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
			{
				IUpdateDeviceListener __this = global::Java.Lang.Object.GetObject<IUpdateDeviceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnProgress (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, because it is looked up on this object's concrete class.
			/// </summary>
			IntPtr id_onProgress_JJ;
			/// <summary>
			/// The two longs go straight into JValue slots; no references are created, so nothing
			/// needs releasing or keeping alive.
			/// </summary>
			public unsafe void OnProgress (long p0, long p1)
			{
				if (id_onProgress_JJ == IntPtr.Zero)
					id_onProgress_JJ = JNIEnv.GetMethodID (class_ref, "onProgress", "(JJ)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onProgress_JJ, __args);
			}

		}
		
		/// <summary>
		/// Wraps a Java enum with two constants. C# has no compile-time constants for them, so they
		/// cannot be case labels in a switch; compare against the static properties instead.
		/// </summary>
		[Register ("ch/alrinor/sdk/Devices/Device$ConnectionState", DoNotGenerateAcw=true)]
		public sealed class ConnectionState : Enum
		{
			/// <summary>
			/// Member cache for the enum class; static field IDs are resolved once and reused.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/Device$ConnectionState", typeof (ConnectionState));

			[Register ("connected")]
			public static global::CH.Alrinor.Sdk.Devices.Device.ConnectionState Connected {
				// Reads the Java static field through JNI on every access; TransferLocalRef lets
				// the runtime release the local reference once the peer is found or made.
				get {
					var __v = _members.StaticFields.GetObjectValue ("connected.Lch/alrinor/sdk/Devices/Device$ConnectionState;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.ConnectionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("disconnected")]
			public static global::CH.Alrinor.Sdk.Devices.Device.ConnectionState Disconnected {
				// Same lookup as Connected, keyed on the Java field name "disconnected".
				get {
					var __v = _members.StaticFields.GetObjectValue ("disconnected.Lch/alrinor/sdk/Devices/Device$ConnectionState;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.ConnectionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw handle of the enum's Java class, owned by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; } }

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
			/// Only the runtime creates instances, by wrapping existing Java enum constants; the
			/// internal constructor keeps code outside the assembly from making new ones.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "JNI constructor.")]
			internal ConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>
			/// Looks up a constant by its Java name, which is matched exactly: "connected" finds
			/// Connected while "Connected" does not. Java's Enum.valueOf throws
			/// IllegalArgumentException for an unknown name and NullPointerException for null,
			/// which reach the caller as Java exceptions.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Devices/Device$ConnectionState;", "")]
			public static unsafe global::CH.Alrinor.Sdk.Devices.Device.ConnectionState ValueOf (string? name)
			{
				// The Java copy of name is a local reference; the finally block deletes it even
				// when valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Devices/Device$ConnectionState;", __args);
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.ConnectionState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Calls Java values(), which returns a fresh array in declaration order, and copies
			/// its elements into a new managed array, so changing the result affects nothing else.
			/// </summary>
			[Register ("values", "()[Lch/alrinor/sdk/Devices/Device$ConnectionState;", "")]
			public static unsafe global::CH.Alrinor.Sdk.Devices.Device.ConnectionState[] Values ()
			{
				return (global::CH.Alrinor.Sdk.Devices.Device.ConnectionState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lch/alrinor/sdk/Devices/Device$ConnectionState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CH.Alrinor.Sdk.Devices.Device.ConnectionState));
			}

		}

		/// <summary>
		/// Wraps a Java enum with two constants whose Java names are lowercase, so ValueOf expects
		/// "normal" or "update".
		/// </summary>
		[Register ("ch/alrinor/sdk/Devices/Device$DeviceState", DoNotGenerateAcw=true)]
		public sealed class DeviceState : Enum
		{
			/// <summary>
			/// Member cache for the DeviceState enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/Device$DeviceState", typeof (DeviceState));

			[Register ("normal")]
			public static global::CH.Alrinor.Sdk.Devices.Device.DeviceState Normal {
				// Fetched from the Java static field "normal" on each access; hoist it out of
				// tight loops if that matters.
				get {
					var __v = _members.StaticFields.GetObjectValue ("normal.Lch/alrinor/sdk/Devices/Device$DeviceState;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.DeviceState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("update")]
			public static global::CH.Alrinor.Sdk.Devices.Device.DeviceState Update {
				// Fetched from the Java static field "update" on each access.
				get {
					var __v = _members.StaticFields.GetObjectValue ("update.Lch/alrinor/sdk/Devices/Device$DeviceState;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.DeviceState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw handle of the enum class, not to be deleted by callers.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; } }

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
			/// Instances come only from the runtime wrapping existing Java constants.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "JNI constructor.")]
			internal DeviceState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>
			/// Example: ValueOf("update") returns the same constant as Update, while
			/// ValueOf("UPDATE") throws because Java compares names exactly.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Devices/Device$DeviceState;", "")]
			public static unsafe global::CH.Alrinor.Sdk.Devices.Device.DeviceState ValueOf (string? name)
			{
				// Local reference to the Java string, freed in finally whatever valueOf does.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Devices/Device$DeviceState;", __args);
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.DeviceState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Copies the Java values() array into a new managed array in declaration order.
			/// </summary>
			[Register ("values", "()[Lch/alrinor/sdk/Devices/Device$DeviceState;", "")]
			public static unsafe global::CH.Alrinor.Sdk.Devices.Device.DeviceState[] Values ()
			{
				return (global::CH.Alrinor.Sdk.Devices.Device.DeviceState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lch/alrinor/sdk/Devices/Device$DeviceState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CH.Alrinor.Sdk.Devices.Device.DeviceState));
			}

		}

		/// <summary>
		/// Wraps a Java enum of five speed constants. The C# property names differ in case from the
		/// Java ones, so ValueOf needs the upper-case Java spelling.
		/// </summary>
		[Register ("ch/alrinor/sdk/Devices/Device$LiveImageSpeed", DoNotGenerateAcw=true)]
		public sealed class LiveImageSpeed : Enum
		{
			/// <summary>
			/// Member cache for the LiveImageSpeed enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/Device$LiveImageSpeed", typeof (LiveImageSpeed));

			[Register ("FAST")]
			public static global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed Fast {
				// Each of the five getters reads its Java static field by upper-case name through
				// JNI on every access.
				get {
					var __v = _members.StaticFields.GetObjectValue ("FAST.Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("MEDIUM")]
			public static global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed Medium {
				get {
					var __v = _members.StaticFields.GetObjectValue ("MEDIUM.Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SLOW")]
			public static global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed Slow {
				get {
					var __v = _members.StaticFields.GetObjectValue ("SLOW.Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// C# name Veryslow maps to the Java constant "VERYSLOW".
			/// </summary>
			[Register ("VERYSLOW")]
			public static global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed Veryslow {
				get {
					var __v = _members.StaticFields.GetObjectValue ("VERYSLOW.Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// C# name Veryveryslow maps to the Java constant "VERYVERYSLOW".
			/// </summary>
			[Register ("VERYVERYSLOW")]
			public static global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed Veryveryslow {
				get {
					var __v = _members.StaticFields.GetObjectValue ("VERYVERYSLOW.Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;");
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; } }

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
			/// Instances exist only as wrappers around the five Java constants.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "JNI constructor.")]
			internal LiveImageSpeed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			/// <summary>
			/// Example: ValueOf("VERYSLOW") returns Veryslow, while ValueOf("Veryslow"), the C#
			/// spelling, is rejected by Java with an exception.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;", "")]
			public static unsafe global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed ValueOf (string? name)
			{
				// The temporary Java string is deleted in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;", __args);
					return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns a new managed array holding all five constants in Java declaration order.
			/// </summary>
			[Register ("values", "()[Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;", "")]
			public static unsafe global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed[] Values ()
			{
				return (global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed));
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='ID_SEPERATOR']"
		[Register ("ID_SEPERATOR")]
		public const string IdSeperator = "+++";
		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='bleResponseHandler']"
		[Register ("bleResponseHandler")]
		protected global::Android.OS.Handler BleResponseHandler
		{
			// Reads the protected Java field on each access rather than caching it, so a value the
			// Java code replaces later is seen at once; a null field yields null.
			get {
				const string __id = "bleResponseHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts value to a temporary local reference, stores it in the Java field, then
			// deletes the local reference; the field keeps its own reference, so the object stays
			// reachable from Java.
			set {
				const string __id = "bleResponseHandler.Landroid/os/Handler;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='bleResponseThread']"
		[Register ("bleResponseThread")]
		protected global::Android.OS.HandlerThread BleResponseThread
		{
			// Fresh read of the Java field on every access; nothing is cached on the managed side.
			get {
				const string __id = "bleResponseThread.Landroid/os/HandlerThread;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.HandlerThread> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the handle of value in the field and frees the temporary local reference in
			// finally; null clears the field.
			set {
				const string __id = "bleResponseThread.Landroid/os/HandlerThread;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='bluetoothDevice']"
		[Register ("bluetoothDevice")]
		protected global::Android.Bluetooth.BluetoothDevice BluetoothDevice
		{
			// Returns the peer for the Java BluetoothDevice stored in the field, or null if the
			// field is empty.
			get {
				const string __id = "bluetoothDevice.Landroid/bluetooth/BluetoothDevice;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the field through JNI; the local reference made for the call is always
			// deleted, even if SetValue throws.
			set {
				const string __id = "bluetoothDevice.Landroid/bluetooth/BluetoothDevice;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='commandHandler']"
		[Register ("commandHandler")]
		protected global::Android.OS.Handler CommandHandler
		{
			// Each read goes through JNI, so two reads may return different handlers if the Java
			// code reassigns the field in between.
			get {
				const string __id = "commandHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning null clears the Java field; the temporary local reference is released in
			// finally either way.
			set {
				const string __id = "commandHandler.Landroid/os/Handler;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='commandThread']"
		[Register ("commandThread")]
		protected global::Android.OS.HandlerThread CommandThread
		{
			// Read on demand from the Java field; null when the Java code has not set it.
			get {
				const string __id = "commandThread.Landroid/os/HandlerThread;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.HandlerThread> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field's value; the previous object is not stopped or released
			// here.
			set {
				const string __id = "commandThread.Landroid/os/HandlerThread;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='connectionHandler']"
		[Register ("connectionHandler")]
		protected global::Android.OS.Handler ConnectionHandler
		{
			// Live read of the Java field through the cached field ID.
			get {
				const string __id = "connectionHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write pattern as the other object fields: local reference, SetValue, delete in
			// finally.
			set {
				const string __id = "connectionHandler.Landroid/os/Handler;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='connectionManager']"
		[Register ("connectionManager")]
		protected global::CH.Alrinor.Sdk.Connection.BaseConnectionManager ConnectionManager
		{
			// The peer returned may be a subclass of BaseConnectionManager; the runtime chooses
			// the most specific managed type it knows for the Java object's class.
			get {
				const string __id = "connectionManager.Lch/alrinor/sdk/connection/BaseConnectionManager;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Overwrites the Java field; this wrapper does not call SetupConnectionManager or any
			// other method after the assignment.
			set {
				const string __id = "connectionManager.Lch/alrinor/sdk/connection/BaseConnectionManager;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='connectionThread']"
		[Register ("connectionThread")]
		protected global::Android.OS.HandlerThread ConnectionThread
		{
			// Read from the Java field each time it is accessed.
			get {
				const string __id = "connectionThread.Landroid/os/HandlerThread;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.HandlerThread> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the field and frees the temporary local reference.
			set {
				const string __id = "connectionThread.Landroid/os/HandlerThread;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='deviceIP']"
		[Register ("deviceIP")]
		protected string? DeviceIP
		{
			// The Java string is copied into a new managed string and its local reference
			// released, so the returned value does not follow later changes to the field.
			get {
				const string __id = "deviceIP.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A new Java string is made from value, with null staying null, and the field is
			// pointed at it; the local reference is deleted in finally.
			set {
				const string __id = "deviceIP.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='eventHandler']"
		[Register ("eventHandler")]
		protected global::Android.OS.Handler EventHandler
		{
			// Fetched through JNI on each access; a null field gives null.
			get {
				const string __id = "eventHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores value's handle in the field, then frees the temporary local reference.
			set {
				const string __id = "eventHandler.Landroid/os/Handler;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='eventThread']"
		[Register ("eventThread")]
		protected global::Android.OS.HandlerThread EventThread
		{
			// Read of the Java field; nothing is cached here.
			get {
				const string __id = "eventThread.Landroid/os/HandlerThread;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.HandlerThread> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Overwrites the Java field; the old thread object is neither quit nor joined by this
			// setter.
			set {
				const string __id = "eventThread.Landroid/os/HandlerThread;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='hasDistoServiceBeforeConnection']"
		[Register ("hasDistoServiceBeforeConnection")]
		protected bool HasDistoServiceBeforeConnection
		{
			// Primitive boolean field read directly through JNI; no references are created.
			get {
				const string __id = "hasDistoServiceBeforeConnection.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			// Writes the boolean straight into the Java field; no reference handling is needed.
			set {
				const string __id = "hasDistoServiceBeforeConnection.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='mContext']"
		[Register ("mContext")]
		protected global::Android.Content.Context MContext
		{
			// Returns the peer for the Context held by the Java field, which is the one stored
			// when the Java constructor ran unless it was overwritten since.
			get {
				const string __id = "mContext.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java object's context; the temporary local reference is deleted in
			// finally.
			set {
				const string __id = "mContext.Landroid/content/Context;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='modelName']"
		[Register ("modelName")]
		public string? ModelName
		{
			// Unlike the other fields this one is public, so app code can read it directly; the
			// value is a managed copy of the Java string at the time of the read.
			get {
				const string __id = "modelName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing changes the Java object's field, not a managed copy; a null value stores a
			// null Java reference.
			set {
				const string __id = "modelName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='responseHandler']"
		[Register ("responseHandler")]
		protected global::Android.OS.Handler ResponseHandler
		{
			// Live read of the Java field on every access.
			get {
				const string __id = "responseHandler.Landroid/os/Handler;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Temporary local reference made, stored and deleted in finally.
			set {
				const string __id = "responseHandler.Landroid/os/Handler;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/field[@name='responseThread']"
		[Register ("responseThread")]
		protected global::Android.OS.HandlerThread ResponseThread
		{
			// Read from Java on every access; null when unset.
			get {
				const string __id = "responseThread.Landroid/os/HandlerThread;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.OS.HandlerThread> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the field through JNI and releases the local reference afterwards.
			set {
				const string __id = "responseThread.Landroid/os/HandlerThread;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static cache, so one delegate serves all instances of every managed subclass.
		/// </summary>
		static Delegate cb_assignConnectionManager;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AssignConnectionManager. The runtime calls it while
		/// registering native methods for a managed subclass, and the delegate becomes the body of
		/// that Java native method.
		/// </summary>
		static Delegate GetAssignConnectionManagerHandler ()
		{
			if (cb_assignConnectionManager == null)
				cb_assignConnectionManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AssignConnectionManager);
			return cb_assignConnectionManager;
		}

		/// <summary>
		/// Entry from Java: finds the managed peer for the Java instance without taking over its
		/// reference and calls the abstract method, which the concrete subclass must supply.
		/// </summary>
		static void n_AssignConnectionManager (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AssignConnectionManager ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='assignConnectionManager' and count(parameter)=0]"
		[Register ("assignConnectionManager", "()V", "GetAssignConnectionManagerHandler")]
		protected abstract void AssignConnectionManager ();

		/// <summary>
		/// Cached delegate for the getAllCharacteristics callback.
		/// </summary>
		static Delegate cb_getAllCharacteristics;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused for every later registration.
		/// </summary>
		static Delegate GetGetAllCharacteristicsHandler ()
		{
			if (cb_getAllCharacteristics == null)
				cb_getAllCharacteristics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllCharacteristics);
			return cb_getAllCharacteristics;
		}

		/// <summary>
		/// Runs when Java calls getAllCharacteristics on a managed subclass; the override's list is
		/// converted into a Java list handed back as a new local reference.
		/// </summary>
		static IntPtr n_GetAllCharacteristics (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JavaList<global::CH.Alrinor.Sdk.Connection.BleConnectionManager.BLECharacteristic>.ToLocalJniHandle (__this.AllCharacteristics);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getAllCharacteristics' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::CH.Alrinor.Sdk.Connection.BleConnectionManager.BLECharacteristic> AllCharacteristics {
			// Calls the Java getter virtually and wraps the returned java.util.List. The trailing
			// ! only silences a nullability warning; a null Java list still yields null.
			[Register ("getAllCharacteristics", "()Ljava/util/List;", "GetGetAllCharacteristicsHandler")]
			get {
				const string __id = "getAllCharacteristics.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::CH.Alrinor.Sdk.Connection.BleConnectionManager.BLECharacteristic>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getConnectionType callback.
		/// </summary>
		static Delegate cb_getConnectionType;
#pragma warning disable 0169
		static Delegate GetGetConnectionTypeHandler ()
		{
			if (cb_getConnectionType == null)
				cb_getConnectionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionType);
			return cb_getConnectionType;
		}

		/// <summary>
		/// Returns the override's value as a new local reference that Java takes over; a null value
		/// becomes a null reference.
		/// </summary>
		static IntPtr n_GetConnectionType (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConnectionType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getConnectionType' and count(parameter)=0]"
		public virtual unsafe CH.Alrinor.Sdk.Types.ConnectionType ConnectionType {
			// Result is the peer for whatever ConnectionType object the Java getter returns,
			// possibly null.
			[Register ("getConnectionType", "()Lch/alrinor/sdk/Types$ConnectionType;", "GetGetConnectionTypeHandler")]
			get {
				const string __id = "getConnectionType.()Lch/alrinor/sdk/Types$ConnectionType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.ConnectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentState.
		/// </summary>
		static Delegate cb_getCurrentState;
#pragma warning disable 0169
		static Delegate GetGetCurrentStateHandler ()
		{
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Passes the managed property's value back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentState);
		}

		static Delegate cb_setCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_;
		static Delegate GetSetCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_Handler ()
		{
			if (cb_setCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_ == null)
				cb_setCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_);
			return cb_setCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_;
		}

		/// <summary>
		/// Java setter routed to the managed property, so a subclass override of the setter runs
		/// when Java assigns the state; a null state is passed on as null.
		/// </summary>
		static void n_SetCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentState)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Device.DeviceState? currentState = global::Java.Lang.Object.GetObject<Device.DeviceState> (native_currentState, JniHandleOwnership.DoNotTransfer);
			__this.CurrentState = currentState!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getCurrentState' and count(parameter)=0]"
		public virtual unsafe CH.Alrinor.Sdk.Devices.Device.DeviceState CurrentState {
			// Virtual Java getter; each read is a JNI call.
			[Register ("getCurrentState", "()Lch/alrinor/sdk/Devices/Device$DeviceState;", "GetGetCurrentStateHandler")]
			get {
				const string __id = "getCurrentState.()Lch/alrinor/sdk/Devices/Device$DeviceState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Devices.Device.DeviceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Sends the enum's handle to Java; null is sent as a null reference.
			[Register ("setCurrentState", "(Lch/alrinor/sdk/Devices/Device$DeviceState;)V", "GetSetCurrentState_Lch_alrinor_sdk_Devices_Device_DeviceState_Handler")]
			set {
				const string __id = "setCurrentState.(Lch/alrinor/sdk/Devices/Device$DeviceState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed enum peer alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceID.
		/// </summary>
		static Delegate cb_getDeviceID;
#pragma warning disable 0169
		static Delegate GetGetDeviceIDHandler ()
		{
			if (cb_getDeviceID == null)
				cb_getDeviceID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceID);
			return cb_getDeviceID;
		}

		/// <summary>
		/// Turns the override's string into a new Java string for the caller; null stays null.
		/// </summary>
		static IntPtr n_GetDeviceID (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getDeviceID' and count(parameter)=0]"
		public virtual unsafe string? DeviceID {
			// Copies the Java string result into a managed string and releases the Java local
			// reference.
			[Register ("getDeviceID", "()Ljava/lang/String;", "GetGetDeviceIDHandler")]
			get {
				const string __id = "getDeviceID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceName.
		/// </summary>
		static Delegate cb_getDeviceName;
#pragma warning disable 0169
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceName);
			return cb_getDeviceName;
		}

		/// <summary>
		/// Returns a new Java string built from the managed override's value.
		/// </summary>
		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getDeviceName' and count(parameter)=0]"
		public virtual unsafe string? DeviceName {
			// Each read calls Java and copies the string; nothing is cached.
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				const string __id = "getDeviceName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceType.
		/// </summary>
		static Delegate cb_getDeviceType;
#pragma warning disable 0169
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceType);
			return cb_getDeviceType;
		}

		/// <summary>
		/// Hands the override's DeviceType peer to Java as a local reference.
		/// </summary>
		static IntPtr n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DeviceType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getDeviceType' and count(parameter)=0]"
		public virtual unsafe CH.Alrinor.Sdk.Types.DeviceType DeviceType {
			// Returns the peer for the Java DeviceType object, or null if Java returns null.
			[Register ("getDeviceType", "()Lch/alrinor/sdk/Types$DeviceType;", "GetGetDeviceTypeHandler")]
			get {
				const string __id = "getDeviceType.()Lch/alrinor/sdk/Types$DeviceType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.DeviceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getErrorListener.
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
		/// Returns the managed property's listener to Java; a listener that is not a Java peer
		/// cannot be marshalled here.
		/// </summary>
		static IntPtr n_GetErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ErrorListener);
		}

		/// <summary>
		/// Delegate cache for setErrorListener.
		/// </summary>
		static Delegate cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
		static Delegate GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler ()
		{
			if (cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ == null)
				cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_);
			return cb_setErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_;
		}

		/// <summary>
		/// Wraps the incoming Java listener, using an invoker if it was created in Java, and
		/// assigns it to the managed property.
		/// </summary>
		static void n_SetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorListener)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.Listeners.IErrorListener? errorListener = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (native_errorListener, JniHandleOwnership.DoNotTransfer);
			__this.ErrorListener = errorListener!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getErrorListener' and count(parameter)=0]"
		public virtual unsafe global::CH.Alrinor.Sdk.Listeners.IErrorListener ErrorListener {
			// Returns whatever listener the Java getter reports, wrapped as an IErrorListener.
			[Register ("getErrorListener", "()Lch/alrinor/sdk/Listeners/ErrorListener;", "GetGetErrorListenerHandler")]
			get {
				const string __id = "getErrorListener.()Lch/alrinor/sdk/Listeners/ErrorListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Listeners.IErrorListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The Error event also goes through this setter, passing its implementor or null.
			[Register ("setErrorListener", "(Lch/alrinor/sdk/Listeners/ErrorListener;)V", "GetSetErrorListener_Lch_alrinor_sdk_Listeners_ErrorListener_Handler")]
			set {
				const string __id = "setErrorListener.(Lch/alrinor/sdk/Listeners/ErrorListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast requires the listener to derive from Java.Lang.Object; any other
					// implementation fails with InvalidCastException before the JNI call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the listener peer until Java has its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isInUpdateMode.
		/// </summary>
		static Delegate cb_isInUpdateMode;
#pragma warning disable 0169
		static Delegate GetIsInUpdateModeHandler ()
		{
			if (cb_isInUpdateMode == null)
				cb_isInUpdateMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInUpdateMode);
			return cb_isInUpdateMode;
		}

		/// <summary>
		/// Booleans cross JNI by value, so the override's result is returned as is.
		/// </summary>
		static bool n_IsInUpdateMode (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInUpdateMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='isInUpdateMode' and count(parameter)=0]"
		public virtual unsafe bool IsInUpdateMode {
			// Boolean result read by a virtual Java call; no references involved.
			[Register ("isInUpdateMode", "()Z", "GetIsInUpdateModeHandler")]
			get {
				const string __id = "isInUpdateMode.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for getModel.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Converts the override's model string into a new Java string.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Model);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getModel' and count(parameter)=0]"
		public virtual unsafe string? Model {
			// Returns a managed copy of the Java string, or null.
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getModelValue.
		/// </summary>
		static Delegate cb_getModelValue;
#pragma warning disable 0169
		static Delegate GetGetModelValueHandler ()
		{
			if (cb_getModelValue == null)
				cb_getModelValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetModelValue);
			return cb_getModelValue;
		}

		/// <summary>
		/// Passes the override's boolean straight back to Java.
		/// </summary>
		static bool n_GetModelValue (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ModelValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getModelValue' and count(parameter)=0]"
		public virtual unsafe bool ModelValue {
			// The Java signature ()Z returns a boolean, read directly without reference handling.
			[Register ("getModelValue", "()Z", "GetGetModelValueHandler")]
			get {
				const string __id = "getModelValue.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for getTIMEOUT_LONG.
		/// </summary>
		static Delegate cb_getTIMEOUT_LONG;
#pragma warning disable 0169
		static Delegate GetGetTIMEOUT_LONGHandler ()
		{
			if (cb_getTIMEOUT_LONG == null)
				cb_getTIMEOUT_LONG = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTIMEOUT_LONG);
			return cb_getTIMEOUT_LONG;
		}

		/// <summary>
		/// Returns the override's long unchanged to Java.
		/// </summary>
		static long n_GetTIMEOUT_LONG (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TIMEOUT_LONG;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getTIMEOUT_LONG' and count(parameter)=0]"
		public virtual unsafe long TIMEOUT_LONG {
			// Read from Java on every access as a long; its unit is fixed by the Java code and
			// does not appear here.
			[Register ("getTIMEOUT_LONG", "()J", "GetGetTIMEOUT_LONGHandler")]
			get {
				const string __id = "getTIMEOUT_LONG.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for getTIMEOUT_NORMAL.
		/// </summary>
		static Delegate cb_getTIMEOUT_NORMAL;
#pragma warning disable 0169
		static Delegate GetGetTIMEOUT_NORMALHandler ()
		{
			if (cb_getTIMEOUT_NORMAL == null)
				cb_getTIMEOUT_NORMAL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTIMEOUT_NORMAL);
			return cb_getTIMEOUT_NORMAL;
		}

		/// <summary>
		/// Forwards the override's long value to Java.
		/// </summary>
		static long n_GetTIMEOUT_NORMAL (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TIMEOUT_NORMAL;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getTIMEOUT_NORMAL' and count(parameter)=0]"
		public virtual unsafe long TIMEOUT_NORMAL {
			// Virtual Java call returning a long, read fresh on each access.
			[Register ("getTIMEOUT_NORMAL", "()J", "GetGetTIMEOUT_NORMALHandler")]
			get {
				const string __id = "getTIMEOUT_NORMAL.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for setConnectionListener.
		/// </summary>
		static Delegate cb_setConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_;
#pragma warning disable 0169
		static Delegate GetSetConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_Handler ()
		{
			if (cb_setConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_ == null)
				cb_setConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_);
			return cb_setConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_;
		}

		/// <summary>
		/// Java calls this when it sets a listener on a managed subclass; the listener is wrapped,
		/// or left null, and passed to the virtual method.
		/// </summary>
		static void n_SetConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionListener)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CH.Alrinor.Sdk.Devices.Device.IConnectionListener? connectionListener = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Devices.Device.IConnectionListener> (native_connectionListener, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectionListener (connectionListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the implementor made by the Connection event. It is empty until the
		/// first subscription and lets this device reuse the implementor without keeping it alive
		/// itself.
		/// </summary>
		WeakReference weak_implementor_SetConnectionListener;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='setConnectionListener' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Devices.Device.ConnectionListener']]"
		[Register ("setConnectionListener", "(Lch/alrinor/sdk/Devices/Device$ConnectionListener;)V", "GetSetConnectionListener_Lch_alrinor_sdk_Devices_Device_ConnectionListener_Handler")]
		public virtual unsafe void SetConnectionListener (CH.Alrinor.Sdk.Devices.Device.IConnectionListener? connectionListener)
		{
			// Called by the Connection event accessors and callable directly. The listener must
			// derive from Java.Lang.Object, or the cast below throws InvalidCastException; null is
			// passed as a null Java reference.
			const string __id = "setConnectionListener.(Lch/alrinor/sdk/Devices/Device$ConnectionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (connectionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) connectionListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener peer alive until the JNI call returns.
				global::System.GC.KeepAlive (connectionListener);
			}
		}

		/// <summary>
		/// Delegate cache for setReceiveDataListener.
		/// </summary>
		static Delegate cb_setReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_;
#pragma warning disable 0169
		static Delegate GetSetReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_Handler ()
		{
			if (cb_setReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_ == null)
				cb_setReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_);
			return cb_setReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_;
		}

		/// <summary>
		/// Wraps the Java listener, or passes null, and forwards it to the virtual setter.
		/// </summary>
		static void n_SetReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receivedDataListener)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CH.Alrinor.Sdk.Listeners.IReceivedDataListener? receivedDataListener = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Listeners.IReceivedDataListener> (native_receivedDataListener, JniHandleOwnership.DoNotTransfer);
			__this.SetReceiveDataListener (receivedDataListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak slot for the ReceiveData event's implementor, separate from the connection and
		/// error slots.
		/// </summary>
		WeakReference weak_implementor_SetReceiveDataListener;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='setReceiveDataListener' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Listeners.ReceivedDataListener']]"
		[Register ("setReceiveDataListener", "(Lch/alrinor/sdk/Listeners/ReceivedDataListener;)V", "GetSetReceiveDataListener_Lch_alrinor_sdk_Listeners_ReceivedDataListener_Handler")]
		public virtual unsafe void SetReceiveDataListener (CH.Alrinor.Sdk.Listeners.IReceivedDataListener? receivedDataListener)
		{
			// Same rules as SetConnectionListener: Java.Lang.Object-derived listeners only, null
			// allowed.
			const string __id = "setReceiveDataListener.(Lch/alrinor/sdk/Listeners/ReceivedDataListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (receivedDataListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) receivedDataListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (receivedDataListener);
			}
		}

		/// <summary>
		/// Weak slot for the Error event's implementor, used the same way as the two slots above.
		/// </summary>
		WeakReference weak_implementor___SetErrorListener;

		/// <summary>
		/// Delegate cache for setupConnectionManager.
		/// </summary>
		static Delegate cb_setupConnectionManager;
#pragma warning disable 0169
		static Delegate GetSetupConnectionManagerHandler ()
		{
			if (cb_setupConnectionManager == null)
				cb_setupConnectionManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetupConnectionManager);
			return cb_setupConnectionManager;
		}

		/// <summary>
		/// Lets a managed subclass override of the protected method run when Java calls it.
		/// </summary>
		static void n_SetupConnectionManager (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupConnectionManager ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='setupConnectionManager' and count(parameter)=0]"
		[Register ("setupConnectionManager", "()V", "GetSetupConnectionManagerHandler")]
		protected virtual unsafe void SetupConnectionManager ()
		{
			// Protected: meant for subclasses. With no managed override, the Java implementation
			// runs.
			const string __id = "setupConnectionManager.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for startBTConnection.
		/// </summary>
		static Delegate cb_startBTConnection;
#pragma warning disable 0169
		static Delegate GetStartBTConnectionHandler ()
		{
			if (cb_startBTConnection == null)
				cb_startBTConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartBTConnection);
			return cb_startBTConnection;
		}

		/// <summary>
		/// Forwards the Java call to the virtual method on the managed peer.
		/// </summary>
		static void n_StartBTConnection (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartBTConnection ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='startBTConnection' and count(parameter)=0]"
		[Register ("startBTConnection", "()V", "GetStartBTConnectionHandler")]
		public virtual unsafe void StartBTConnection ()
		{
			// No arguments and no result; an exception thrown by the Java method reaches the
			// caller as a Java.Lang exception.
			const string __id = "startBTConnection.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for connect.
		/// </summary>
		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Entry from Java for a managed override of Connect.
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler")]
		public virtual unsafe void Connect ()
		{
			// Returns no status; whatever Java reports afterwards must come through the registered
			// listeners or as a thrown Java exception.
			const string __id = "connect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for connectLiveChannel.
		/// </summary>
		static Delegate cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_;
#pragma warning disable 0169
		static Delegate GetConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_Handler ()
		{
			if (cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_ == null)
				cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_);
			return cb_connectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_;
		}

		/// <summary>
		/// Wraps the Java speed constant, or null, and calls the virtual method.
		/// </summary>
		static void n_ConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_liveImageSpeed)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Device.LiveImageSpeed? liveImageSpeed = global::Java.Lang.Object.GetObject<Device.LiveImageSpeed> (native_liveImageSpeed, JniHandleOwnership.DoNotTransfer);
			__this.ConnectLiveChannel (liveImageSpeed!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='connectLiveChannel' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Devices.Device.LiveImageSpeed']]"
		[Register ("connectLiveChannel", "(Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;)V", "GetConnectLiveChannel_Lch_alrinor_sdk_Devices_Device_LiveImageSpeed_Handler")]
		public virtual unsafe void ConnectLiveChannel (CH.Alrinor.Sdk.Devices.Device.LiveImageSpeed liveImageSpeed)
		{
			// Pass one of the LiveImageSpeed static properties; a null speed is sent as a null
			// Java reference.
			const string __id = "connectLiveChannel.(Lch/alrinor/sdk/Devices/Device$LiveImageSpeed;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((liveImageSpeed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) liveImageSpeed).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the speed peer alive until Java has read its handle.
				global::System.GC.KeepAlive (liveImageSpeed);
			}
		}

		/// <summary>
		/// Delegate cache for disconnect.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Forwards Java's disconnect call to the managed override.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			// Nothing in this wrapper unsubscribes the events or clears listeners when
			// disconnecting; the implementors stay registered.
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for disconnectLiveChannel.
		/// </summary>
		static Delegate cb_disconnectLiveChannel;
#pragma warning disable 0169
		static Delegate GetDisconnectLiveChannelHandler ()
		{
			if (cb_disconnectLiveChannel == null)
				cb_disconnectLiveChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectLiveChannel);
			return cb_disconnectLiveChannel;
		}

		/// <summary>
		/// Entry from Java for a managed override of DisconnectLiveChannel.
		/// </summary>
		static void n_DisconnectLiveChannel (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisconnectLiveChannel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='disconnectLiveChannel' and count(parameter)=0]"
		[Register ("disconnectLiveChannel", "()V", "GetDisconnectLiveChannelHandler")]
		public virtual unsafe void DisconnectLiveChannel ()
		{
			// Separate from Disconnect; this wrapper does not call one from the other.
			const string __id = "disconnectLiveChannel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for getAvailableCommands.
		/// </summary>
		static Delegate cb_getAvailableCommands;
#pragma warning disable 0169
		static Delegate GetGetAvailableCommandsHandler ()
		{
			if (cb_getAvailableCommands == null)
				cb_getAvailableCommands = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableCommands);
			return cb_getAvailableCommands;
		}

		/// <summary>
		/// Copies the string[] returned by the subclass's abstract implementation into a new Java
		/// String array; a null result becomes a null Java array.
		/// </summary>
		static IntPtr n_GetAvailableCommands (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetAvailableCommands ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getAvailableCommands' and count(parameter)=0]"
		[Register ("getAvailableCommands", "()[Ljava/lang/String;", "GetGetAvailableCommandsHandler")]
		public abstract string[] GetAvailableCommands ();

		/// <summary>
		/// Delegate cache for getConnectionState.
		/// </summary>
		static Delegate cb_getConnectionState;
#pragma warning disable 0169
		static Delegate GetGetConnectionStateHandler ()
		{
			if (cb_getConnectionState == null)
				cb_getConnectionState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionState);
			return cb_getConnectionState;
		}

		/// <summary>
		/// Returns the override's state to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetConnectionState (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetConnectionState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='getConnectionState' and count(parameter)=0]"
		[Register ("getConnectionState", "()Lch/alrinor/sdk/Devices/Device$ConnectionState;", "GetGetConnectionStateHandler")]
		public virtual unsafe global::CH.Alrinor.Sdk.Devices.Device.ConnectionState GetConnectionState ()
		{
			// The ! on the result only silences a nullability warning; a null from Java still
			// comes back as null.
			const string __id = "getConnectionState.()Lch/alrinor/sdk/Devices/Device$ConnectionState;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.ConnectionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for onBleDataReceived.
		/// </summary>
		static Delegate cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
		static Delegate GetOnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
		{
			if (cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
				cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
			return cb_onBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking over their references and forwards them; either
		/// may be null.
		/// </summary>
		static void n_OnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receivedData, IntPtr native_errorObject)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.Commands.ReceivedData? receivedData = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_receivedData, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? errorObject = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_errorObject, JniHandleOwnership.DoNotTransfer);
			__this.OnBleDataReceived (receivedData!, errorObject!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='onBleDataReceived' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.commands.ReceivedData'] and parameter[2][@type='ch.alrinor.sdk.ErrorHandling.ErrorObject']]"
		[Register ("onBleDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnBleDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler")]
		public virtual unsafe void OnBleDataReceived (CH.Alrinor.Sdk.Commands.ReceivedData receivedData, CH.Alrinor.Sdk.ErrorHandling.ErrorObject errorObject)
		{
			// Data and an error object travel together in one call; both handles are sent, with
			// null as a null reference.
			const string __id = "onBleDataReceived.(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (receivedData == null ? IntPtr.Zero : ((global::Java.Lang.Object) receivedData).Handle);
				__args [1] = new JniArgumentValue (errorObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers are kept alive until the JNI call returns.
				global::System.GC.KeepAlive (receivedData);
				global::System.GC.KeepAlive (errorObject);
			}
		}

		/// <summary>
		/// Delegate cache for onConnected.
		/// </summary>
		static Delegate cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
#pragma warning disable 0169
		static Delegate GetOnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler ()
		{
			if (cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ == null)
				cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_);
			return cb_onConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
		}

		/// <summary>
		/// Java calls this on a managed subclass; the connection manager is wrapped as its most
		/// specific known peer type.
		/// </summary>
		static void n_OnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionManager)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? connectionManager = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (native_connectionManager, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (connectionManager!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='onConnected' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.connection.BaseConnectionManager']]"
		[Register ("onConnected", "(Lch/alrinor/sdk/connection/BaseConnectionManager;)V", "GetOnConnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler")]
		public virtual unsafe void OnConnected (CH.Alrinor.Sdk.Connection.BaseConnectionManager connectionManager)
		{
			const string __id = "onConnected.(Lch/alrinor/sdk/connection/BaseConnectionManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// BaseConnectionManager is a class, so its Handle is read directly without the
				// Java.Lang.Object cast the interface-typed arguments need.
				__args [0] = new JniArgumentValue (connectionManager == null ? IntPtr.Zero : connectionManager.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connectionManager);
			}
		}

		/// <summary>
		/// Delegate cache for onDisconnected.
		/// </summary>
		static Delegate cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
#pragma warning disable 0169
		static Delegate GetOnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler ()
		{
			if (cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ == null)
				cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_);
			return cb_onDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_;
		}

		/// <summary>
		/// Entry from Java for a managed override of OnDisconnected.
		/// </summary>
		static void n_OnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionManager)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.Connection.BaseConnectionManager? connectionManager = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Connection.BaseConnectionManager> (native_connectionManager, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnected (connectionManager!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='onDisconnected' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.connection.BaseConnectionManager']]"
		[Register ("onDisconnected", "(Lch/alrinor/sdk/connection/BaseConnectionManager;)V", "GetOnDisconnected_Lch_alrinor_sdk_connection_BaseConnectionManager_Handler")]
		public virtual unsafe void OnDisconnected (CH.Alrinor.Sdk.Connection.BaseConnectionManager connectionManager)
		{
			const string __id = "onDisconnected.(Lch/alrinor/sdk/connection/BaseConnectionManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null connection manager is sent as a null reference; the peer is kept alive in
				// finally.
				__args [0] = new JniArgumentValue (connectionManager == null ? IntPtr.Zero : connectionManager.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connectionManager);
			}
		}

		/// <summary>
		/// Delegate cache for onError.
		/// </summary>
		static Delegate cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
		static Delegate GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
		{
			if (cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
				cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
			return cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		}

		/// <summary>
		/// Wraps the Java error object, or passes null, and calls the virtual method.
		/// </summary>
		static void n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorObject)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? errorObject = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_errorObject, JniHandleOwnership.DoNotTransfer);
			__this.OnError (errorObject!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.ErrorHandling.ErrorObject']]"
		[Register ("onError", "(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler")]
		public virtual unsafe void OnError (CH.Alrinor.Sdk.ErrorHandling.ErrorObject errorObject)
		{
			// Calls the Java onError of this device itself; this wrapper does not raise the
			// managed Error event, which reaches handlers only when the Java code calls the
			// registered listener.
			const string __id = "onError.(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (errorObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (errorObject);
			}
		}

		/// <summary>
		/// Delegate cache for onEventDataReceived.
		/// </summary>
		static Delegate cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
#pragma warning disable 0169
		static Delegate GetOnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler ()
		{
			if (cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == null)
				cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_);
			return cb_onEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
		}

		/// <summary>
		/// Forwards event data from Java to the managed override.
		/// </summary>
		static void n_OnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receivedData)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.Commands.ReceivedData? receivedData = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_receivedData, JniHandleOwnership.DoNotTransfer);
			__this.OnEventDataReceived (receivedData!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='onEventDataReceived' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.ReceivedData']]"
		[Register ("onEventDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V", "GetOnEventDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler")]
		public virtual unsafe void OnEventDataReceived (CH.Alrinor.Sdk.Commands.ReceivedData receivedData)
		{
			// One ReceivedData argument; a null one is sent as a null reference.
			const string __id = "onEventDataReceived.(Lch/alrinor/sdk/commands/ReceivedData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (receivedData == null ? IntPtr.Zero : ((global::Java.Lang.Object) receivedData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (receivedData);
			}
		}

		/// <summary>
		/// Delegate cache for onLiveImageDataReceived.
		/// </summary>
		static Delegate cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
#pragma warning disable 0169
		static Delegate GetOnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler ()
		{
			if (cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == null)
				cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_);
			return cb_onLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
		}

		/// <summary>
		/// Entry from Java for a managed override handling live image data.
		/// </summary>
		static void n_OnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receivedData)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.Commands.ReceivedData? receivedData = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_receivedData, JniHandleOwnership.DoNotTransfer);
			__this.OnLiveImageDataReceived (receivedData!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='onLiveImageDataReceived' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.ReceivedData']]"
		[Register ("onLiveImageDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V", "GetOnLiveImageDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler")]
		public virtual unsafe void OnLiveImageDataReceived (CH.Alrinor.Sdk.Commands.ReceivedData receivedData)
		{
			// The data object is passed by handle, with no copying of its contents across JNI
			// here.
			const string __id = "onLiveImageDataReceived.(Lch/alrinor/sdk/commands/ReceivedData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (receivedData == null ? IntPtr.Zero : ((global::Java.Lang.Object) receivedData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (receivedData);
			}
		}

		/// <summary>
		/// Delegate cache for onResponseReceived.
		/// </summary>
		static Delegate cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
		static Delegate GetOnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
		{
			if (cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
				cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
			return cb_onResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		}

		/// <summary>
		/// Wraps the response data and the error object and forwards both to the virtual method.
		/// </summary>
		static void n_OnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receivedData, IntPtr native_errorObject)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CH.Alrinor.Sdk.Commands.ReceivedData? receivedData = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_receivedData, JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject? errorObject = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_errorObject, JniHandleOwnership.DoNotTransfer);
			__this.OnResponseReceived (receivedData!, errorObject!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='onResponseReceived' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.commands.ReceivedData'] and parameter[2][@type='ch.alrinor.sdk.ErrorHandling.ErrorObject']]"
		[Register ("onResponseReceived", "(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnResponseReceived_Lch_alrinor_sdk_commands_ReceivedData_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler")]
		public virtual unsafe void OnResponseReceived (CH.Alrinor.Sdk.Commands.ReceivedData receivedData, CH.Alrinor.Sdk.ErrorHandling.ErrorObject errorObject)
		{
			// Two-argument call mirroring OnBleDataReceived; both peers are kept alive until Java
			// returns.
			const string __id = "onResponseReceived.(Lch/alrinor/sdk/commands/ReceivedData;Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (receivedData == null ? IntPtr.Zero : ((global::Java.Lang.Object) receivedData).Handle);
				__args [1] = new JniArgumentValue (errorObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (receivedData);
				global::System.GC.KeepAlive (errorObject);
			}
		}

		/// <summary>
		/// Delegate cache for pauseBTConnection.
		/// </summary>
		static Delegate cb_pauseBTConnection;
#pragma warning disable 0169
		static Delegate GetPauseBTConnectionHandler ()
		{
			if (cb_pauseBTConnection == null)
				cb_pauseBTConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseBTConnection);
			return cb_pauseBTConnection;
		}

		/// <summary>
		/// Forwards Java's pause call to the managed override.
		/// </summary>
		static void n_PauseBTConnection (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseBTConnection ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='pauseBTConnection' and count(parameter)=0]"
		[Register ("pauseBTConnection", "()V", "GetPauseBTConnectionHandler")]
		public virtual unsafe void PauseBTConnection ()
		{
			// No arguments, no result; Java exceptions surface as managed Java.Lang exceptions.
			const string __id = "pauseBTConnection.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for readAllBleCharacteristics.
		/// </summary>
		static Delegate cb_readAllBleCharacteristics;
#pragma warning disable 0169
		static Delegate GetReadAllBleCharacteristicsHandler ()
		{
			if (cb_readAllBleCharacteristics == null)
				cb_readAllBleCharacteristics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadAllBleCharacteristics);
			return cb_readAllBleCharacteristics;
		}

		/// <summary>
		/// Entry from Java for a managed override.
		/// </summary>
		static void n_ReadAllBleCharacteristics (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadAllBleCharacteristics ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='readAllBleCharacteristics' and count(parameter)=0]"
		[Register ("readAllBleCharacteristics", "()V", "GetReadAllBleCharacteristicsHandler")]
		public virtual unsafe void ReadAllBleCharacteristics ()
		{
			// Returns nothing; AllCharacteristics is a separate Java call and is not invoked here.
			const string __id = "readAllBleCharacteristics.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for registerReceivers.
		/// </summary>
		static Delegate cb_registerReceivers;
#pragma warning disable 0169
		static Delegate GetRegisterReceiversHandler ()
		{
			if (cb_registerReceivers == null)
				cb_registerReceivers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterReceivers);
			return cb_registerReceivers;
		}

		/// <summary>
		/// Forwards to the managed override of RegisterReceivers.
		/// </summary>
		static void n_RegisterReceivers (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterReceivers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='registerReceivers' and count(parameter)=0]"
		[Register ("registerReceivers", "()V", "GetRegisterReceiversHandler")]
		public virtual unsafe void RegisterReceivers ()
		{
			// Nothing in this wrapper calls UnregisterReceivers automatically, for example on
			// Dispose, so the two calls are paired only by the caller.
			const string __id = "registerReceivers.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the one-argument sendCommand.
		/// </summary>
		static Delegate cb_sendCommand_Lch_alrinor_sdk_Types_Commands_;
#pragma warning disable 0169
		static Delegate GetSendCommand_Lch_alrinor_sdk_Types_Commands_Handler ()
		{
			if (cb_sendCommand_Lch_alrinor_sdk_Types_Commands_ == null)
				cb_sendCommand_Lch_alrinor_sdk_Types_Commands_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SendCommand_Lch_alrinor_sdk_Types_Commands_);
			return cb_sendCommand_Lch_alrinor_sdk_Types_Commands_;
		}

		/// <summary>
		/// Wraps the Java command, calls the override and returns its Response to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_SendCommand_Lch_alrinor_sdk_Types_Commands_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CH.Alrinor.Sdk.Types.Commands? command = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (native_command, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendCommand (command!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommand' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register ("sendCommand", "(Lch/alrinor/sdk/Types$Commands;)Lch/alrinor/sdk/commands/response/Response;", "GetSendCommand_Lch_alrinor_sdk_Types_Commands_Handler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.Response? SendCommand (CH.Alrinor.Sdk.Types.Commands command)
		{
			// Runs on the calling thread for the whole Java call. The Response peer is built for
			// the returned object's class, so it may be a more specific subclass; null from Java
			// gives null.
			const string __id = "sendCommand.(Lch/alrinor/sdk/Types$Commands;)Lch/alrinor/sdk/commands/response/Response;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the command peer alive through the call.
				global::System.GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Delegate cache for sendCommand with a parameter list.
		/// </summary>
		static Delegate cb_sendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_Handler ()
		{
			if (cb_sendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ == null)
				cb_sendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_);
			return cb_sendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_;
		}

		static IntPtr n_SendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_parameters)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CH.Alrinor.Sdk.Types.Commands? command = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (native_command, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list for the override rather than building a separate
			// managed list.
			global::System.Collections.Generic.IList<string>? parameters = global::Android.Runtime.JavaList<string>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SendCommand (command!, parameters!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='java.util.List']]"
		[Register ("sendCommand", "(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)Lch/alrinor/sdk/commands/response/Response;", "GetSendCommand_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_Handler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.Response? SendCommand (CH.Alrinor.Sdk.Types.Commands command, global::System.Collections.Generic.IList<string> parameters)
		{
			const string __id = "sendCommand.(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)Lch/alrinor/sdk/commands/response/Response;";
			// The managed list is turned into a Java list as a local reference before the call; it
			// is deleted in finally whether or not the call throws.
			IntPtr native_parameters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
				global::System.GC.KeepAlive (command);
				// Both the command and the managed list are kept alive until the call returns.
				global::System.GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Delegate cache for the absolute motor position command.
		/// </summary>
		static Delegate cb_sendCommandMotorPositionAbsolute_DDZ;
#pragma warning disable 0169
		static Delegate GetSendCommandMotorPositionAbsolute_DDZHandler ()
		{
			if (cb_sendCommandMotorPositionAbsolute_DDZ == null)
				cb_sendCommandMotorPositionAbsolute_DDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDDZ_V) n_SendCommandMotorPositionAbsolute_DDZ);
			return cb_sendCommandMotorPositionAbsolute_DDZ;
		}

		/// <summary>
		/// Forwards the two doubles and the flag unchanged to the managed override.
		/// </summary>
		static void n_SendCommandMotorPositionAbsolute_DDZ (IntPtr jnienv, IntPtr native__this, double hz, double v, bool withTilt)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCommandMotorPositionAbsolute (hz, v, withTilt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommandMotorPositionAbsolute' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[Register ("sendCommandMotorPositionAbsolute", "(DDZ)V", "GetSendCommandMotorPositionAbsolute_DDZHandler")]
		public virtual unsafe void SendCommandMotorPositionAbsolute (double hz, double v, bool withTilt)
		{
			// Two doubles and a bool go straight into the argument array; primitives need no local
			// references or KeepAlive, and no range check is made here.
			const string __id = "sendCommandMotorPositionAbsolute.(DDZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (hz);
			__args [1] = new JniArgumentValue (v);
			__args [2] = new JniArgumentValue (withTilt);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the relative motor position command.
		/// </summary>
		static Delegate cb_sendCommandMotorPositionRelative_DDZ;
#pragma warning disable 0169
		static Delegate GetSendCommandMotorPositionRelative_DDZHandler ()
		{
			if (cb_sendCommandMotorPositionRelative_DDZ == null)
				cb_sendCommandMotorPositionRelative_DDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDDZ_V) n_SendCommandMotorPositionRelative_DDZ);
			return cb_sendCommandMotorPositionRelative_DDZ;
		}

		/// <summary>
		/// Same argument layout as the absolute variant, passed unchanged.
		/// </summary>
		static void n_SendCommandMotorPositionRelative_DDZ (IntPtr jnienv, IntPtr native__this, double hz, double v, bool withTilt)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCommandMotorPositionRelative (hz, v, withTilt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommandMotorPositionRelative' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[Register ("sendCommandMotorPositionRelative", "(DDZ)V", "GetSendCommandMotorPositionRelative_DDZHandler")]
		public virtual unsafe void SendCommandMotorPositionRelative (double hz, double v, bool withTilt)
		{
			// Values are sent as given with no conversion or checks on the managed side.
			const string __id = "sendCommandMotorPositionRelative.(DDZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (hz);
			__args [1] = new JniArgumentValue (v);
			__args [2] = new JniArgumentValue (withTilt);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for moving the motor down.
		/// </summary>
		static Delegate cb_sendCommandMoveMotorDown_I;
#pragma warning disable 0169
		static Delegate GetSendCommandMoveMotorDown_IHandler ()
		{
			if (cb_sendCommandMoveMotorDown_I == null)
				cb_sendCommandMoveMotorDown_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SendCommandMoveMotorDown_I);
			return cb_sendCommandMoveMotorDown_I;
		}

		/// <summary>
		/// Forwards velocity from Java to the override.
		/// </summary>
		static void n_SendCommandMoveMotorDown_I (IntPtr jnienv, IntPtr native__this, int velocity)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCommandMoveMotorDown (velocity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommandMoveMotorDown' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendCommandMoveMotorDown", "(I)V", "GetSendCommandMoveMotorDown_IHandler")]
		public virtual unsafe void SendCommandMoveMotorDown (int velocity)
		{
			// velocity is passed unchanged as a Java int; no range check is made here.
			const string __id = "sendCommandMoveMotorDown.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (velocity);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for moving the motor left.
		/// </summary>
		static Delegate cb_sendCommandMoveMotorLeft_I;
#pragma warning disable 0169
		static Delegate GetSendCommandMoveMotorLeft_IHandler ()
		{
			if (cb_sendCommandMoveMotorLeft_I == null)
				cb_sendCommandMoveMotorLeft_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SendCommandMoveMotorLeft_I);
			return cb_sendCommandMoveMotorLeft_I;
		}

		/// <summary>
		/// Entry from Java for the left-move override.
		/// </summary>
		static void n_SendCommandMoveMotorLeft_I (IntPtr jnienv, IntPtr native__this, int velocity)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCommandMoveMotorLeft (velocity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommandMoveMotorLeft' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendCommandMoveMotorLeft", "(I)V", "GetSendCommandMoveMotorLeft_IHandler")]
		public virtual unsafe void SendCommandMoveMotorLeft (int velocity)
		{
			// Single int argument, passed by value.
			const string __id = "sendCommandMoveMotorLeft.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (velocity);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for moving the motor right.
		/// </summary>
		static Delegate cb_sendCommandMoveMotorRight_I;
#pragma warning disable 0169
		static Delegate GetSendCommandMoveMotorRight_IHandler ()
		{
			if (cb_sendCommandMoveMotorRight_I == null)
				cb_sendCommandMoveMotorRight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SendCommandMoveMotorRight_I);
			return cb_sendCommandMoveMotorRight_I;
		}

		/// <summary>
		/// Entry from Java for the right-move override.
		/// </summary>
		static void n_SendCommandMoveMotorRight_I (IntPtr jnienv, IntPtr native__this, int velocity)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCommandMoveMotorRight (velocity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommandMoveMotorRight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendCommandMoveMotorRight", "(I)V", "GetSendCommandMoveMotorRight_IHandler")]
		public virtual unsafe void SendCommandMoveMotorRight (int velocity)
		{
			// Single int argument, passed by value with no validation here.
			const string __id = "sendCommandMoveMotorRight.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (velocity);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for moving the motor up.
		/// </summary>
		static Delegate cb_sendCommandMoveMotorUp_I;
#pragma warning disable 0169
		static Delegate GetSendCommandMoveMotorUp_IHandler ()
		{
			if (cb_sendCommandMoveMotorUp_I == null)
				cb_sendCommandMoveMotorUp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SendCommandMoveMotorUp_I);
			return cb_sendCommandMoveMotorUp_I;
		}

		/// <summary>
		/// Entry from Java for the up-move override.
		/// </summary>
		static void n_SendCommandMoveMotorUp_I (IntPtr jnienv, IntPtr native__this, int velocity)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCommandMoveMotorUp (velocity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCommandMoveMotorUp' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendCommandMoveMotorUp", "(I)V", "GetSendCommandMoveMotorUp_IHandler")]
		public virtual unsafe void SendCommandMoveMotorUp (int velocity)
		{
			// velocity goes to Java as is.
			const string __id = "sendCommandMoveMotorUp.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (velocity);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for sendCustomCommand.
		/// </summary>
		static Delegate cb_sendCustomCommand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendCustomCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCustomCommand_Ljava_lang_String_ == null)
				cb_sendCustomCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendCustomCommand_Ljava_lang_String_);
			return cb_sendCustomCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before calling the override.
		/// </summary>
		static void n_SendCustomCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.SendCustomCommand (command!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendCustomCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendCustomCommand", "(Ljava/lang/String;)V", "GetSendCustomCommand_Ljava_lang_String_Handler")]
		public virtual unsafe void SendCustomCommand (string? command)
		{
			const string __id = "sendCustomCommand.(Ljava/lang/String;)V";
			// A null command becomes a null Java reference; the local reference is deleted in
			// finally in either case.
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		/// <summary>
		/// Delegate cache for the asynchronous string command.
		/// </summary>
		static Delegate cb_sendDistoComCommandAsync_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSendDistoComCommandAsync_Ljava_lang_String_ZHandler ()
		{
			if (cb_sendDistoComCommandAsync_Ljava_lang_String_Z == null)
				cb_sendDistoComCommandAsync_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SendDistoComCommandAsync_Ljava_lang_String_Z);
			return cb_sendDistoComCommandAsync_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the Java string to a managed one and forwards it with the flag.
		/// </summary>
		static void n_SendDistoComCommandAsync_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_command, bool hasTerminator)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.SendDistoComCommandAsync (command!, hasTerminator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendDistoComCommandAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("sendDistoComCommandAsync", "(Ljava/lang/String;Z)V", "GetSendDistoComCommandAsync_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SendDistoComCommandAsync (string? command, bool hasTerminator)
		{
			// hasTerminator is forwarded as a Java boolean; the command string is passed as given,
			// with nothing appended on the managed side.
			const string __id = "sendDistoComCommandAsync.(Ljava/lang/String;Z)V";
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (hasTerminator);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		/// <summary>
		/// Delegate cache for the synchronous command with a timeout.
		/// </summary>
		static Delegate cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_J;
#pragma warning disable 0169
		static Delegate GetSendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JHandler ()
		{
			if (cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_J == null)
				cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_SendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_J);
			return cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_J;
		}

		/// <summary>
		/// Wraps the command, calls the override and returns its Response handle to Java.
		/// </summary>
		static IntPtr n_SendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_J (IntPtr jnienv, IntPtr native__this, IntPtr native_command, long timeoutTime)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CH.Alrinor.Sdk.Types.Commands? command = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (native_command, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendDistoComCommandSync (command!, timeoutTime));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendDistoComCommandSync' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='long']]"
		[Register ("sendDistoComCommandSync", "(Lch/alrinor/sdk/Types$Commands;J)Lch/alrinor/sdk/commands/response/Response;", "GetSendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JHandler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.Response? SendDistoComCommandSync (CH.Alrinor.Sdk.Types.Commands command, long timeoutTime)
		{
			// Blocks the calling thread for as long as the Java call runs; timeoutTime is passed
			// through unchanged and its unit is set by the Java code.
			const string __id = "sendDistoComCommandSync.(Lch/alrinor/sdk/Types$Commands;J)Lch/alrinor/sdk/commands/response/Response;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (timeoutTime);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Delegate cache for the synchronous command with a byte array.
		/// </summary>
		static Delegate cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayB;
#pragma warning disable 0169
		static Delegate GetSendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayBHandler ()
		{
			if (cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayB == null)
				cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_SendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayB);
			return cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a new managed array for the override.
		/// </summary>
		static IntPtr n_SendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command, long timeoutTime, IntPtr native_data)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CH.Alrinor.Sdk.Types.Commands? command = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (native_command, JniHandleOwnership.DoNotTransfer);
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.SendDistoComCommandSync (command!, timeoutTime, data!));
			// Copies the managed array back so any change the override makes reaches Java's array;
			// skipped when Java passed null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendDistoComCommandSync' and count(parameter)=3 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='long'] and parameter[3][@type='byte[]']]"
		[Register ("sendDistoComCommandSync", "(Lch/alrinor/sdk/Types$Commands;J[B)Lch/alrinor/sdk/commands/response/Response;", "GetSendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JarrayBHandler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.Response? SendDistoComCommandSync (CH.Alrinor.Sdk.Types.Commands command, long timeoutTime, byte[] data)
		{
			const string __id = "sendDistoComCommandSync.(Lch/alrinor/sdk/Types$Commands;J[B)Lch/alrinor/sdk/commands/response/Response;";
			// NewArray copies data into a new Java byte array; null data gives a null Java
			// reference and no allocation.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (timeoutTime);
				__args [2] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array is copied back into data, so bytes Java wrote are
				// visible to the caller; example: if Java fills a 4-byte array, those 4 bytes are
				// now in data. With null data nothing was allocated, so nothing is copied or
				// deleted.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the command and the byte array alive until the copy-back is done.
				global::System.GC.KeepAlive (command);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for the synchronous command with a parameter list.
		/// </summary>
		static Delegate cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetSendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_Handler ()
		{
			if (cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_ == null)
				cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_L) n_SendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_);
			return cb_sendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_;
		}

		/// <summary>
		/// Wraps the Java parameter list and forwards it with the command and timeout.
		/// </summary>
		static IntPtr n_SendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, long timeoutTime, IntPtr native_parameters)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CH.Alrinor.Sdk.Types.Commands? command = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (native_command, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? parameters = global::Android.Runtime.JavaList<string>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SendDistoComCommandSync (command!, timeoutTime, parameters!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendDistoComCommandSync' and count(parameter)=3 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='long'] and parameter[3][@type='java.util.List']]"
		[Register ("sendDistoComCommandSync", "(Lch/alrinor/sdk/Types$Commands;JLjava/util/List;)Lch/alrinor/sdk/commands/response/Response;", "GetSendDistoComCommandSync_Lch_alrinor_sdk_Types_Commands_JLjava_util_List_Handler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.Response? SendDistoComCommandSync (CH.Alrinor.Sdk.Types.Commands command, long timeoutTime, global::System.Collections.Generic.IList<string> parameters)
		{
			const string __id = "sendDistoComCommandSync.(Lch/alrinor/sdk/Types$Commands;JLjava/util/List;)Lch/alrinor/sdk/commands/response/Response;";
			// Java list made as a local reference from parameters, deleted in finally.
			IntPtr native_parameters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (timeoutTime);
				__args [2] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
				global::System.GC.KeepAlive (command);
				global::System.GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Delegate cache for the synchronous raw-string command.
		/// </summary>
		static Delegate cb_sendDistoComCommandSync_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		static Delegate GetSendDistoComCommandSync_Ljava_lang_String_ZJHandler ()
		{
			if (cb_sendDistoComCommandSync_Ljava_lang_String_ZJ == null)
				cb_sendDistoComCommandSync_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZJ_L) n_SendDistoComCommandSync_Ljava_lang_String_ZJ);
			return cb_sendDistoComCommandSync_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// Converts the Java string and forwards it with the flag and timeout.
		/// </summary>
		static IntPtr n_SendDistoComCommandSync_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, bool hasTerminator, long timeout)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendDistoComCommandSync (command!, hasTerminator, timeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='sendDistoComCommandSync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='long']]"
		[Register ("sendDistoComCommandSync", "(Ljava/lang/String;ZJ)Lch/alrinor/sdk/commands/response/Response;", "GetSendDistoComCommandSync_Ljava_lang_String_ZJHandler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.Response? SendDistoComCommandSync (string? command, bool hasTerminator, long timeout)
		{
			// A null command string is sent as a null Java reference; the temporary string is
			// always deleted.
			const string __id = "sendDistoComCommandSync.(Ljava/lang/String;ZJ)Lch/alrinor/sdk/commands/response/Response;";
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (hasTerminator);
				__args [2] = new JniArgumentValue (timeout);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		/// <summary>
		/// Delegate cache for setConnectionParameters.
		/// </summary>
		static Delegate cb_setConnectionParameters;
#pragma warning disable 0169
		static Delegate GetSetConnectionParametersHandler ()
		{
			if (cb_setConnectionParameters == null)
				cb_setConnectionParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetConnectionParameters);
			return cb_setConnectionParameters;
		}

		/// <summary>
		/// Lets a managed subclass's protected override run when Java calls it.
		/// </summary>
		static void n_SetConnectionParameters (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetConnectionParameters ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='setConnectionParameters' and count(parameter)=0]"
		[Register ("setConnectionParameters", "()V", "GetSetConnectionParametersHandler")]
		protected virtual unsafe void SetConnectionParameters ()
		{
			// Protected hook for subclasses; without a managed override, the Java implementation
			// runs.
			const string __id = "setConnectionParameters.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for unpairDevice.
		/// </summary>
		static Delegate cb_unpairDevice;
#pragma warning disable 0169
		static Delegate GetUnpairDeviceHandler ()
		{
			if (cb_unpairDevice == null)
				cb_unpairDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnpairDevice);
			return cb_unpairDevice;
		}

		/// <summary>
		/// Forwards Java's unpair call to the managed override.
		/// </summary>
		static void n_UnpairDevice (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnpairDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='unpairDevice' and count(parameter)=0]"
		[Register ("unpairDevice", "()V", "GetUnpairDeviceHandler")]
		public virtual unsafe void UnpairDevice ()
		{
			// No arguments, no result; this wrapper does not disconnect or clear listeners around
			// the call.
			const string __id = "unpairDevice.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for unregisterReceivers.
		/// </summary>
		static Delegate cb_unregisterReceivers;
#pragma warning disable 0169
		static Delegate GetUnregisterReceiversHandler ()
		{
			if (cb_unregisterReceivers == null)
				cb_unregisterReceivers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterReceivers);
			return cb_unregisterReceivers;
		}

		/// <summary>
		/// Entry from Java for the managed override.
		/// </summary>
		static void n_UnregisterReceivers (IntPtr jnienv, IntPtr native__this)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterReceivers ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='unregisterReceivers' and count(parameter)=0]"
		[Register ("unregisterReceivers", "()V", "GetUnregisterReceiversHandler")]
		public virtual unsafe void UnregisterReceivers ()
		{
			// The only call in this class that undoes RegisterReceivers.
			const string __id = "unregisterReceivers.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the first firmware update method.
		/// </summary>
		static Delegate cb_updateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_;
#pragma warning disable 0169
		static Delegate GetUpdateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_Handler ()
		{
			if (cb_updateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ == null)
				cb_updateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_);
			return cb_updateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_;
		}

		/// <summary>
		/// Copies the update bytes out of Java and wraps the listener, which may be null, before
		/// calling the override.
		/// </summary>
		static IntPtr n_UpdateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateFileBytes, IntPtr native_updateDeviceListener)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? updateFileBytes = (byte[]?) JNIEnv.GetArray (native_updateFileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener? updateDeviceListener = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener> (native_updateDeviceListener, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.UpdateDeviceFirmwareApp (updateFileBytes!, updateDeviceListener!));
			// Copies the managed array back into Java's array after the override returns.
			if (updateFileBytes != null)
				JNIEnv.CopyArray (updateFileBytes, native_updateFileBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='updateDeviceFirmwareApp' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='ch.alrinor.sdk.Devices.Device.UpdateDeviceListener']]"
		[Register ("updateDeviceFirmwareApp", "([BLch/alrinor/sdk/Devices/Device$UpdateDeviceListener;)Lch/alrinor/sdk/commands/response/ResponseUpdate;", "GetUpdateDeviceFirmwareApp_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_Handler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.ResponseUpdate? UpdateDeviceFirmwareApp (byte[] updateFileBytes, CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener? updateDeviceListener)
		{
			const string __id = "updateDeviceFirmwareApp.([BLch/alrinor/sdk/Devices/Device$UpdateDeviceListener;)Lch/alrinor/sdk/commands/response/ResponseUpdate;";
			// The whole update image is copied into a Java byte array before the call, so the file
			// is held twice in memory until finally frees the Java copy.
			IntPtr native_updateFileBytes = JNIEnv.NewArray (updateFileBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_updateFileBytes);
				// A null listener is sent as a null reference; a non-null one must derive from
				// Java.Lang.Object for the cast to work.
				__args [1] = new JniArgumentValue (updateDeviceListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateDeviceListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.ResponseUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into updateFileBytes, a second full pass over the
				// image, then frees the Java array.
				if (updateFileBytes != null) {
					JNIEnv.CopyArray (native_updateFileBytes, updateFileBytes);
					JNIEnv.DeleteLocalRef (native_updateFileBytes);
				}
				global::System.GC.KeepAlive (updateFileBytes);
				// Keeps the listener peer alive until the call returns.
				global::System.GC.KeepAlive (updateDeviceListener);
			}
		}

		/// <summary>
		/// Delegate cache for the second firmware update method.
		/// </summary>
		static Delegate cb_updateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_;
#pragma warning disable 0169
		static Delegate GetUpdateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_Handler ()
		{
			if (cb_updateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ == null)
				cb_updateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_);
			return cb_updateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_;
		}

		/// <summary>
		/// Same marshalling as the first update connector: array copied in, override called, array
		/// copied back.
		/// </summary>
		static IntPtr n_UpdateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateFileBytes, IntPtr native_updateDeviceListener)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? updateFileBytes = (byte[]?) JNIEnv.GetArray (native_updateFileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener? updateDeviceListener = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener> (native_updateDeviceListener, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.UpdateDeviceFirmwareEdm (updateFileBytes!, updateDeviceListener!));
			if (updateFileBytes != null)
				JNIEnv.CopyArray (updateFileBytes, native_updateFileBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='updateDeviceFirmwareEdm' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='ch.alrinor.sdk.Devices.Device.UpdateDeviceListener']]"
		[Register ("updateDeviceFirmwareEdm", "([BLch/alrinor/sdk/Devices/Device$UpdateDeviceListener;)Lch/alrinor/sdk/commands/response/ResponseUpdate;", "GetUpdateDeviceFirmwareEdm_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_Handler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.ResponseUpdate? UpdateDeviceFirmwareEdm (byte[] updateFileBytes, CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener? updateDeviceListener)
		{
			const string __id = "updateDeviceFirmwareEdm.([BLch/alrinor/sdk/Devices/Device$UpdateDeviceListener;)Lch/alrinor/sdk/commands/response/ResponseUpdate;";
			// Copies the image into a new Java array; null bytes give a null reference.
			IntPtr native_updateFileBytes = JNIEnv.NewArray (updateFileBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_updateFileBytes);
				__args [1] = new JniArgumentValue (updateDeviceListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateDeviceListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.ResponseUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release only happen when an array was actually passed.
				if (updateFileBytes != null) {
					JNIEnv.CopyArray (native_updateFileBytes, updateFileBytes);
					JNIEnv.DeleteLocalRef (native_updateFileBytes);
				}
				global::System.GC.KeepAlive (updateFileBytes);
				global::System.GC.KeepAlive (updateDeviceListener);
			}
		}

		/// <summary>
		/// Delegate cache for the third firmware update method.
		/// </summary>
		static Delegate cb_updateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_;
#pragma warning disable 0169
		static Delegate GetUpdateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_Handler ()
		{
			if (cb_updateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ == null)
				cb_updateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_);
			return cb_updateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_;
		}

		/// <summary>
		/// Entry from Java: copies the bytes, wraps the listener and copies the array back after
		/// the override.
		/// </summary>
		static IntPtr n_UpdateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateFileBytes, IntPtr native_updateDeviceListener)
		{
			Device __this = global::Java.Lang.Object.GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? updateFileBytes = (byte[]?) JNIEnv.GetArray (native_updateFileBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener? updateDeviceListener = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener> (native_updateDeviceListener, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.UpdateDeviceFirmwareExtFlash (updateFileBytes!, updateDeviceListener!));
			if (updateFileBytes != null)
				JNIEnv.CopyArray (updateFileBytes, native_updateFileBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Devices']/class[@name='Device']/method[@name='updateDeviceFirmwareExtFlash' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='ch.alrinor.sdk.Devices.Device.UpdateDeviceListener']]"
		[Register ("updateDeviceFirmwareExtFlash", "([BLch/alrinor/sdk/Devices/Device$UpdateDeviceListener;)Lch/alrinor/sdk/commands/response/ResponseUpdate;", "GetUpdateDeviceFirmwareExtFlash_arrayBLch_alrinor_sdk_Devices_Device_UpdateDeviceListener_Handler")]
		public virtual unsafe CH.Alrinor.Sdk.Commands.Response.ResponseUpdate? UpdateDeviceFirmwareExtFlash (byte[] updateFileBytes, CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener? updateDeviceListener)
		{
			const string __id = "updateDeviceFirmwareExtFlash.([BLch/alrinor/sdk/Devices/Device$UpdateDeviceListener;)Lch/alrinor/sdk/commands/response/ResponseUpdate;";
			// Whole image copied to Java first; for large files both copies exist until finally.
			IntPtr native_updateFileBytes = JNIEnv.NewArray (updateFileBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_updateFileBytes);
				__args [1] = new JniArgumentValue (updateDeviceListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateDeviceListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.ResponseUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java's array back into the caller's and frees the local reference.
				if (updateFileBytes != null) {
					JNIEnv.CopyArray (native_updateFileBytes, updateFileBytes);
					JNIEnv.DeleteLocalRef (native_updateFileBytes);
				}
				global::System.GC.KeepAlive (updateFileBytes);
				// Listener peer kept alive for the length of the call.
				global::System.GC.KeepAlive (updateDeviceListener);
			}
		}

	}
}
