/*
 * Binds the Java factory that makes the printer object for an open connection.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='ZebraPrinterFactory']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ZebraPrinterFactory", DoNotGenerateAcw=true)]
	public partial class ZebraPrinterFactory : global::Java.Lang.Object {

		/// <summary>
		/// Shared by the static factory call below, which looks up getInstance through this
		/// object's StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/ZebraPrinterFactory", typeof (ZebraPrinterFactory));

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

		protected ZebraPrinterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The name and JNI signature map this method to the Java static getInstance, which takes
		/// one Connection and returns a ZebraPrinter.
		/// </summary>
		[Register ("getInstance", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.IZebraPrinter GetInstance (global::Com.Zebra.Sdk.Comm.IConnection p0)
		{
			// Name and signature joined by a dot; it must match the Java method exactly, or the
			// lookup inside InvokeObjectMethod fails.
			const string __id = "getInstance.(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;";
			try {
				// One argument slot on the stack rather than the heap, which is why the method is
				// unsafe; the count must equal the Java parameter count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection goes to Java as a null reference. Any other value is cast to
				// Java.Lang.Object for its handle, so it must be a bound Java object or the cast
				// throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the static Java method on the class itself, with no instance; an exception
				// thrown in Java comes back here as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the local reference the call returned and gives back a managed
				// wrapper typed as IZebraPrinter; a null result from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the connection wrapper reachable until the Java call ends, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
