/*
 * Wraps a Java Bluetooth connection reestablisher so that .NET code can create one around an
 * existing connection and ask it to reconnect. The constructor builds the Java object from the
 * connection and a long value. ReestablishConnection forwards a reconnection handler to the Java
 * method. When Java calls reestablishConnection on a managed subclass, the cached callback routes
 * the call back to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothConnectionReestablisher']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/BluetoothConnectionReestablisher", DoNotGenerateAcw=true)]
	public class BluetoothConnectionReestablisher : global::Com.Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase, global::Com.Zebra.Sdk.Comm.IConnectionReestablisher {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothConnectionReestablisher']/method[@name='reestablishConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterReconnectionHandler']]"
		[Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler")]
		public override unsafe void ReestablishConnection (global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
		{
			// A null handler reaches Java as a null reference. Otherwise the handle of its wrapper
			// is passed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reestablishConnection.(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", this, __args);
			} finally {
				// Keeps the handler wrapper alive until the Java call returns, so its handle
				// cannot be released partway through.
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothConnectionReestablisher']/constructor[@name='BluetoothConnectionReestablisher' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;J)V", "")]
		public unsafe BluetoothConnectionReestablisher (global::Com.Zebra.Sdk.Comm.IConnection p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means Java already created this object, so the constructor does not
			// create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The connection reference goes first and the long goes second by value, matching
				// the "(Lcom/zebra/sdk/comm/Connection;J)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Creates the Java object for GetType(), so a managed subclass gets its own Java
				// type. The handle is bound to this peer before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;J)V", this, __args);
			} finally {
				// Only the connection wrapper needs to be kept alive. Nothing was created here
				// that would need deleting.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate for the reestablishConnection callback. It is created once and
		/// reused.
		/// </summary>
		static Delegate cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
#pragma warning disable 0169
		static Delegate GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler ()
		{
			if (cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == null)
				cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_);
			return cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		}

		static void n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Runs when Java calls reestablishConnection on a managed-backed object. It finds the
			// managed peer without taking the caller's reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.BluetoothConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java handler as the managed interface type without taking ownership, then
			// passes it to the virtual method so an override runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReestablishConnection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base member to return the JNI class reference for this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches the Java class and member IDs for this class. The lookup strings must match the
		/// Java names exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/internal/BluetoothConnectionReestablisher", typeof (BluetoothConnectionReestablisher));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Names the Java class at which a managed subclass's base calls switch to nonvirtual
			// dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Compared with the runtime type to pick virtual or nonvirtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer controls who
		/// owns the reference.
		/// </summary>
		protected BluetoothConnectionReestablisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
	}
}
