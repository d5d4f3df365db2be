/*
 * Binds the Java base class of the TCP, Bluetooth and USB connections: it implements the connection
 * interface, and each subclass names itself through SimpleConnectionName.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionA']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionA", DoNotGenerateAcw=true)]
	public abstract partial class ConnectionA : global::Java.Lang.Object, global::Com.Zebra.Sdk.Comm.IConnection {

		/// <summary>
		/// Resolves com/zebra/sdk/comm/ConnectionA once and holds the method lookups that every
		/// wrapper below uses. Keys such as "open.()V" are the Java method name joined to its JNI
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/ConnectionA", typeof (ConnectionA));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java connection, and transfer says who owns the given reference
		/// afterwards.
		/// </summary>
		protected ConnectionA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java calls into open(). GetOpenHandler builds it on first request
		/// and then reuses it, so the delegate is created at most once.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the Register attribute on Open names. It is used when a managed subclass
		/// overrides Open and Java code must reach that override.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the JNI caller, so the wrapper found or made
			// here does not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		[Register ("open", "()V", "GetOpenHandler")]
		public virtual unsafe void Open ()
		{
			const string __id = "open.()V";
			// A null argument pointer calls a no-argument method. For a plain wrapper the JNI call
			// is virtual. For a managed subclass this class's Java method is called nonvirtually,
			// so an override that calls base.Open() reaches Java rather than itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Same lazy, once-only delegate cache as cb_open, here for write(byte[]).
		/// </summary>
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array. A null Java array gives null,
			// and Write receives null.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0);
			// Copies the bytes back after Write, so that changes the managed override made to the
			// array reach the Java caller's array. When the array is null there is nothing to
			// copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public virtual unsafe void Write (byte[] p0)
		{
			const string __id = "write.([B)V";
			// Makes a Java byte array that holds a copy of p0 for the length of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array back into p0, so that changes the Java method made to its
				// argument appear in the caller's array, and then frees the local reference.
				// Because this runs in finally, it happens even when the Java call throws. It is
				// skipped when p0 is null.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a fresh Java call, and nothing is cached.
		/// </summary>
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getSimpleConnectionName;
#pragma warning disable 0169
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed name into a new Java string whose reference goes back to the Java
			// caller.
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169

		public virtual unsafe string SimpleConnectionName {
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				const string __id = "getSimpleConnectionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after reading
				// it. A null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionA", DoNotGenerateAcw=true)]
	internal partial class ConnectionAInvoker : global::Com.Zebra.Sdk.Comm.ConnectionA {
		/// <summary>
		/// Concrete subclass, so that a Java ConnectionA can be wrapped even though ConnectionA is
		/// abstract. It adds no behaviour of its own.
		/// </summary>
		public ConnectionAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate member table keyed to the invoker type, so ThresholdType below reports
		/// ConnectionAInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/ConnectionA", typeof (ConnectionAInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
