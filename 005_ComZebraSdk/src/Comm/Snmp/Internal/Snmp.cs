/*
 * Binds the Java base class of an SNMP request to a printer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Snmp.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='Snmp']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/Snmp", DoNotGenerateAcw=true)]
	public abstract partial class Snmp : global::Java.Lang.Object {

		/// <summary>
		/// Static member table for the abstract Java class, built once and keyed by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/Snmp", typeof (Snmp));

		/// <summary>
		/// Java class handle shared across instances and visible to the rest of the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this table for member resolution.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// A fixed class handle from the table, the same for every instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that the base class pairs with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object; transfer decides whether the wrapper takes ownership
		/// of the reference.
		/// </summary>
		protected Snmp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/Snmp", DoNotGenerateAcw=true)]
	internal partial class SnmpInvoker : global::Com.Zebra.Sdk.Comm.Snmp.Internal.Snmp {
		/// <summary>
		/// Concrete subclass used when a Java object of this abstract type reaches managed code and
		/// no more specific managed type applies; it adds no members.
		/// </summary>
		public SnmpInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate table keyed to the invoker type, so the invoker reports itself as its threshold
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/Snmp", typeof (SnmpInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the abstract base's table with this invoker's own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The invoker type, not the abstract base, is what the base class compares against.
			get { return _members.ManagedPeerType; }
		}
	}
}
