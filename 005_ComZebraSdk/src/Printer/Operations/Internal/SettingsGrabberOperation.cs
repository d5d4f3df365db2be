/*
 * Lets managed code create the Java SettingsGrabberOperation from a connection and a printer
 * language, then run it with Execute. Execute returns the Java map as a dictionary of Setting
 * values keyed by string. The map passes through JavaDictionary in both directions: when the Java
 * result is read, and when a managed override of Execute hands its dictionary back to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Settings;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer.Operations.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/SettingsGrabberOperation", DoNotGenerateAcw=true)]
	public class SettingsGrabberOperation : PrinterOperationBase {
		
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
		protected SettingsGrabberOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/SettingsGrabberOperation", typeof (SettingsGrabberOperation));
		
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe SettingsGrabberOperation (global::Com.Zebra.Sdk.Comm.IConnection p0, global::Com.Zebra.Sdk.Printer.PrinterLanguage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, so an object created from the Java side
			// is not constructed twice.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null connection or language is passed on as a null JNI reference rather than
				// failing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java constructor has returned and
				// stopped using their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
		
		static Delegate cb_execute;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is made on first request and then reused.
		/// </summary>
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Execute);
			return cb_execute;
		}

		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Operations.Internal.SettingsGrabberOperation __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.SettingsGrabberOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the dictionary returned by the managed override into a Java map local
			// reference, which Java receives as the result.
			return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169
		
		[global::Android.Runtime.Register ("execute", "()Ljava/util/Map;", "GetExecuteHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> Execute ()
		{
			// TransferLocalRef gives ownership of the returned map reference to the JavaDictionary
			// conversion.
			return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
