/*
 * Binds the Java class that says how the data of a converted file is formatted.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier", DoNotGenerateAcw=true)]
	public partial class DataFormatSpecifier : global::Java.Lang.Object {

		/// <summary>
		/// Static cache of the Java class name and the managed type; every instance shares it, and
		/// class_ref together with the overrides below reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier", typeof (DataFormatSpecifier));

		internal static IntPtr class_ref {
			// Handle of the Java class, internal so other bindings in the assembly can use it in
			// their JNI calls.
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
			// The threshold members name this bound class itself, not the runtime class of each
			// wrapped object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a DataFormatSpecifier that already exists on the Java side and creates none; the
		/// runtime calls it when such a reference reaches managed code, and transfer decides who
		/// owns the reference.
		/// </summary>
		protected DataFormatSpecifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
