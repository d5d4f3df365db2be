/*
 * Binds the Java interface of a connection to a printer (open, close, write, is-connected), so any Java
 * connection object can be used from managed code, and its invoker that calls a Java object through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='Connection']"
	[Register ("com/zebra/sdk/comm/Connection", "", "Com.Zebra.Sdk.Comm.IConnectionInvoker")]
	public partial interface IConnection : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The connector string names IConnectionInvoker, so a managed class that implements
		/// IConnection gets its Java-to-managed callbacks from the invoker's static handlers.
		/// </summary>
		[Register ("open", "()V", "GetOpenHandler:Com.Zebra.Sdk.Comm.IConnectionInvoker, Com.Zebra.Sdk")]
		void Open ();

		[Register ("close", "()V", "GetCloseHandler:Com.Zebra.Sdk.Comm.IConnectionInvoker, Com.Zebra.Sdk")]
		void Close ();

		[Register ("write", "([B)V", "GetWrite_arrayBHandler:Com.Zebra.Sdk.Comm.IConnectionInvoker, Com.Zebra.Sdk")]
		void Write (byte[] p0);

		/// <summary>
		/// The Java getter isConnected() is bound as a read-only property.
		/// </summary>
		bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Zebra.Sdk.Comm.IConnectionInvoker, Com.Zebra.Sdk")] get;
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/Connection", DoNotGenerateAcw=true)]
	internal partial class IConnectionInvoker : global::Java.Lang.Object, IConnection {
		/// <summary>
		/// Member table for the Java interface, keyed to the invoker type. The method keys used
		/// below are looked up on com/zebra/sdk/comm/Connection.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_comm_Connection = new XAPeerMembers ("com/zebra/sdk/comm/Connection", typeof (IConnectionInvoker));

		/// <summary>
		/// Handle of the interface class. Validate uses it to test whether a handle implements
		/// Connection.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_comm_Connection.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_comm_Connection; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own runtime class, held in class_ref, instead of the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_comm_Connection.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor takes it
		/// and Dispose frees it, after which it is IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface.
		/// </summary>
		public static IConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object does not implement
		/// Connection throws InvalidCastException before any wrapper state exists. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.Connection"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference at most once: zeroing it makes a second Dispose skip the
		/// delete. The base dispose runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives as long as the wrapper, and
			// the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed implementer from its Java handle. DoNotTransfer leaves the
			// reference with the caller.
			var __this = global::Java.Lang.Object.GetObject<IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		public unsafe void Open ()
		{
			const string __id = "open.()V";
			// Abstract invoke: the interface method has no body to call nonvirtually, so the call
			// always dispatches to the Java object's own implementation.
			_members_com_zebra_sdk_comm_Connection.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		public unsafe void Close ()
		{
			const string __id = "close.()V";
			// Same abstract dispatch as Open, with no arguments.
			_members_com_zebra_sdk_comm_Connection.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate cb_write_arrayB;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Write_arrayB);
			return cb_write_arrayB;
		}

		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same array round trip as in n_Open's siblings. The Java bytes come into a managed
			// array, and after Write, changes are copied back unless the array was null.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		public unsafe void Write (byte[] p0)
		{
			const string __id = "write.([B)V";
			// The managed bytes are copied into a new Java array. The finally block copies
			// Java-side changes back into p0 and frees the reference, and it does so only when p0
			// is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_zebra_sdk_comm_Connection.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public unsafe bool IsConnected {
			get {
				const string __id = "isConnected.()Z";
				// Asks the Java object on every read, and the result is not cached.
				var __rm = _members_com_zebra_sdk_comm_Connection.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	}
}
