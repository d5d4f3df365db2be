/*
 * Binds the Java base class of the network discoveries that send a broadcast. Its invoker is in
 * BroadcastAInvoker.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='BroadcastA']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/BroadcastA", DoNotGenerateAcw=true)]
	public abstract partial class BroadcastA : global::Java.Lang.Object {

		/// <summary>
		/// Binds the abstract Java class by JNI name; this member table is the source of class_ref,
		/// JniPeerMembers, ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/BroadcastA", typeof (BroadcastA));

		/// <summary>
		/// Handle of the BroadcastA Java class itself, looked up through the member table.
		/// </summary>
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
			// Unlike an interface invoker, this returns the fixed BroadcastA class from the member
			// table, not the runtime class of the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. Because the class is abstract, this runs only as part
		/// of constructing a derived type, and transfer decides who owns javaReference.
		/// </summary>
		protected BroadcastA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate, built on the first request by the handler getter named in the Register
		/// attribute of SetSocketOptions.
		/// </summary>
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			// Creates the delegate only while the cache is still null, so later requests reuse the
			// first one. JNINativeWrapper.CreateDelegate wraps n_SetSocketOptions so Java can call
			// it.
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Path from Java's setSocketOptions into the managed override. Both the receiver and the
		/// socket argument are looked up with DoNotTransfer, because the Java caller still owns
		/// those references.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so it reaches whichever managed subclass implements
			// SetSocketOptions.
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties the Java name and signature (one ZebraDiscoSocket argument, void result) to the
		/// handler getter above. Every concrete managed subclass must supply the body.
		/// </summary>
		[Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected abstract void SetSocketOptions (global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0);
	}
}
