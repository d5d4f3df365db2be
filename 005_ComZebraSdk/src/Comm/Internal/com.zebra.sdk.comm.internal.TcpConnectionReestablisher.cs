/*
 * Wraps the SDK's Java TCP reconnection class so C# code can build it from a connection and a long
 * value, call its reconnect routine, and override its protected steps. Calls from C# go through
 * the static _members table, which resolves each Java method by its name-and-signature string and
 * calls it virtually. When Java calls a step that a managed subclass overrides, the call enters
 * through a static n_ method, found by the handler name in that member's Register attribute. That
 * method wraps the raw JNI handles and calls the managed virtual member. Each string or object
 * passed to Java is created as a local reference, then released or handed back once the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher", DoNotGenerateAcw=true)]
	public class TcpConnectionReestablisher : global::Com.Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase, global::Com.Zebra.Sdk.Comm.IConnectionReestablisher {
	
		/// <summary>
		/// Holds the same JNI class handle as ThresholdClass, taken from _members. It is declared
		/// with new so that code using this type gets the TCP class instead of the base class's
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own _members, so method lookups on an instance resolve against the
		/// TCP Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark this class as the level the runtime
		/// compares an instance against. This lets it tell a call on this exact type from one on a
		/// managed subclass.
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
		/// Built once per type from the Java class name. It resolves and caches the class and
		/// method IDs that every call below names by string, so each name and signature string must
		/// match the Java class exactly or the call fails when made.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher", typeof (TcpConnectionReestablisher));
	
		/// <summary>
		/// Wraps a Java object that already exists, for example one that Java passes into a
		/// callback. The transfer argument decides whether this wrapper takes over that reference.
		/// </summary>
		protected TcpConnectionReestablisher (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/constructor[@name='TcpConnectionReestablisher' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;J)V", "")]
		public unsafe TcpConnectionReestablisher (global::Com.Zebra.Sdk.Comm.IConnection p0, long p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed no handle, so a non-zero Handle here means a Java instance is
			// already attached to this object. Creating a second one would replace it, so
			// construction stops.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// The argument block lives on the stack for this call only. A null p0 reaches Java
				// as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Creation is split around SetHandle so the new Java object is tied to this
				// wrapper before FinishCreateInstance completes the constructor call. Passing
				// this.GetType() lets a managed subclass be created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;J)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;J)V", this, __args);
			} finally {
				// Keeps the p0 wrapper, and the Java reference it holds, from being collected
				// while Java still uses the raw handle passed above.
				global::System.GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Delegate for Java-to-C# calls of getConnectionAddress. It is created on first request
		/// and then reused, so the same delegate stays referenced for as long as Java can call it.
		/// </summary>
		static Delegate cb_getConnectionAddress;
#pragma warning disable 0169
		static Delegate GetGetConnectionAddressHandler ()
		{
			if (cb_getConnectionAddress == null)
				cb_getConnectionAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionAddress);
			return cb_getConnectionAddress;
		}

		/// <summary>
		/// Entry point for Java calling getConnectionAddress on an object whose managed type
		/// overrides ConnectionAddress. It finds the managed wrapper without taking over the
		/// reference, then returns the string as a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetConnectionAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getConnectionAddress' and count(parameter)=0]"
		protected virtual unsafe string ConnectionAddress {
			[global::Android.Runtime.Register ("getConnectionAddress", "()Ljava/lang/String;", "GetGetConnectionAddressHandler")]
			get {
				// The local reference returned by Java is released once its text has been copied
				// into a C# string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConnectionAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConnectionPortNumber;
#pragma warning disable 0169
		static Delegate GetGetConnectionPortNumberHandler ()
		{
			if (cb_getConnectionPortNumber == null)
				cb_getConnectionPortNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionPortNumber);
			return cb_getConnectionPortNumber;
		}

		static IntPtr n_GetConnectionPortNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The port crosses as text, not as a number, because the Java method returns a String.
			return JNIEnv.NewString (__this.ConnectionPortNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getConnectionPortNumber' and count(parameter)=0]"
		protected virtual unsafe string ConnectionPortNumber {
			[global::Android.Runtime.Register ("getConnectionPortNumber", "()Ljava/lang/String;", "GetGetConnectionPortNumberHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConnectionPortNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNewConnection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNewConnection_Ljava_lang_String_Handler ()
		{
			if (cb_getNewConnection_Ljava_lang_String_ == null)
				cb_getNewConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNewConnection_Ljava_lang_String_);
			return cb_getNewConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is read without being freed, because the calling Java frame owns
		/// that reference. The returned connection goes back as a fresh local reference, or as Zero
		/// when the override returns null.
		/// </summary>
		static IntPtr n_GetNewConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection __ret = __this.GetNewConnection (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getNewConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getNewConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;", "GetGetNewConnection_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection GetNewConnection (string p0)
		{
			// This Java copy of p0 is a local reference. It is freed in finally even if the Java
			// call throws, so repeated calls do not pile up references on this thread.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNewConnection.(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;", this, __args);
				// TransferLocalRef hands the returned reference to the wrapper, so it is not freed
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getPrinterMacAddressViaDiscovery_J;
#pragma warning disable 0169
		static Delegate GetGetPrinterMacAddressViaDiscovery_JHandler ()
		{
			if (cb_getPrinterMacAddressViaDiscovery_J == null)
				cb_getPrinterMacAddressViaDiscovery_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetPrinterMacAddressViaDiscovery_J);
			return cb_getPrinterMacAddressViaDiscovery_J;
		}

		/// <summary>
		/// The long parameter arrives as a plain value, so there is no handle to wrap; only the
		/// result string needs converting.
		/// </summary>
		static IntPtr n_GetPrinterMacAddressViaDiscovery_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPrinterMacAddressViaDiscovery (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getPrinterMacAddressViaDiscovery' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getPrinterMacAddressViaDiscovery", "(J)Ljava/lang/String;", "GetGetPrinterMacAddressViaDiscovery_JHandler")]
		protected virtual unsafe string GetPrinterMacAddressViaDiscovery (long p0)
		{
			// The long argument allocates nothing on the Java side, so unlike the string-taking
			// calls this one needs no finally block.
			const string __id = "getPrinterMacAddressViaDiscovery.(J)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getUpdatedFwVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUpdatedFwVersion_Ljava_lang_String_Handler ()
		{
			if (cb_getUpdatedFwVersion_Ljava_lang_String_ == null)
				cb_getUpdatedFwVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUpdatedFwVersion_Ljava_lang_String_);
			return cb_getUpdatedFwVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same pattern as the getNewConnection callback, except the managed result is
		/// a string and is copied into a new Java string.
		/// </summary>
		static IntPtr n_GetUpdatedFwVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetUpdatedFwVersion (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='getUpdatedFwVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUpdatedFwVersion", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetUpdatedFwVersion_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetUpdatedFwVersion (string p0)
		{
			// The argument reference is released in finally. The result reference is released
			// inside GetString once its text has been copied.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUpdatedFwVersion.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
#pragma warning disable 0169
		static Delegate GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler ()
		{
			if (cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ == null)
				cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_);
			return cb_reestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_;
		}

		/// <summary>
		/// Handler for Java calls to reestablishConnection that land on a managed override. The
		/// handler argument is wrapped as the interface without taking over its reference.
		/// </summary>
		static void n_ReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReestablishConnection (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='reestablishConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterReconnectionHandler']]"
		[global::Android.Runtime.Register ("reestablishConnection", "(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V", "GetReestablishConnection_Lcom_zebra_sdk_printer_PrinterReconnectionHandler_Handler")]
		public override unsafe void ReestablishConnection (global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler p0)
		{
			// This overrides the base member but still calls the Java method virtually, so
			// whatever the Java object's class implements for reestablishConnection runs. A null
			// handler is passed through as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "reestablishConnection.(Lcom/zebra/sdk/printer/PrinterReconnectionHandler;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p0's handle was passed, so the wrapper is kept alive until the Java call
				// returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_waitForConnectionToSucceed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWaitForConnectionToSucceed_Ljava_lang_String_Handler ()
		{
			if (cb_waitForConnectionToSucceed_Ljava_lang_String_ == null)
				cb_waitForConnectionToSucceed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WaitForConnectionToSucceed_Ljava_lang_String_);
			return cb_waitForConnectionToSucceed_Ljava_lang_String_;
		}

		static void n_WaitForConnectionToSucceed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A void callback: nothing goes back to Java, and the string argument's reference
			// stays with the caller.
			__this.WaitForConnectionToSucceed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='waitForConnectionToSucceed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("waitForConnectionToSucceed", "(Ljava/lang/String;)V", "GetWaitForConnectionToSucceed_Ljava_lang_String_Handler")]
		protected virtual unsafe void WaitForConnectionToSucceed (string p0)
		{
			// Uses the same local-reference handling as GetNewConnection; the Java method returns
			// nothing.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "waitForConnectionToSucceed.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_Handler ()
		{
			if (cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ == null)
				cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_);
			return cb_waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_;
		}

		/// <summary>
		/// Sends the managed override's result back as a new Java string.
		/// </summary>
		static IntPtr n_WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='TcpConnectionReestablisher']/method[@name='waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery", "(Ljava/lang/String;)Ljava/lang/String;", "GetWaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery_Ljava_lang_String_Handler")]
		protected virtual unsafe string WaitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery (string p0)
		{
			// The returned string is copied before its local reference is released, and p0's
			// reference is freed in finally on every path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("waitForPrinterToComeOnlineViaSnmpAndSubnetDiscovery.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
