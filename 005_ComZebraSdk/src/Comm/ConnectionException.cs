/*
 * Binds the Java exception thrown when a connection to a printer fails.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionException", DoNotGenerateAcw=true)]
	public partial class ConnectionException : global::Java.Lang.Exception {

		/// <summary>
		/// Binds to the Java exception class by its JNI name. This one table is shared by every
		/// wrapped exception.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/ConnectionException", typeof (ConnectionException));

		/// <summary>
		/// Class handle, reachable within the assembly for JNI calls that need the exception class.
		/// </summary>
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
			// Gives the Java.Lang.Exception base the bound class. ThresholdType below does the
			// same for the managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps a Java exception that already exists rather than creating
		/// one. It is protected, so subclasses can wrap their own Java instances.
		/// </summary>
		protected ConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
