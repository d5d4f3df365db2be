/*
 * Wraps a Java Runnable that runs a firmware download over a connection and records whether it
 * failed. A caller builds it with a connection, a string and an update handler, then calls Run and
 * asks ExceptionOccured and ExceptionMessage for the outcome. Run blocks until the Java run method
 * returns, so a background download needs it called off the current thread; because the class
 * implements IRunnable, it can be handed to a Java thread for that. Each member forwards through
 * the JNI lookups cached in _members, and the n_ callbacks carry Java calls into managed
 * overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FirmwareDownloadRunnable", DoNotGenerateAcw=true)]
	public class FirmwareDownloadRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/FirmwareDownloadRunnable", typeof (FirmwareDownloadRunnable));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected FirmwareDownloadRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getExceptionMessage;
#pragma warning disable 0169
		static Delegate GetGetExceptionMessageHandler ()
		{
			if (cb_getExceptionMessage == null)
				cb_getExceptionMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExceptionMessage);
			return cb_getExceptionMessage;
		}

		static IntPtr n_GetExceptionMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed override's message into a new Java string for the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExceptionMessage);
		}
#pragma warning restore 0169

		public virtual unsafe string ExceptionMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='getExceptionMessage' and count(parameter)=0]"
			[Register ("getExceptionMessage", "()Ljava/lang/String;", "GetGetExceptionMessageHandler")]
			get {
				const string __id = "getExceptionMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Turns the returned Java string into a managed string and takes ownership of
					// its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_exceptionOccured;
#pragma warning disable 0169
		static Delegate GetExceptionOccuredHandler ()
		{
			if (cb_exceptionOccured == null)
				cb_exceptionOccured = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExceptionOccured);
			return cb_exceptionOccured;
		}

		static bool n_ExceptionOccured (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExceptionOccured ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='exceptionOccured' and count(parameter)=0]"
		[Register ("exceptionOccured", "()Z", "GetExceptionOccuredHandler")]
		public virtual unsafe bool ExceptionOccured ()
		{
			const string __id = "exceptionOccured.()Z";
			try {
				// Reads the flag from the Java object on every call. Nothing is cached on the
				// managed side, so each call shows the Java object's state at that moment.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			try {
				// Calls the Java run method on the current thread. A Java exception that escapes
				// it surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/constructor[@name='FirmwareDownloadRunnable' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zebra.sdk.printer.FirmwareUpdateHandlerBase']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", "")]
		public unsafe FirmwareDownloadRunnable (global::Com.Zebra.Sdk.Comm.IConnection p0, string p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists for this peer, so creating
			// another must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// p1 is copied into a new Java string, which the finally block deletes whether or not
			// construction succeeds. p0 and p2 must be Java.Lang.Object instances for the casts
			// below, and a null for either reaches Java as a null reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 and p2 reachable until the Java constructor has returned, since only
				// their raw handles were passed to it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}
	}
}
