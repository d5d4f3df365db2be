/*
 * Binds the Java base class of the operations run against a printer on a connection.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Operations.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationBase", DoNotGenerateAcw=true)]
	public abstract partial class PrinterOperationBase : global::Java.Lang.Object {

		/// <summary>
		/// Shared by the abstract type and every subclass wrapper. It maps the Java class name to
		/// this managed type, which ManagedPeerType reports through ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/PrinterOperationBase", typeof (PrinterOperationBase));

		/// <summary>
		/// Returns the class handle from the shared members, so each access reuses the lookup
		/// instead of repeating it.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class is abstract, so only subclasses and the invoker below reach this; the handle
		/// and its ownership pass on unchanged to Java.Lang.Object.
		/// </summary>
		protected PrinterOperationBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationBase", DoNotGenerateAcw=true)]
	internal partial class PrinterOperationBaseInvoker : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase {
		/// <summary>
		/// The runtime creates this concrete wrapper when a Java object must be shown as
		/// PrinterOperationBase but no more specific managed binding fits, since the abstract type
		/// itself cannot be created.
		/// </summary>
		public PrinterOperationBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Names the same Java class as the base but is keyed to the invoker type, so
		/// ManagedPeerType here is the invoker rather than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/PrinterOperationBase", typeof (PrinterOperationBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// No ThresholdClass override sits beside this one; the inherited getter returns the
			// base's handle, which is the same Java class.
			get { return _members.ManagedPeerType; }
		}
	}
}
