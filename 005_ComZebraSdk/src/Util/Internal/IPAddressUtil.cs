/*
 * Wraps one Java static check that reports whether a string is a valid IP address, together with
 * the plumbing that binds the managed class to its Java class and lets it be constructed from
 * either side. The check turns the managed string into a Java string, calls the Java method
 * through the shared _members cache, and frees the Java string afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='IPAddressUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/IPAddressUtil", DoNotGenerateAcw=true)]
	public class IPAddressUtil : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, taken from the _members cache.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; no new Java instance is made.
		/// </summary>
		protected IPAddressUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='IPAddressUtil']/constructor[@name='IPAddressUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IPAddressUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a construction started on the Java side has already given this
			// object its handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is made, bound to this wrapper, and then its constructor runs, in
			// that order so that callbacks during construction find this peer.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/IPAddressUtil", typeof (IPAddressUtil));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='IPAddressUtil']/method[@name='ipAddressIsValid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ipAddressIsValid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IpAddressIsValid (string p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null string is passed as a null Java reference; what the check answers for it is
			// decided by the Java method.
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (p0);
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			try {
				// The Java boolean comes back as a C# bool, and the rule for validity lives
				// entirely on the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("ipAddressIsValid.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Frees the temporary Java string even if the check throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
