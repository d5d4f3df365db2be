/*
 * Wraps a Java search object that takes a discovery handler and a list of strings and extends
 * BroadcastA. The constructors turn the managed list into a Java list, create the Java object,
 * attach its handle to this wrapper, then free the temporary list reference. SetSocketOptions can
 * be called both ways. Managed code calls into Java through InvokeVirtualVoidMethod, and Java
 * calls back into managed code through the static handler and n_ method. That callback path lets a
 * managed subclass override the socket setup that the Java side triggers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterNameSearch", DoNotGenerateAcw = true)]
	public class PrinterNameSearch : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {
		/// <summary>
		/// Binds this wrapper to the Java class by JNI name; the constructors and SetSocketOptions
		/// below resolve their signatures through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrinterNameSearch", typeof (PrinterNameSearch));

		/// <summary>
		/// Hides the base class's class_ref so this type reports its own Java class, not its
		/// parent's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType identify this class to the base type. A managed
			// subclass has a different runtime type, and the base can tell it apart when
			// dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. It is protected so
		/// that managed subclasses can chain to it.
		/// </summary>
		protected PrinterNameSearch (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']/constructor[@name='PrinterNameSearch' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V", "")]
		public unsafe PrinterNameSearch (global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, global::System.Collections.Generic.IList<string> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, construction stops here, so a second Java
			// instance is never created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a new Java list held by a local reference; the
			// finally block frees it after the Java constructor has read it.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The handler must be a Java.Lang.Object, or the cast throws. A null handler
				// becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (native_p1);
				// Passing GetType() lets a managed subclass get a Java object of its own
				// registered type instead of this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V", GetType (), __args);
				// The handle is attached between the start and the finish of creation, so the
				// wrapper is already bound when the Java constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			// GC.KeepAlive keeps the handler and the list reachable until the JNI calls above are
			// done, so their handles stay valid during construction.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']/constructor[@name='PrinterNameSearch' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V", "")]
		public unsafe PrinterNameSearch (global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, global::System.Collections.Generic.IList<string> p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same steps as the two-argument constructor. The extra int is passed straight to Java
			// as the third constructor argument, with no managed check.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the callback delegate after its first creation, so later registrations reuse the
		/// same delegate.
		/// </summary>
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name in SetSocketOptions' Register attribute
		/// and calls it to get the delegate it binds to the Java method.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. It finds the managed wrapper for the Java object
		/// and the socket argument, then calls SetSocketOptions on the wrapper so a managed
		/// override runs.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the JNI caller; this method
			// only looks up wrappers and must not free them.
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterNameSearch __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterNameSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']/method[@name='setSocketOptions' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.internal.ZebraDiscoSocket']]"
		[global::Android.Runtime.Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected override unsafe void SetSocketOptions (global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0)
		{
			// Calls the Java setSocketOptions. For a managed subclass calling base,
			// InvokeVirtualVoidMethod makes a non-virtual call, so control does not loop back into
			// the managed override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null socket is sent to Java as a zero handle; what follows from that is
				// decided by the Java method.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSocketOptions.(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", this, __args);
			} finally {
			// Keeps the socket wrapper alive until the Java call returns, so its handle is not
			// collected during the call.
			GC.KeepAlive (p0);
			}
		}

	}
}
