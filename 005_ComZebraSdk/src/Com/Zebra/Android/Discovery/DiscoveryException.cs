/*
 * Represents the Java class com/zebra/android/discovery/DiscoveryException as a managed
 * Java.Lang.Exception subtype. A static member table supplies the class reference and both
 * threshold overrides. One constructor wraps an existing Java reference, and the other builds a
 * new Java exception from a message string by calling the Java (String) constructor through JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zebra.Android.Discovery {

	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/zebra/android/discovery/DiscoveryException", DoNotGenerateAcw=true)]
	public class DiscoveryException : global::Java.Lang.Exception {

		/// <summary>
		/// Hides the base member with new and returns the same class handle as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/android/discovery/DiscoveryException", typeof (DiscoveryException));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing reference without creating a Java object.
		/// </summary>
		protected DiscoveryException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe DiscoveryException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached, and creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// This local reference is released in finally, whether construction succeeds or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The runtime type of this is passed, so a subclass is created under its own type,
				// and SetHandle must adopt the new reference before FinishCreateInstance completes
				// construction with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
