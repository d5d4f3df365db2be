/*
 * Binds the Java class that holds a parsed connection description.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='ConnectionInfo']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/ConnectionInfo", DoNotGenerateAcw=true)]
	public partial class ConnectionInfo : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the Java class, created once when the type is first used; all member
		/// and class lookups go by the JNI name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/internal/ConnectionInfo", typeof (ConnectionInfo));

		/// <summary>
		/// Shared handle of the Java class, readable by other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies the base class with this table for resolving members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The class handle here is the same for every instance, taken from the static table
			// rather than from the wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds a managed wrapper to a Java object that already exists; with transfer the caller
		/// chooses whether ownership of the reference moves to the wrapper.
		/// </summary>
		protected ConnectionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
