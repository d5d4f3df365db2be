/*
 * Wraps a Java helper whose static method formats a MAC address string. The only work is
 * converting the argument and the result between .NET and Java strings. The parameterless
 * constructor only creates a Java instance, which the static call does not need.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothHelper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/BluetoothHelper", DoNotGenerateAcw=true)]
	public class BluetoothHelper : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothHelper']/method[@name='formatMacAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formatMacAddress", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatMacAddress (string p0)
		{
			// The .NET string becomes a JNI local reference. A null argument reaches Java as a
			// null reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatMacAddress.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Copies the Java result into a .NET string. TransferLocalRef frees the returned
				// local reference after the copy.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is freed even if the Java method throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothHelper']/constructor[@name='BluetoothHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BluetoothHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made this object.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are passed, matching "()V". Binding the handle before
			// FinishCreateInstance ties the Java object to this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches the Java class and method IDs that the static call and the constructor look up by
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/internal/BluetoothHelper", typeof (BluetoothHelper));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object.
		/// </summary>
		protected BluetoothHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
	}
}
