/*
 * Gives a concrete managed type bound to the Java class
 * com/zebra/android/discovery/DiscoveredPrinter, so an existing Java object handle can be wrapped
 * as a DiscoveredPrinter, and both overrides answer from one shared static member table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zebra.Android.Discovery {

	[Register ("com/zebra/android/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	internal class DiscoveredPrinterInvoker : global::Com.Zebra.Android.Discovery.DiscoveredPrinter {

		/// <summary>
		/// One table for the whole type, shared by every instance; its Java class name must match
		/// the Register name or member lookups resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/android/discovery/DiscoveredPrinter", typeof (DiscoveredPrinterInvoker));

		/// <summary>
		/// Only wraps a reference that already exists and never creates a Java object; transfer
		/// says whether the wrapper takes over the incoming handle.
		/// </summary>
		public DiscoveredPrinterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members.ManagedPeerType;
			}
		}

	}
}
