/*
 * Binds the Java class of one printer setting (its value, type, range and access).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Settings {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='Setting']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/Setting", DoNotGenerateAcw=true)]
	public partial class Setting : global::Java.Lang.Object {

		/// <summary>
		/// Static cache of the Java class name and managed type, shared by every Setting; the
		/// members below read their handle and type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/settings/Setting", typeof (Setting));

		internal static IntPtr class_ref {
			// Handle of the Java class, internal so other bindings in the assembly can pass it to
			// JNI calls.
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
			// Both threshold members name this bound class itself rather than the class of each
			// wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a Java Setting that already exists and creates none; the runtime calls it
		/// when such a reference reaches managed code, and transfer decides whether the wrapper
		/// owns and deletes the reference.
		/// </summary>
		protected Setting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
