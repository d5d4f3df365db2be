/*
 * Binds the Java enum of the states of a weblink configuration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Weblink {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationState']"
	[global::Android.Runtime.Register ("com/zebra/sdk/weblink/WeblinkConfigurationState", DoNotGenerateAcw=true)]
	public sealed partial class WeblinkConfigurationState : global::Java.Lang.Enum {

		/// <summary>
		/// One static cache for the Java enum class, shared by all its constants; the handle and
		/// the overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/weblink/WeblinkConfigurationState", typeof (WeblinkConfigurationState));

		internal static IntPtr class_ref {
			// Handle of the Java enum class, internal so other bindings in the assembly can reach
			// it.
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
			// Both threshold members name the enum class itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class is sealed and this constructor is internal, so code outside this assembly
		/// cannot add states; each value is the wrapper the runtime builds around a constant of the
		/// Java enum, and transfer decides who owns the reference it wraps.
		/// </summary>
		internal WeblinkConfigurationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
