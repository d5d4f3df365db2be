/*
 * Lets managed code create the Java PrinterResetter from a connection and a printer language, then
 * run it with Execute. The constructor hands both arguments' JNI handles to the Java constructor.
 * Execute calls the Java execute method through the shared member table, and the static handler
 * lets Java reach a managed override of Execute.
 */
using System;
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Printer;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer.Operations.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterResetter", DoNotGenerateAcw=true)]
	public class PrinterResetter : PrinterOperationBase {
		
		/// <summary>
		/// Hides the base class_ref so lookups made through this type resolve against the
		/// PrinterResetter class, not the base class.
		/// </summary>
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
		protected PrinterResetter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/PrinterResetter", typeof (PrinterResetter));
		
		/// <summary>
		/// Returns at once when Handle is already set, as when Java created the object and this
		/// wrapper is being attached to it. Otherwise a null argument becomes a null JNI reference,
		/// and the new handle is stored before FinishCreateInstance completes construction.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe PrinterResetter (global::Com.Zebra.Sdk.Comm.IConnection p0, global::Com.Zebra.Sdk.Printer.PrinterLanguage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the Java constructor returns, so
				// their handles stay valid during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
		
		/// <summary>
		/// Created on first request and reused for every later call from Java.
		/// </summary>
		static Delegate cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Execute);
			return cb_execute;
		}

		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterResetter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterResetter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("execute", "()Ljava/lang/Void;", "GetExecuteHandler")]
		public virtual unsafe global::Java.Lang.Void Execute ()
		{
			// Virtual dispatch on the Java side means a Java subclass's override of execute runs;
			// the Void result carries no value.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/lang/Void;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
