/*
 * Binds a Java printer implementation class to .NET so managed code can call its methods and
 * managed subclasses can override them. Each managed member converts its arguments to JNI handles,
 * calls the Java method named by a "name.signature" key through the shared _members table,
 * converts any result back, and releases the handles it created. In the other direction, each
 * static n_ callback is reached from Java, finds the managed object for the Java instance,
 * converts the raw handles, and forwards to the same virtual member. The matching Get…Handler
 * method hands the runtime one cached delegate per Java method, so that callback can be wired to a
 * managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']"
	public partial class ZebraPrinterLinkOsImpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs, global::Com.Zebra.Sdk.Device.IDevice, global::Com.Zebra.Sdk.Settings.ISettingsProvider, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, global::Com.Zebra.Sdk.Printer.IAlertProvider, global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs, global::Com.Zebra.Sdk.Printer.IFontUtil, global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs, global::Com.Zebra.Sdk.Printer.IProfileUtil, global::Com.Zebra.Sdk.Printer.IToolsUtilLinkOs, global::Com.Zebra.Sdk.Printer.IZebraPrinter, global::Com.Zebra.Sdk.Device.IFileUtil, global::Com.Zebra.Sdk.Printer.IFormatUtil, global::Com.Zebra.Sdk.Printer.IGraphicsUtil, global::Com.Zebra.Sdk.Printer.IToolsUtil {
#pragma warning disable 1591
#pragma warning disable 0169
		/// <summary>
		/// Entry point reached from Java for the setter, with the JNI environment, the Java
		/// instance and the new value as raw handles; it returns nothing to Java.
		/// </summary>
		static void n_SetGetCommunityName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the Java caller owns these argument references and frees them
			// when the call returns; the wrapper must not delete them. An existing managed peer
			// for the instance is reused rather than a second one being created.
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null string arrives as a zero handle and becomes a managed null, so overrides
			// must accept null.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the virtual setter, so a subclass override
			// receives the value instead of the base setter that calls back into Java.
			__this.GetCommunityName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each map to their own Java method, getGetCommunityName and
		/// setGetCommunityName, which are named as they stand.
		/// </summary>
		public virtual unsafe global::System.String GetCommunityName {
			// The attribute gives the Java method name, its JNI signature and the handler method
			// the runtime calls to obtain a delegate when a subclass overrides this getter.
			[global::Android.Runtime.Register ("getGetCommunityName", "()Ljava/lang/String;", "GetGetGetCommunityNameHandler")]
			get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGetCommunityName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			[global::Android.Runtime.Register ("setGetCommunityName", "(Ljava/lang/String;)V", "GetSetGetCommunityName_Ljava_lang_String_Handler")]
			set {
				// NewString creates a Java string from the value and returns a local reference
				// that this setter owns; a null value gives a zero handle, which Java sees as
				// null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot per Java parameter. The buffer lives only for this call, so
					// nothing is allocated on the managed heap for the argument list.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The key must match the Java declaration exactly in name and signature, or
					// the method lookup fails when the call is made.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGetCommunityName.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released in finally, so the reference is freed even when the Java setter
					// throws; the local reference table is bounded, and code that loops on this
					// setter without returning to Java would otherwise fill it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime binds to the Java getLinkOsInformation method for
		/// managed overrides.
		/// </summary>
		static Delegate GetGetLinkOsInformationHandler ()
		{
			// The delegate is created on first request and kept in a static field, so later
			// requests get the same instance and it stays reachable while Java can still call
			// through it.
			if (cb_getLinkOsInformation == null)
				cb_getLinkOsInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkOsInformation);
			return cb_getLinkOsInformation;
		}

		/// <summary>
		/// Returns a new local reference to Java as the method result, and Java takes ownership of
		/// it. A null managed result becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetLinkOsInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property here means a subclass override supplies the value Java
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.LinkOsInformation);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Zebra.Sdk.Printer.LinkOsInformation LinkOsInformation {
			[global::Android.Runtime.Register ("getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;", "GetGetLinkOsInformationHandler")]
			get {
				// The key pairs the Java name with its JNI signature, which takes no arguments and
				// returns the LinkOsInformation Java type.
				const string __id = "getLinkOsInformation.()Lcom/zebra/sdk/printer/LinkOsInformation;";
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it after building or finding the managed object; a null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.LinkOsInformation>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate source for overriding getPortStatus; it is cached in the same way as the other
		/// handlers.
		/// </summary>
		static Delegate GetGetPortStatusHandler ()
		{
			if (cb_getPortStatus == null)
				cb_getPortStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPortStatus);
			return cb_getPortStatus;
		}

		/// <summary>
		/// Converts the managed list from an override back into a Java list handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetPortStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null list yields a zero handle, and Java receives null.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.ToLocalJniHandle (__this.PortStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java declares a raw java.util.List; the element type TcpPortStatus comes only from this
		/// binding and is not checked by Java.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.TcpPortStatus> PortStatus {
			[global::Android.Runtime.Register ("getPortStatus", "()Ljava/util/List;", "GetGetPortStatusHandler")]
			get {
				const string __id = "getPortStatus.()Ljava/util/List;";
				// The Java list is wrapped as an IList; each element is converted to a
				// TcpPortStatus wrapper when it is read.
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the getPrinterControlLanguage override; it creates the delegate once and
		/// returns the cached one afterward.
		/// </summary>
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		/// <summary>
		/// Java gets a local reference to the PrinterLanguage object that the override returns.
		/// </summary>
		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is a wrapper around a Java object rather than a .NET enum, so compare values
		/// with Equals rather than by reference.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			[global::Android.Runtime.Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")]
			get {
				const string __id = "getPrinterControlLanguage.()Lcom/zebra/sdk/printer/PrinterLanguage;";
				// The same Java object may come back as the same managed peer on later calls when
				// one is still registered for it.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overriding getSettingsConnection.
		/// </summary>
		static Delegate GetGetSettingsConnectionHandler ()
		{
			if (cb_getSettingsConnection == null)
				cb_getSettingsConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettingsConnection);
			return cb_getSettingsConnection;
		}

		/// <summary>
		/// Forwards to the virtual SettingsConnection property and hands Java a local reference to
		/// whatever connection the override returns.
		/// </summary>
		static IntPtr n_GetSettingsConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An interface-typed result is still a Java object, so ToLocalJniHandle sends its
			// existing Java handle.
			return JNIEnv.ToLocalJniHandle (__this.SettingsConnection);
		}
#pragma warning restore 0169

		/// <summary>
		/// The connection is typed as an interface, so the runtime may build an invoker object when
		/// the Java instance has no managed peer of its own.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection SettingsConnection {
			[global::Android.Runtime.Register ("getSettingsConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetSettingsConnectionHandler")]
			get {
				const string __id = "getSettingsConnection.()Lcom/zebra/sdk/comm/Connection;";
				// A null connection from Java becomes a managed null, so callers must check before
				// use.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overriding getStorageInfo.
		/// </summary>
		static Delegate GetGetStorageInfoHandler ()
		{
			if (cb_getStorageInfo == null)
				cb_getStorageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageInfo);
			return cb_getStorageInfo;
		}

		/// <summary>
		/// Converts the override's IList of StorageInfo into a Java list handle.
		/// </summary>
		static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like PortStatus, the element type StorageInfo is given only by this binding, because
		/// Java declares a raw List.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfo {
			[global::Android.Runtime.Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler")]
			get {
				const string __id = "getStorageInfo.()Ljava/util/List;";
				// The local reference to the Java list goes to the JavaList wrapper, which owns it
				// from then on.
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The callback takes no arguments and returns nothing, so it uses the two-pointer void
		/// delegate shape.
		/// </summary>
		static Delegate GetCalibrateHandler ()
		{
			if (cb_calibrate == null)
				cb_calibrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Calibrate);
			return cb_calibrate;
		}

		/// <summary>
		/// Runs the virtual Calibrate, so Java calls reach a managed override when one exists.
		/// </summary>
		static void n_Calibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Calibrate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no arguments, so no JNI handles are created or released around the call.
		/// </summary>
		[global::Android.Runtime.Register ("calibrate", "()V", "GetCalibrateHandler")]
		public virtual unsafe void Calibrate ()
		{
			const string __id = "calibrate.()V";
				// A null argument pointer is passed because the Java method takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overriding configureAlert, which takes one object argument.
		/// </summary>
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Wraps the incoming PrinterAlert handle without taking ownership, then calls the
		/// override.
		/// </summary>
		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null arrives as a zero handle and becomes a managed null.
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual unsafe void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			// Key for the single-argument overload taking one PrinterAlert.
			const string __id = "configureAlert.(Lcom/zebra/sdk/printer/PrinterAlert;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null passes a zero handle, which Java receives as null. Otherwise the alert's
				// existing Java handle is passed directly, so no new reference is created and none
				// needs deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the alert wrapper reachable until the Java call returns; without this its
				// finalizer could release the Java object while Java still uses the raw handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overriding configureAlerts, which takes a list.
		/// </summary>
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// Views the Java list as an IList of PrinterAlert; the handle stays owned by the Java
		/// caller.
		/// </summary>
		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same list shape that PortStatus and StorageInfo return, but here as input.
		/// </summary>
		[global::Android.Runtime.Register ("configureAlerts", "(Ljava/util/List;)V", "GetConfigureAlerts_Ljava_util_List_Handler")]
		public virtual unsafe void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0)
		{
			const string __id = "configureAlerts.(Ljava/util/List;)V";
			// Produces a local reference to a Java list for the managed list; this method owns
			// that reference until the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local list reference even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list alive until the Java call has finished with the handle
				// taken from it.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overriding createBackup.
		/// </summary>
		static Delegate GetCreateBackup_Ljava_lang_String_Handler ()
		{
			if (cb_createBackup_Ljava_lang_String_ == null)
				cb_createBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateBackup_Ljava_lang_String_);
			return cb_createBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and forwards it to the virtual CreateBackup.
		/// </summary>
		static void n_CreateBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateBackup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes one string and returns nothing; any error raised in Java surfaces as an exception
		/// from the invoke call.
		/// </summary>
		[global::Android.Runtime.Register ("createBackup", "(Ljava/lang/String;)V", "GetCreateBackup_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateBackup (string p0)
		{
			const string __id = "createBackup.(Ljava/lang/String;)V";
			// NewString makes a separate Java string, so the managed string needs no KeepAlive,
			// unlike object arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string reference whether or not createBackup succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the stream overload of createProfile. It has its own delegate field because
		/// both overloads share the Java name createProfile.
		/// </summary>
		static Delegate GetCreateProfile_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createProfile_Ljava_io_OutputStream_ == null)
				cb_createProfile_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateProfile_Ljava_io_OutputStream_);
			return cb_createProfile_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// The incoming Java OutputStream is wrapped so an override can write to it as a .NET
		/// Stream.
		/// </summary>
		static void n_CreateProfile_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker adapts a Java OutputStream to the .NET Stream API, and writes go
			// to the Java stream.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The overload is told apart from the string version only by its JNI signature in the
		/// attribute and key.
		/// </summary>
		[global::Android.Runtime.Register ("createProfile", "(Ljava/io/OutputStream;)V", "GetCreateProfile_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void CreateProfile (global::System.IO.Stream p0)
		{
			const string __id = "createProfile.(Ljava/io/OutputStream;)V";
			// OutputStreamAdapter exposes the .NET stream to Java as an OutputStream, so data Java
			// writes lands in p0.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees only the adapter's local reference; the .NET stream is left to the caller.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the .NET stream alive while Java may still be writing into it through the
				// adapter.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the string overload of createProfile.
		/// </summary>
		static Delegate GetCreateProfile_Ljava_lang_String_Handler ()
		{
			if (cb_createProfile_Ljava_lang_String_ == null)
				cb_createProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateProfile_Ljava_lang_String_);
			return cb_createProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the Java string on to the string overload of CreateProfile. Because the types are
		/// explicit, overload resolution cannot select the stream version.
		/// </summary>
		static void n_CreateProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java name as the stream overload; the JNI signature selects the string version.
		/// </summary>
		[global::Android.Runtime.Register ("createProfile", "(Ljava/lang/String;)V", "GetCreateProfile_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateProfile (string p0)
		{
			const string __id = "createProfile.(Ljava/lang/String;)V";
			// Creates the Java string argument; a null profile string becomes Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overriding deleteFile.
		/// </summary>
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the file name from Java to the virtual DeleteFile.
		/// </summary>
		static void n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes one file name string and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("deleteFile", "(Ljava/lang/String;)V", "GetDeleteFile_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteFile (string p0)
		{
			const string __id = "deleteFile.(Ljava/lang/String;)V";
			// The local reference created here is the only resource, and the finally block below
			// frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the stream-and-name overload of downloadTteFont; it takes two object
		/// arguments, hence the four-pointer delegate shape.
		/// </summary>
		static Delegate GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming handles are used without ownership: the stream becomes a .NET Stream and
		/// the name a managed string.
		/// </summary>
		static void n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker lets an override read the Java InputStream as a .NET Stream.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTteFont (global::System.IO.Stream p0, string p1)
		{
			// Key for the overload whose first parameter is a Java InputStream.
			const string __id = "downloadTteFont.(Ljava/io/InputStream;Ljava/lang/String;)V";
			// InputStreamAdapter lets Java read the .NET stream as an InputStream; this method
			// owns the returned local reference.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, filled in Java parameter order: the stream first, then the name.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are freed, in creation order, even when Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Only the stream needs KeepAlive; the name was already turned into a separate
				// Java string.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-string overload of downloadTteFont.
		/// </summary>
		static Delegate GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings arrive as caller-owned handles and are converted before forwarding.
		/// </summary>
		static void n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload taking two strings; Java tells it apart from the stream version by signature.
		/// </summary>
		[global::Android.Runtime.Register ("downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTteFont (string p0, string p1)
		{
			const string __id = "downloadTteFont.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString yields its own local reference, and both are freed in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Passes both strings positionally, matching the Java parameter order in the
				// signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the stream overload of downloadTtfFont, with the same shape as the
		/// downloadTteFont stream handler.
		/// </summary>
		static Delegate GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java stream and name for the override, leaving both handles to the Java
		/// caller.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the downloadTteFont stream overload, but targets the Java method
		/// downloadTtfFont.
		/// </summary>
		[global::Android.Runtime.Register ("downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTtfFont (global::System.IO.Stream p0, string p1)
		{
			const string __id = "downloadTtfFont.(Ljava/io/InputStream;Ljava/lang/String;)V";
			// The adapter reference must outlive the Java call, which is why it is deleted only in
			// the finally block.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the source stream reachable while Java reads from it through the adapter.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-string overload of downloadTtfFont.
		/// </summary>
		static Delegate GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string handles and forwards them to the virtual two-string
		/// DownloadTtfFont.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-string overload of downloadTtfFont, told apart from its stream sibling by signature.
		/// </summary>
		[global::Android.Runtime.Register ("downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTtfFont (string p0, string p1)
		{
			const string __id = "downloadTtfFont.(Ljava/lang/String;Ljava/lang/String;)V";
			// Null strings become zero handles, which Java receives as null arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both string references are released here whatever the outcome of the Java call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overriding getFirmwareDownloader, which takes one object argument and
		/// returns an object.
		/// </summary>
		static Delegate GetGetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Handler ()
		{
			if (cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ == null)
				cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_);
			return cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		}

		/// <summary>
		/// The printer argument is typed as an interface, so its Java object is wrapped as the
		/// interface even when it has no managed peer of its own.
		/// </summary>
		static IntPtr n_GetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned to Java as a new local reference, and a null
			// result becomes Java null.
			return JNIEnv.ToLocalJniHandle (__this.GetFirmwareDownloader (p0));
		}
#pragma warning restore 0169

#pragma warning restore 1591
	}
}
