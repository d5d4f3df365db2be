/*
 * Wraps the Java exception type used for an SNMP timeout. Managed code can catch it as a
 * Java.Lang.Exception subclass, or create one with or without a message string.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Comm.Snmp.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpTimeoutException", DoNotGenerateAcw=true)]
	public class SnmpTimeoutException : global::Java.Lang.Exception {
		internal static new IntPtr class_ref {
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
		/// Wraps a Java exception object that already exists, taking or sharing its reference as
		/// transfer says.
		/// </summary>
		protected SnmpTimeoutException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SnmpTimeoutException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a subclass activation has already set the handle.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is set between allocation and the Java constructor, so the new exception
			// is tied to this instance before it runs.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SnmpTimeoutException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java local string reference, and a null message stays null. It
			// is deleted in finally whether or not construction succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Member table tying this type to its Java class; class_ref and the threshold members all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/SnmpTimeoutException", typeof (SnmpTimeoutException));
	}
}
