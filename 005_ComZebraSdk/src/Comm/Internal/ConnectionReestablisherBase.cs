/*
 * Binds the Java base class of the TCP, Bluetooth and USB connection reestablishers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='ConnectionReestablisherBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/ConnectionReestablisherBase", DoNotGenerateAcw=true)]
	public abstract partial class ConnectionReestablisherBase : global::Java.Lang.Object {

		/// <summary>
		/// Member table of the abstract Java class; ReestablishConnection looks its method up here
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/internal/ConnectionReestablisherBase", typeof (ConnectionReestablisherBase));

		/// <summary>
		/// Handle of the Java class, shared across all instances.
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
		/// Binds to an existing Java object; transfer governs whether the passed reference becomes
		/// owned by this wrapper.
		/// </summary>
		protected ConnectionReestablisherBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for the Java-to-managed path of reestablishConnection; null
		/// until the connector below first runs.
		/// </summary>
		static Delegate cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ReestablishConnection; it is used when a managed
		/// subclass's override has to be reachable from Java, and it returns one shared delegate.
		/// </summary>
		static Delegate GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler ()
		{
			// Lazy creation: if two threads race here each builds an equivalent wrapper and the
			// last assignment stands.
			if (cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == null)
				cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_);
			return cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		}

		/// <summary>
		/// Entry point when Java calls reestablishConnection on an object with a managed peer; it
		/// maps both raw handles to managed objects and dispatches virtually, so a managed override
		/// runs.
		/// </summary>
		static void n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the references belong to the JNI caller, so the wrapper must not
			// delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handler is resolved the same way; a zero handle yields a null p0.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReestablishConnection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the method to its Java name and signature (one PrinterReconnectionHandler
		/// argument, void return) and to the connector that supplies the callback delegate.
		/// </summary>
		[Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler")]
		public virtual unsafe void ReestablishConnection (global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
		{
			// Name plus JNI signature, the key the member table uses to find and cache the method
			// id.
			const string __id = "reestablishConnection.(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V";
			try {
				// The single argument slot lives on the stack, so a call allocates nothing on the
				// heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler goes to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java method on this object's peer through the cached id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so collection cannot release
				// its handle while Java may still be using it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/ConnectionReestablisherBase", DoNotGenerateAcw=true)]
	internal partial class ConnectionReestablisherBaseInvoker : global::Com.Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase {
		/// <summary>
		/// Concrete subclass used when a Java object of this abstract type reaches managed code and
		/// only the base type is known; it adds no behavior of its own.
		/// </summary>
		public ConnectionReestablisherBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Own table keyed to the invoker type, so ThresholdType reports the invoker rather than
		/// the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/internal/ConnectionReestablisherBase", typeof (ConnectionReestablisherBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type the base class compares against when it resolves how calls on this
			// object are dispatched.
			get { return _members.ManagedPeerType; }
		}
	}
}
