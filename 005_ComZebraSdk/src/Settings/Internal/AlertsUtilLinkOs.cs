/*
 * Binds the Java helper behind the alert operations of a Link-OS printer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Settings.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='AlertsUtilLinkOs']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/AlertsUtilLinkOs", DoNotGenerateAcw=true)]
	public partial class AlertsUtilLinkOs : global::Java.Lang.Object {

		/// <summary>
		/// Static cache of the Java class name and managed type, shared by every instance;
		/// class_ref and the overrides below all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/settings/internal/AlertsUtilLinkOs", typeof (AlertsUtilLinkOs));

		/// <summary>
		/// Handle of the Java class, internal so that other bindings in the assembly can use it.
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
			// ThresholdClass and ThresholdType name this bound class itself, unlike an interface
			// invoker, which reports the runtime class of each wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates none; the runtime calls it when a
		/// reference of this class reaches managed code, and transfer decides who owns and deletes
		/// that reference.
		/// </summary>
		protected AlertsUtilLinkOs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
