/*
 * Binds the Java exception thrown when the command language of a printer cannot be found out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterLanguageUnknownException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException", DoNotGenerateAcw=true)]
	public partial class ZebraPrinterLanguageUnknownException : global::Java.Lang.Exception {

		/// <summary>
		/// Shared by every wrapper of this exception. The Java name must match the Register
		/// attribute so the runtime can link thrown Java objects to this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException", typeof (ZebraPrinterLanguageUnknownException));

		/// <summary>
		/// Returns the class handle from the shared members, for bindings that must name this
		/// exception class in JNI calls.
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
			// The same handle as class_ref, reported to the runtime as the Java class this binding
			// declares.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java exception object that already exists, for instance one that comes back from
		/// a Java call; transfer tells whether the wrapper takes over the reference.
		/// </summary>
		protected ZebraPrinterLanguageUnknownException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
