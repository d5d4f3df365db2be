/*
 * Exposes a Java firmware-update handler class to C# through JNI. Calls made from C# are forwarded
 * to the Java object by method signature. Calls that Java makes on a managed subclass come back
 * through the static n_ callbacks. All members share the static _members table, which resolves the
 * Java class and caches method IDs. The Java instance must exist before any method is invoked,
 * because every call dispatches on this object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FirmwareUpdateHandlerVerboseDecorator", DoNotGenerateAcw=true)]
	public class FirmwareUpdateHandlerVerboseDecorator : global::Java.Lang.Object, IFirmwareUpdateHandler, IPrinterReconnectionHandler {
		/// <summary>
		/// Shared by all instances. Method IDs are looked up by name-plus-signature strings such as
		/// "progressUpdate.(II)V", so every __id below must match the Java signature exactly or the
		/// lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/FirmwareUpdateHandlerVerboseDecorator", typeof (FirmwareUpdateHandlerVerboseDecorator));

        /// <summary>
        /// Returns the same Java class handle as ThresholdClass. The new keyword hides the base
        /// class's class_ref.
        /// </summary>
        internal static new System.IntPtr class_ref
        { 
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }
        /// <summary>
        /// Together with ThresholdType, this reports this class as the point where Java dispatch is
        /// bound. The invoke helpers use it to choose between a virtual and a non-virtual call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass { [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)] get { return _members.JniPeerType.PeerReference.Handle; } }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override System.Type ThresholdType { [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)] get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Used when wrapping a Java object that already exists. The transfer argument says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected FirmwareUpdateHandlerVerboseDecorator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(ZLjava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "")]
		public unsafe FirmwareUpdateHandlerVerboseDecorator (bool p0, string p1, string p2, IFirmwareUpdateHandler p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ZLjava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V";

			// A nonzero handle means the Java object already exists, for example when Java created
			// it first. In that case no second instance is constructed.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both Java strings are created before the try, so the finally block always deletes
			// their local references, even if construction throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A null handler is sent to Java as a null reference instead of causing an
				// exception here.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Passing the runtime type lets a managed subclass get a matching Java-side
				// instance. Its overrides then route back through the n_ callbacks.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new local reference is handed to this object. The handle must be set before
				// FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p3 reachable until Java has used its handle, so a finalizer cannot release
				// the reference during the call.
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// These delegates are handed to JNI as native method implementations. They are static so
		/// they stay alive as long as Java may call them, and each is built once on first request.
		/// </summary>
		static Delegate cb_firmwareDownloadComplete;
		static Delegate cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		static Delegate cb_progressUpdate_II;
#pragma warning disable 0169

		/// <summary>
		/// The name of this method appears in the Register attribute below. The runtime calls it
		/// when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetFirmwareDownloadCompleteHandler ()
		{
			if (cb_firmwareDownloadComplete == null)
				cb_firmwareDownloadComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FirmwareDownloadComplete);
			return cb_firmwareDownloadComplete;
		}

		[global::Android.Runtime.RegisterAttribute ("firmwareDownloadComplete", "()V", "GetFirmwareDownloadCompleteHandler")]
		public virtual unsafe void FirmwareDownloadComplete ()
		{
			const string __id = "firmwareDownloadComplete.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Entry point for Java calls on an instance that has a managed override. It finds the
		/// existing wrapper for the Java this without taking ownership and forwards the call to the
		/// virtual method.
		/// </summary>
		static void n_FirmwareDownloadComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareDownloadComplete ();
		}

		static Delegate GetPrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_Handler ()
		{
			if (cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ == null)
				cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_);
			return cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		}

		[global::Android.Runtime.RegisterAttribute ("printerOnline", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V", "GetPrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_Handler")]
		public virtual unsafe void PrinterOnline (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0, string p1)
		{
			const string __id = "printerOnline.(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V";
			// Only the string needs a local reference that must be freed. p0 passes its existing
			// handle, or zero when it is null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 alive until the Java call has returned, since only its raw handle was
				// passed.
				GC.KeepAlive (p0);
			}
		}

		static void n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The printer argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller.
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the caller still owns the
			// original reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrinterOnline (p0, p1);
		}

		static Delegate GetProgressUpdate_IIHandler ()
		{
			if (cb_progressUpdate_II == null)
				cb_progressUpdate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ProgressUpdate_II);
			return cb_progressUpdate_II;
		}

		[global::Android.Runtime.RegisterAttribute ("progressUpdate", "(II)V", "GetProgressUpdate_IIHandler")]
		public virtual unsafe void ProgressUpdate (int p0, int p1)
		{
			const string __id = "progressUpdate.(II)V";
			// Both arguments are plain ints, so there are no references to release and no
			// try/finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static void n_ProgressUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// The two ints arrive by value and are passed unchanged to the virtual ProgressUpdate.
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgressUpdate (p0, p1);
		}

#pragma warning restore 0169
	}
}
