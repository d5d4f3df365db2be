/*
 * Binds the Java class of the Link-OS version of a printer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='LinkOsInformation']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/LinkOsInformation", DoNotGenerateAcw=true)]
	public partial class LinkOsInformation : global::Java.Lang.Object {

		/// <summary>
		/// Created once for the type and shared by every instance. It ties the Java class named
		/// here to this managed type, so the name must match the one in the Register attribute
		/// above or member lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/LinkOsInformation", typeof (LinkOsInformation));

		/// <summary>
		/// Lets other bindings pass this class to JNI calls; the handle is read from the shared
		/// members rather than looked up again on each access.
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
			// Returns the same handle as class_ref, so the runtime's base-class logic sees the
			// Java class declared by this binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference or keeps its own.
		/// </summary>
		protected LinkOsInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
