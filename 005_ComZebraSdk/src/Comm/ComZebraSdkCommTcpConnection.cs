/*
 * Wraps the Java plain network connection class, exposing its default CPCL and ZPL port constants.
 * It offers constructors from a connection-info object or from a string with one or three ints,
 * and getters for address, port number, default port, connection-builder prefix and simple name.
 * Constructors pack their arguments into a stack array, and the shared peer-members table resolves
 * the Java constructor by signature. Getters invoke Java virtually and convert returned strings,
 * releasing the local references. Each getter also has a cached callback delegate and an n_ entry
 * point, so Java calls can reach a managed override.
 */
#pragma warning disable CS0419
#pragma warning disable CS0414
#pragma warning disable CS8618

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/TcpConnection", DoNotGenerateAcw=true)]
	public class TcpConnection : global::Com.Zebra.Sdk.Comm.ConnectionA, global::Com.Zebra.Sdk.Comm.IIpAddressable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/field[@name='DEFAULT_CPCL_TCP_PORT']"
		[Register ("DEFAULT_CPCL_TCP_PORT")]
		public const int DefaultCpclTcpPort = (int) 6101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/field[@name='DEFAULT_ZPL_TCP_PORT']"
		[Register ("DEFAULT_ZPL_TCP_PORT")]
		public const int DefaultZplTcpPort = (int) 9100;

		/// <summary>
		/// Per-class table keyed to the TcpConnection Java class; the constructor and method
		/// lookups below go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/comm/TcpConnection", typeof (TcpConnection));
		/// <summary>
		/// Hides the base class_ref, returning the JNI class handle of TcpConnection itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes inherited members resolve their Java methods against TcpConnection rather than its
		/// base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used by the virtual-invoke helpers. A managed subclass gets non-virtual Java calls on
		/// this class, so a managed override that calls base does not re-enter itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object; transfer decides whether the passed reference is taken
		/// over.
		/// </summary>
		protected TcpConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/constructor[@name='TcpConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.internal.ConnectionInfo']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", "")]
		protected unsafe TcpConnection (global::Com.Zebra.Sdk.Comm.Internal.ConnectionInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already being bound to a Java instance, so no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = stackalloc JniArgumentValue [1];
				// A null p0 becomes a null Java reference. p0 is kept alive in finally because
				// only its raw handle is stored.
				__o [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", this, __o);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/constructor[@name='TcpConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe TcpConnection (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// New Java string local reference, deleted in finally once the Java object holds its
			// own copy or construction has failed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __o = stackalloc JniArgumentValue [2];
				__o [0] = new JniArgumentValue (native_p0);
				__o [1] = new JniArgumentValue (p1);
				// Slot count and signature agree: the Java string, then p1.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __o);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/constructor[@name='TcpConnection' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;III)V", "")]
		public unsafe TcpConnection (string p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Four slots for (String, int, int, int), in the order the signature lists them.
				var __o = stackalloc JniArgumentValue [4];
				__o [0] = new JniArgumentValue (native_p0);
				__o [1] = new JniArgumentValue (p1);
				__o [2] = new JniArgumentValue (p2);
				__o [3] = new JniArgumentValue (p3);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;III)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, using the same signature and arguments as
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;III)V", this, __o);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getAddress;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on Address, when a managed subclass
		/// overrides it; the delegate is built once and cached.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		static nint n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking Java's reference, reads the possibly
			// overridden Address, and returns a new Java string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Address);
		}
#pragma warning restore 0169

		public virtual unsafe string? Address {
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				const string __id = "getAddress.()Ljava/lang/String;";
				// Virtual Java call, so a Java subclass's getAddress runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getConnectionBuilderPrefix;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern, serving Java calls to getConnectionBuilderPrefix.
		/// </summary>
		static Delegate GetGetConnectionBuilderPrefixHandler ()
		{
			if (cb_getConnectionBuilderPrefix == null)
				cb_getConnectionBuilderPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionBuilderPrefix);
			return cb_getConnectionBuilderPrefix;
		}

		static nint n_GetConnectionBuilderPrefix (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ConnectionBuilderPrefix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getConnectionBuilderPrefix' and count(parameter)=0]"
		protected virtual unsafe string? ConnectionBuilderPrefix {
			[Register ("getConnectionBuilderPrefix", "()Ljava/lang/String;", "GetGetConnectionBuilderPrefixHandler")]
			get {
				const string __id = "getConnectionBuilderPrefix.()Ljava/lang/String;";
				// The returned reference is released by GetString on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDefaultPort;
#pragma warning disable 0169
		static Delegate GetGetDefaultPortHandler ()
		{
			if (cb_getDefaultPort == null)
				cb_getDefaultPort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultPort);
			return cb_getDefaultPort;
		}

		/// <summary>
		/// Returns the int straight back to Java; unlike the string callbacks, nothing has to be
		/// converted or released.
		/// </summary>
		static int n_GetDefaultPort (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.DefaultPort;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getDefaultPort' and count(parameter)=0]"
		protected virtual unsafe int DefaultPort {
			[Register ("getDefaultPort", "()I", "GetGetDefaultPortHandler")]
			get {
				const string __id = "getDefaultPort.()I";
				// The Java int comes back directly, with no reference to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getPortNumber;
#pragma warning disable 0169
		static Delegate GetGetPortNumberHandler ()
		{
			if (cb_getPortNumber == null)
				cb_getPortNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPortNumber);
			return cb_getPortNumber;
		}

		static nint n_GetPortNumber (IntPtr jnienv, IntPtr native__this)
		{
			// PortNumber is text on both sides, so the managed string is converted back into a
			// Java string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.PortNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as a string, not an int, because Java's getPortNumber returns a String; a
		/// caller comparing it with DefaultPort has to parse it first.
		/// </summary>
		public virtual unsafe string? PortNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getPortNumber' and count(parameter)=0]"
			[Register ("getPortNumber", "()Ljava/lang/String;", "GetGetPortNumberHandler")]
			get {
				const string __id = "getPortNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the Java string after its text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSimpleConnectionName;
#pragma warning disable 0169
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		static nint n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			// Gives Java the managed override's simple name as a new string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SimpleConnectionName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base property, calling getSimpleConnectionName through TcpConnection's own
		/// table.
		/// </summary>
		public override unsafe string? SimpleConnectionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				const string __id = "getSimpleConnectionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
