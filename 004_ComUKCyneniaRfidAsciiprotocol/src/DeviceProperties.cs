/*
 * Wraps the Java class DeviceProperties: what the connected reader reported about itself, as
 * AsciiCommander.DeviceProperties returns it. No member of it is called here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol']/class[@name='DeviceProperties']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/DeviceProperties", DoNotGenerateAcw=true)]
	public class DeviceProperties : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle and member-lookup cache for the Java DeviceProperties class, shared by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/DeviceProperties", typeof (DeviceProperties));

		/// <summary>
		/// Raw handle of the Java class, read from the cache on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime the member cache it uses when it calls into this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the runtime call methods non-virtually when the
		/// object's managed type is exactly DeviceProperties.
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
		/// No public constructor is declared, so instances arise only by wrapping a Java object
		/// that Java code hands back. The transfer argument decides who owns the JNI reference.
		/// </summary>
		protected DeviceProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
