/*
 * Binds the Java class of a printer found on the network.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='DiscoveredPrinterNetwork']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork", DoNotGenerateAcw=true)]
	public partial class DiscoveredPrinterNetwork : global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter {

		/// <summary>
		/// Member lookups for the Java class
		/// com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork, built once for the type; every
		/// member below reads its class handle or its method table from this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork", typeof (DiscoveredPrinterNetwork));

		/// <summary>
		/// new hides the parent binding's class_ref, so code that names this type gets the JNI
		/// handle of this Java class rather than that of DiscoveredPrinter.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Xamarin.Android runtime the Java class and
		/// managed type this binding stands for, so that it can tell an instance of this class from
		/// one of a managed subclass.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference and frees it later.
		/// </summary>
		protected DiscoveredPrinterNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getConnection;
#pragma warning disable 0169
		/// <summary>
		/// Made on first use and cached in cb_getConnection; the Register attribute on Connection
		/// names this method, so that Java can reach a managed override of the getter through
		/// n_GetConnection.
		/// </summary>
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnection);
			return cb_getConnection;
		}

		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the incoming JNI call, so the wrapper found or
			// made here must not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}
#pragma warning restore 0169

		public override unsafe global::Com.Zebra.Sdk.Comm.IConnection Connection {
			[Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get {
				const string __id = "getConnection.()Lcom/zebra/sdk/comm/Connection;";
				// Calls getConnection virtually through the JNI signature in __id, so an override
				// in a Java subclass runs; TransferLocalRef lets the returned wrapper release the
				// local reference it is handed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
