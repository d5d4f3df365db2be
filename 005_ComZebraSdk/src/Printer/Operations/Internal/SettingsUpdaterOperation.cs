/*
 * Lets managed code create the Java SettingsUpdaterOperation from a connection, a string-to-string
 * map and a printer language, then call Execute or Process on it. The map is converted to a Java
 * map for the constructor, and that local reference is freed afterwards. Execute returns only a
 * Void, while Process returns a string-to-string map converted back through JavaDictionary. Each
 * method has its own cached handler, so Java can reach a managed override of either.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Comm;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer.Operations.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/SettingsUpdaterOperation", DoNotGenerateAcw=true)]
	public class SettingsUpdaterOperation : PrinterOperationBase {
		
		/// <summary>
		/// Hides the base class_ref so lookups made through this type use this Java class.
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
		protected SettingsUpdaterOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/SettingsUpdaterOperation", typeof (SettingsUpdaterOperation));
		
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Ljava/util/Map;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe SettingsUpdaterOperation (global::Com.Zebra.Sdk.Comm.IConnection p0, global::System.Collections.Generic.IDictionary<string, string> p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so the Java object is never constructed
			// twice.
			if (Handle != IntPtr.Zero)
				return;
			
			// Converted before the try block so the finally clause deletes the resulting local
			// reference once the Java constructor has returned or thrown.
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The map is the second argument here, ahead of the language, matching the order
				// in the constructor signature string.
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/util/Map;Lcom/zebra/sdk/printer/PrinterLanguage;)V", GetType (), __args);
				// Stored before FinishCreateInstance completes construction on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/util/Map;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				// All three managed arguments stay reachable until the Java call is over.
				global::System.GC.KeepAlive (p2);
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

		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Operations.Internal.SettingsUpdaterOperation __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.SettingsUpdaterOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("execute", "()Ljava/lang/Void;", "GetExecuteHandler")]
		public virtual unsafe global::Java.Lang.Void Execute ()
		{
			// Runs the Java execute method by virtual dispatch; the Void result carries no value.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/lang/Void;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Kept apart from cb_execute so Execute and Process each bind to their own managed entry
		/// point.
		/// </summary>
		static Delegate cb_process;
#pragma warning disable 0169
		static Delegate GetProcessHandler ()
		{
			if (cb_process == null)
				cb_process = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Process);
			return cb_process;
		}

		static IntPtr n_Process (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Operations.Internal.SettingsUpdaterOperation __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.SettingsUpdaterOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's managed dictionary into a Java map local reference, which is
			// returned to the Java caller.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.Process ());
		}
#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("process", "()Ljava/util/Map;", "GetProcessHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Process ()
		{
			// Reads the Java map result into a dictionary through JavaDictionary, which takes over
			// the returned local reference.
			return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("process.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
