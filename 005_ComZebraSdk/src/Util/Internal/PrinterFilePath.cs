/*
 * Binds the Java class of a printer file path split into drive, name and extension.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFilePath']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/PrinterFilePath", DoNotGenerateAcw=true)]
	public partial class PrinterFilePath : global::Java.Lang.Object {

		/// <summary>
		/// Static cache of the Java class name and the managed type, shared by every instance;
		/// class_ref and the overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/PrinterFilePath", typeof (PrinterFilePath));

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
			// Both threshold members name this bound class itself, not the runtime class of each
			// wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a PrinterFilePath that already exists on the Java side and creates none; the
		/// runtime calls it when such a reference reaches managed code, and transfer decides who
		/// owns and deletes the reference.
		/// </summary>
		protected PrinterFilePath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
