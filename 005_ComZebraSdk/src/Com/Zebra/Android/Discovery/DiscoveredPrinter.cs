/*
 * Binds the old Java base class of a discovered printer. Its invoker is in DiscoveredPrinterInvoker.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Android.Discovery {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.android.discovery']/class[@name='DiscoveredPrinter']"
	[global::Android.Runtime.Register ("com/zebra/android/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	public abstract partial class DiscoveredPrinter : global::Java.Lang.Object {

		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. The instance-independent
		/// members below read the class handle and the managed peer type from this one shared
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/android/discovery/DiscoveredPrinter", typeof (DiscoveredPrinter));

		/// <summary>
		/// Handle of the bound Java class, reachable from the rest of the assembly for JNI calls
		/// that need the class itself.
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
			// Gives the Java.Lang.Object base the bound class as threshold. ThresholdType below
			// does the same on the managed side.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer says who owns the given reference
		/// afterwards. The class is abstract, so only a subclass or the runtime builds one.
		/// </summary>
		protected DiscoveredPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
