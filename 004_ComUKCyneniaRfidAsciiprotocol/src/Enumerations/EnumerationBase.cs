/*
 * Wraps the Java class EnumerationBase, the common base of the library's enumerations. Each value
 * is a Java object held by a static field of its enumeration class; this base only carries the
 * peer plumbing that the subclasses share.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='EnumerationBase']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/EnumerationBase", DoNotGenerateAcw=true)]
	public abstract class EnumerationBase : global::Java.Lang.Object {
		/// <summary>
		/// Lookup cache for the abstract Java base; each enumeration subclass keeps a cache of its
		/// own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/EnumerationBase", typeof (EnumerationBase));

		/// <summary>
		/// Subclasses hide this with their own class_ref, so this one yields the handle of
		/// EnumerationBase itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Non-virtual calls made against this handle reach the base's Java code directly. A
		/// subclass type is past the threshold and goes through virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This protected constructor is the only one, so managed code never creates an enumeration
		/// value; it only wraps one that Java already holds.
		/// </summary>
		protected EnumerationBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// A concrete subclass the runtime uses when it must wrap a Java object typed only as
	/// EnumerationBase, because the abstract class cannot be constructed.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/EnumerationBase", DoNotGenerateAcw=true)]
	internal class EnumerationBaseInvoker : EnumerationBase {

		public EnumerationBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so ManagedPeerType reports EnumerationBaseInvoker while the
		/// Java class stays EnumerationBase.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/EnumerationBase", typeof (EnumerationBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is replaced here; ThresholdClass comes from EnumerationBase and names
		/// the same Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
