/*
 * Lets managed code create the Java SendJsonOperation from a connection, a printer language and a
 * string, then run it with Execute, which returns the Java method's string result. Strings cross
 * the boundary by conversion. A new Java string is made for the constructor argument and freed
 * after the call, and results are read back into managed strings.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Comm;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer.Operations.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/SendJsonOperation", DoNotGenerateAcw=true)]
	public class SendJsonOperation : PrinterOperationBase {
		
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
		protected SendJsonOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/SendJsonOperation", typeof (SendJsonOperation));
		
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Ljava/lang/String;)V", "")]
		public unsafe SendJsonOperation (global::Com.Zebra.Sdk.Comm.IConnection p0, global::Com.Zebra.Sdk.Printer.PrinterLanguage p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the wrapper already has a handle, as when it is being
			// attached to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;
			
			// Created before the try block so the finally clause deletes this local reference
			// whether construction succeeds or throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Argument order must match the constructor signature string: connection, then
				// language, then string.
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Ljava/lang/String;)V", GetType (), __args);
				// Stored before FinishCreateInstance completes construction on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
		
		static Delegate cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Execute);
			return cb_execute;
		}

		/// <summary>
		/// Entry point Java uses to reach a managed override of Execute. The managed string result
		/// becomes a new Java string, handed back as a local reference.
		/// </summary>
		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Operations.Internal.SendJsonOperation __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.SendJsonOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Execute ());
		}
#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("execute", "()Ljava/lang/String;", "GetExecuteHandler")]
		public virtual unsafe string Execute ()
		{
			// GetString with TransferLocalRef reads the Java string into a managed one and
			// releases the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
