/*
 * Binds the Java class of the metadata read from a printer file.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileMetadata']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/PrinterFileMetadata", DoNotGenerateAcw=true)]
	public partial class PrinterFileMetadata : global::Java.Lang.Object {

		/// <summary>
		/// Static cache of the Java class name and the managed type, shared by all instances; the
		/// handle and the overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/PrinterFileMetadata", typeof (PrinterFileMetadata));

		internal static IntPtr class_ref {
			// Handle of the Java class, internal so other bindings in the assembly can use it.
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
		/// Wraps metadata that the Java side already created and creates none itself; the runtime
		/// calls it when such a reference reaches managed code, and transfer says whether the
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected PrinterFileMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
