/*
 * Lets managed code call methods of Java printer and discovery classes through JNI, and lets Java
 * call back into managed overrides. Each outbound call turns its arguments into JNI values
 * (strings become new local references, wrapper objects become their handles, and null becomes a
 * null reference). It then invokes the Java member by a "name.signature" key through the class's
 * static peer-members table, and finally frees those local references and keeps managed arguments
 * alive. Each inbound path pairs a cached-delegate getter with an n_ callback that finds the
 * managed peer, converts the arguments and calls the virtual member. An abstract found-printer
 * type gets a concrete invoker for Java instances that have no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {
	public partial class ZebraPrinterLinkOsImpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs, global::Com.Zebra.Sdk.Device.IDevice, global::Com.Zebra.Sdk.Settings.ISettingsProvider, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, global::Com.Zebra.Sdk.Printer.IAlertProvider, global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs, global::Com.Zebra.Sdk.Printer.IFontUtil, global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs, global::Com.Zebra.Sdk.Printer.IProfileUtil, global::Com.Zebra.Sdk.Printer.IToolsUtilLinkOs, global::Com.Zebra.Sdk.Printer.IZebraPrinter, global::Com.Zebra.Sdk.Device.IFileUtil, global::Com.Zebra.Sdk.Printer.IFormatUtil, global::Com.Zebra.Sdk.Printer.IGraphicsUtil, global::Com.Zebra.Sdk.Printer.IToolsUtil {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java uses to reach a managed override of the two-argument
		/// unconditional update. It is built on first request and kept in a static field, so every
		/// registration reuses one delegate and it stays reachable while native code holds it.
		/// </summary>
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// jnienv and native__this identify the JNI call and the Java object. native_p0 and
		/// native_p1 are references owned by the JVM's call frame, so DoNotTransfer leaves them for
		/// the JVM to free when the call returns. Taking ownership here would release them twice.
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed subclass override runs here. Without an
			// override, the base wrapper forwards to the Java method.
			__this.UpdateFirmwareUnconditionally (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same as the getter above, but for the overload whose JNI signature has a long (J)
		/// between the string and the handler. It caches a separate delegate of the matching shape.
		/// </summary>
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// p1 arrives as a primitive long and needs no conversion. Only the string and the handler
		/// reference are turned into managed values.
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFirmwareUnconditionally (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Java calls this to run a managed override of the conditional update. It converts the
		/// arguments exactly as the unconditional overloads do and dispatches to UpdateFirmware.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFirmware (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The attribute ties this method to the Java name and JNI signature (a string, a long and
		/// a handler, returning void). The third string names the callback getter used when a
		/// managed subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmware (string? p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler? p2)
		{
			// This creates a Java string local reference that must be freed in finally. Local
			// references on a thread that stays in managed code pile up until that thread returns
			// to Java, and the JNI local-reference table is limited.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack, so it needs no pinning and vanishes on
				// return. Its three slots must follow the signature's order: string, long,
				// handler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// A null handler is sent as a null Java reference rather than raising a managed
				// error.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The key is the Java name, a dot and the JNI signature. The members table uses it
				// to look up the Java method, so it must match the Java class exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateFirmware.(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// This keeps the managed handler wrapper reachable until the Java call has
				// returned. Without it, the collector could finalize the wrapper and release its
				// Java handle while Java is still using it.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Two-argument form: it sends only the string and the handler, with the same reference
		/// cleanup as the three-argument overloads.
		/// </summary>
		[global::Android.Runtime.Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmwareUnconditionally (string? p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateFirmwareUnconditionally.(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Same as UpdateFirmware in shape and argument order, but it invokes the unconditional
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmwareUnconditionally (string? p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler? p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateFirmwareUnconditionally.(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This is the per-class table binding the Java class path to this managed type. Every
		/// method key used above is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl", typeof (ZebraPrinterLinkOsImpl));
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterZpl", DoNotGenerateAcw=true)]
	public partial class ZebraPrinterZpl : global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterA {
		/// <summary>
		/// These fields cache callback delegates and stay null until the matching getter first
		/// runs.
		/// </summary>
		static Delegate cb_getCurrentStatus;
		static Delegate cb_getPrinterControlLanguage;
		static Delegate cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate GetGetCurrentStatusHandler ()
		{
			if (cb_getCurrentStatus == null)
				cb_getCurrentStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentStatus);
			return cb_getCurrentStatus;
		}

		/// <summary>
		/// ToLocalJniHandle creates a new local reference for the returned status, and Java
		/// receives it as the method's return value.
		/// </summary>
		static IntPtr n_GetCurrentStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read is a fresh Java call and returns a newly looked-up wrapper. Callers wanting a
		/// stable snapshot should hold the value rather than read it repeatedly.
		/// </summary>
		public override unsafe global::Com.Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			[global::Android.Runtime.Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")]
			get {
				const string __id = "getCurrentStatus.()Lcom/zebra/sdk/printer/PrinterStatus;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, so it is
					// released exactly once. The finally block is empty because there is nothing
					// to free here.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls this when it asks a managed subclass for its language, and it receives
			// the value as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like CurrentStatus, each read is a new Java call.
		/// </summary>
		public override unsafe global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			[global::Android.Runtime.Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")]
			get {
				const string __id = "getPrinterControlLanguage.()Lcom/zebra/sdk/printer/PrinterLanguage;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Members table for this class. Its method keys are looked up against this Java class
		/// path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/ZebraPrinterZpl", typeof (ZebraPrinterZpl));

		/// <summary>
		/// This hides the base class_ref so code in this assembly gets the Java class handle of
		/// this type, not of its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the instance's actual type to
		/// choose between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this when wrapping an existing Java object. transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected ZebraPrinterZpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe ZebraPrinterZpl (global::Com.Zebra.Sdk.Comm.IConnection? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates a Java object of the class registered for
				// GetType(), so a managed subclass gets its own Java class. The handle is set
				// before FinishCreateInstance runs the Java constructor, so any callback made
				// during construction finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A null connection is sent as a null Java reference. What that means to the printer is
		/// decided in Java.
		/// </summary>
		[global::Android.Runtime.Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler")]
		public virtual unsafe void SetConnection (global::Com.Zebra.Sdk.Comm.IConnection? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConnection.(Lcom/zebra/sdk/comm/Connection;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
#pragma warning disable 0169
		static Delegate GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_setConnection_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnection_Lcom_zebra_sdk_comm_Connection_);
			return cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Java calls this to run a managed override of SetConnection, wrapping the connection
		/// reference without taking ownership.
		/// </summary>
		static void n_SetConnection_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetConnection (p0);
		}
#pragma warning restore 0169

	}
}
namespace Com.Zebra.Sdk.Printer.Discovery {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/BluetoothDiscoverer", DoNotGenerateAcw=true)]
	public partial class BluetoothDiscoverer : global::Java.Lang.Object {
		/// <summary>
		/// This is a static call, so no instance is needed. The context and the handler are passed
		/// as handles, and both are kept alive only until the Java call returns.
		/// </summary>
		[global::Android.Runtime.Register ("findPrinters", "(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Android.Content.Context? p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("findPrinters.(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same as the two-argument overload plus a device filter. A null filter becomes a null
		/// Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("findPrinters", "(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Lcom/zebra/sdk/printer/discovery/DeviceFilter;)V", "")]
		public static unsafe void FindPrinters (global::Android.Content.Context? p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler? p1, global::Com.Zebra.Sdk.Printer.Discovery.IDeviceFilter? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("findPrinters.(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Lcom/zebra/sdk/printer/discovery/DeviceFilter;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Only the string needs a local reference and a delete. It is a copy held in Java, so the
		/// managed string itself needs no KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register ("findServices", "(Landroid/content/Context;Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/ServiceDiscoveryHandler;)V", "")]
		public static unsafe void FindServices (global::Android.Content.Context? p0, string? p1, global::Com.Zebra.Sdk.Printer.Discovery.IServiceDiscoveryHandler? p2)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("findServices.(Landroid/content/Context;Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/ServiceDiscoveryHandler;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Table for the static discovery entry points. All three use its StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/BluetoothDiscoverer", typeof (BluetoothDiscoverer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// This is the only constructor, and it just wraps an existing Java object. Managed code
		/// reaches this class through its static methods.
		/// </summary>
		protected BluetoothDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	public abstract partial class DiscoveredPrinter : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// This binds the Java field directly rather than a getter. Each read fetches the field,
		/// converts it to a managed string and frees the local reference through TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("address")]
		public string Address {
			get {
				const string __id = "address.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "address.Ljava/lang/String;";

				// On set, a new Java string is stored into the field and its local reference is
				// deleted afterwards. The field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __w = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The getter wraps the Java Map from the field as a managed dictionary. The setter
		/// converts the given dictionary to a Java Map reference, stores it and frees the local
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("discoSettings")]
		protected global::System.Collections.IDictionary DiscoSettings {
			get {
				const string __id = "discoSettings.Ljava/util/Map;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "discoSettings.Ljava/util/Map;";

				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JniObjectReference __w = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached callback for getConnection, which stays null until first requested.
		/// </summary>
		static Delegate cb_getConnection;
#pragma warning disable 0169
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// Java calls this to get the connection from a managed subclass's override, returning it
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}
#pragma warning restore 0169

		static Delegate cb_getDiscoveryDataMap;
#pragma warning disable 0169
		static Delegate GetGetDiscoveryDataMapHandler ()
		{
			if (cb_getDiscoveryDataMap == null)
				cb_getDiscoveryDataMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDiscoveryDataMap);
			return cb_getDiscoveryDataMap;
		}

		/// <summary>
		/// This converts the managed override's string dictionary into a Java Map reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetDiscoveryDataMap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.DiscoveryDataMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java method and wraps the returned Map. The getter has no
		/// null-forgiving operator, so a null Java map comes back as null.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? DiscoveryDataMap {
			[global::Android.Runtime.Register ("getDiscoveryDataMap", "()Ljava/util/Map;", "GetGetDiscoveryDataMapHandler")]
			get {
				const string __id = "getDiscoveryDataMap.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Managed subclasses must implement this. For Java objects without a managed subclass, the
		/// invoker below supplies it by calling Java.
		/// </summary>
		public abstract global::Com.Zebra.Sdk.Comm.IConnection? Connection {
			[global::Android.Runtime.Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/DiscoveredPrinter", typeof (DiscoveredPrinter));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected DiscoveredPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This follows the same two-phase creation as the printer constructor. The string's local
		/// reference is deleted in finally once the Java constructor has copied what it needs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DiscoveredPrinter (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	internal partial class DiscoveredPrinterInvoker : DiscoveredPrinter {
		/// <summary>
		/// The runtime builds this when it must wrap a Java instance of the abstract class, since
		/// the abstract type itself cannot be instantiated.
		/// </summary>
		public DiscoveredPrinterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// This table is keyed to the invoker type, so ThresholdType matches the invoker and its
		/// calls dispatch virtually.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/DiscoveredPrinter", typeof (DiscoveredPrinterInvoker));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// InvokeAbstractObjectMethod always dispatches virtually, reaching the concrete Java
		/// class's implementation. The result is wrapped as the connection interface.
		/// </summary>
		public override unsafe global::Com.Zebra.Sdk.Comm.IConnection? Connection {
			[global::Android.Runtime.Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get {
				const string __id = "getConnection.()Lcom/zebra/sdk/comm/Connection;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
