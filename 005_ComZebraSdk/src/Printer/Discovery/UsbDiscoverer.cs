/*
 * Wraps a Java USB printer discovery class so managed code can create it and call its static
 * methods. Discovery can start from an app Context or a UsbManager. Both overloads pass their
 * arguments by handle in the same way and differ only in the signature string that picks the Java
 * overload from the shared _members table. IsZebraUsbDevice returns the Java boolean directly.
 * Each method keeps its managed arguments alive until the Java call ends.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Com.Zebra.Sdk.Printer.Discovery;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Util;
using Android.Hardware.Usb;
using Android.Content;
using Java.Interop;


namespace Com.Zebra.Sdk.Printer.Discovery	{
	/// <summary>
	/// <para>Usb Discoverer   Discovers USB printers.    </para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/UsbDiscoverer
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/UsbDiscoverer", DoNotGenerateAcw=true)]
	public class UsbDiscoverer : global::Java.Lang.Object {


		/// <summary>
		/// The raw JNI class handle, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object handle, and transfer says who owns
		/// it.
		/// </summary>
		protected UsbDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe UsbDiscoverer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the method returns early so that a second Java object
			// is not created for this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object through its no-argument constructor and passes the
			// runtime type of this instance.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds this peer to the new object and takes over the local reference that was
			// returned.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, so these three steps must
			// stay in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("findPrinters", "(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Android.Content.Context p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context or handler is passed to Java as null (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This signature selects the Context overload, and a mismatched string would fail
				// the lookup.
				_members.StaticMethods.InvokeVoidMethod ("findPrinters.(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				// Keeps both wrappers alive until Java returns, so their handles stay valid during
				// the call.
				GC.KeepAlive (p1);
			}
		}

		[Register ("findPrinters", "(Landroid/hardware/usb/UsbManager;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Android.Hardware.Usb.UsbManager p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The UsbManager signature selects the other Java overload, and the arguments are
				// handled as in the Context version.
				_members.StaticMethods.InvokeVoidMethod ("findPrinters.(Landroid/hardware/usb/UsbManager;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("isZebraUsbDevice", "(Landroid/hardware/usb/UsbDevice;)Z", "")]
		public static unsafe bool IsZebraUsbDevice (global::Android.Hardware.Usb.UsbDevice p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean comes straight from Java, and a null device is passed on as Java
				// null.
				return _members.StaticMethods.InvokeBooleanMethod ("isZebraUsbDevice.(Landroid/hardware/usb/UsbDevice;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type for all the lookups above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/UsbDiscoverer", typeof (UsbDiscoverer));
	}
}
