/*
 * Binds the Java list of the properties of the files stored on a printer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterFilePropertiesList']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterFilePropertiesList", DoNotGenerateAcw=true)]
	public partial class PrinterFilePropertiesList : global::Java.Lang.Object {

		/// <summary>
		/// Lookups for the Java class com/zebra/sdk/printer/internal/PrinterFilePropertiesList,
		/// shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/PrinterFilePropertiesList", typeof (PrinterFilePropertiesList));

		/// <summary>
		/// Static handle of the Java class, not tied to any one object.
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
			// Here the threshold is the bound class itself, unlike the interface invokers, which
			// report each object's concrete class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper owns javaReference
		/// and releases it later.
		/// </summary>
		protected PrinterFilePropertiesList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
