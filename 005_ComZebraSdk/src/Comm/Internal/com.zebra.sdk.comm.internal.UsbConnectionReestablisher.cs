/*
 * Wraps the SDK's Java USB reconnection class. Only construction and reestablishConnection are
 * exposed, and both go through the static _members table by name-and-signature string. A managed
 * subclass that overrides ReestablishConnection is reached from Java through the cached delegate
 * and the static n_ callback named in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='UsbConnectionReestablisher']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/UsbConnectionReestablisher", DoNotGenerateAcw=true)]
	public class UsbConnectionReestablisher : global::Com.Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase, global::Com.Zebra.Sdk.Comm.IConnectionReestablisher {
	
		/// <summary>
		/// Returns the JNI class handle for the USB class, hiding the base class's reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Binds the USB Java class name to this type. Every string-named lookup below depends on
		/// that name matching the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/comm/internal/UsbConnectionReestablisher", typeof (UsbConnectionReestablisher));
	
		protected UsbConnectionReestablisher (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='UsbConnectionReestablisher']/constructor[@name='UsbConnectionReestablisher' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;J)V", "")]
		public unsafe UsbConnectionReestablisher (global::Com.Zebra.Sdk.Comm.IConnection p0, long p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// SetHandle ties the new Java object to this wrapper before FinishCreateInstance
				// completes the constructor. A managed subclass type gets its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;J)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;J)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Built lazily on first request and then kept, so Java can keep calling into the override.
		/// </summary>
		static Delegate cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
#pragma warning disable 0169
		static Delegate GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler ()
		{
			if (cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == null)
				cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_);
			return cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, because the calling Java frame owns them.
		/// </summary>
		static void n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.UsbConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.UsbConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReestablishConnection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='UsbConnectionReestablisher']/method[@name='reestablishConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterReconnectionHandler']]"
		[global::Android.Runtime.Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler")]
		public override unsafe void ReestablishConnection (global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
		{
			// The Java method is called virtually, so the Java object's own implementation runs; a
			// null handler reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "reestablishConnection.(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the handler wrapper and its reference alive until Java finishes with the
				// raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
