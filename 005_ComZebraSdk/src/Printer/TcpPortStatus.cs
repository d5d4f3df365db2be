/*
 * Exposes a Java port-status object to managed code by wrapping a Java peer through JNI. Each
 * read-only property calls the matching Java getter and converts the returned Java string into a
 * managed string. All calls go through the shared static _members table, which binds the class by
 * its JNI name and resolves each method by a name-plus-descriptor string. The five-string
 * constructor builds the Java object only when no handle is set yet. Each getter is paired with a
 * static callback and a lazily cached delegate, named in its Register attribute, so that Java
 * calling the getter on a managed subclass reaches the overriding managed property.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {
	[Register("com/zebra/sdk/printer/TcpPortStatus", DoNotGenerateAcw=true)]
	public class TcpPortStatus : global::Java.Lang.Object {
		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every member lookup below is resolved against this JNI class name, so it must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/TcpPortStatus", typeof (TcpPortStatus));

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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected TcpPortStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TcpPortStatus (string p0, string p1, string p2, string p3, string p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the constructor returns at once, so it never creates a
			// second Java object for this wrapper.
			if (Handle != IntPtr.Zero)
				return;
			// These five strings become JNI local references; the finally block below deletes them
			// whether or not the Java constructor throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			try {
				// The slots must follow the descriptor's order, because JNI matches arguments by
				// position, not by name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// GetType() is passed rather than the fixed class, so the runtime can choose the
				// Java class for a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The new object's local reference is handed to this wrapper before
				// FinishCreateInstance runs, so the constructor call has a live handle to work on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// One cached delegate is shared by all instances; it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getPortName;
#pragma warning disable 0169
		static Delegate GetGetPortNameHandler ()
		{
			if (cb_getPortName == null)
				cb_getPortName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortName);
			return cb_getPortName;
		}

		/// <summary>
		/// Java calls this method, and it finds the managed wrapper without taking ownership of the
		/// reference (DoNotTransfer). It reads PortName, which may be a subclass override, and
		/// returns a new Java string.
		/// </summary>
		static IntPtr n_GetPortName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.PortName);
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual Java call is used, so an override of getPortName on the Java side is honoured;
		/// TransferLocalRef lets GetString release the returned local reference after copying it.
		/// </summary>
		public virtual unsafe string PortName {
			[Register ("getPortName", "()Ljava/lang/String;", "GetGetPortNameHandler")]
			get {
				const string __id = "getPortName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrinterPort;
#pragma warning disable 0169
		static Delegate GetGetPrinterPortHandler ()
		{
			if (cb_getPrinterPort == null)
				cb_getPrinterPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterPort);
			return cb_getPrinterPort;
		}

		/// <summary>
		/// Follows the same route as n_GetPortName, but for PrinterPort.
		/// </summary>
		static IntPtr n_GetPrinterPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.PrinterPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same call-and-convert pattern as PortName, through the getPrinterPort
		/// descriptor.
		/// </summary>
		public virtual unsafe string PrinterPort {
			[Register ("getPrinterPort", "()Ljava/lang/String;", "GetGetPrinterPortHandler")]
			get {
				const string __id = "getPrinterPort.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemoteIpAddress;
#pragma warning disable 0169
		static Delegate GetGetRemoteIpAddressHandler ()
		{
			if (cb_getRemoteIpAddress == null)
				cb_getRemoteIpAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteIpAddress);
			return cb_getRemoteIpAddress;
		}

		static IntPtr n_GetRemoteIpAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.RemoteIpAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// RemoteIpAddress is returned exactly as Java reports it, as a string; it is not parsed
		/// here.
		/// </summary>
		public virtual unsafe string RemoteIpAddress {
			[Register ("getRemoteIpAddress", "()Ljava/lang/String;", "GetGetRemoteIpAddressHandler")]
			get {
				const string __id = "getRemoteIpAddress.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemotePort;
#pragma warning disable 0169
		static Delegate GetGetRemotePortHandler ()
		{
			if (cb_getRemotePort == null)
				cb_getRemotePort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemotePort);
			return cb_getRemotePort;
		}

		static IntPtr n_GetRemotePort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.RemotePort);
		}
#pragma warning restore 0169

		/// <summary>
		/// The remote port also comes back as a string, not a number, because the Java getter's
		/// descriptor returns java/lang/String.
		/// </summary>
		public virtual unsafe string RemotePort {
			[Register ("getRemotePort", "()Ljava/lang/String;", "GetGetRemotePortHandler")]
			get {
				const string __id = "getRemotePort.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Status returns the Java string unchanged; this class neither checks it nor maps it to a
		/// managed enum.
		/// </summary>
		public virtual unsafe string Status {
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
