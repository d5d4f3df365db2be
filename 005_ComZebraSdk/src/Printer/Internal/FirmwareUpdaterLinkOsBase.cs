/*
 * Lets .NET code call and subclass a Java class that updates printer firmware. Calls from C# go
 * through the static _members table, which finds each Java method by name and JNI signature and
 * invokes it on this object's Java peer. Calls from Java into members a C# subclass overrides come
 * back through the n_ callbacks, which look up the managed peer and forward to the virtual C#
 * member. Each callback is wrapped once in a cached delegate, handed out by the Get...Handler
 * method named in that member's Register attribute. ZebraPrinterConnection is the one member that
 * reads and writes a Java field directly instead of calling a Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {
  // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']"
  [global::Android.Runtime.Register("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase", DoNotGenerateAcw=true)]
  public class FirmwareUpdaterLinkOsBase : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs {
    /// <summary>
    /// JNI class handle shared by every instance, borrowed from _members rather than created here,
    /// so callers must not delete it.
    /// </summary>
    internal static IntPtr class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }
    /// <summary>Provided to derived classes to initialize their Handle property.</summary>
    protected FirmwareUpdaterLinkOsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Creates a new Java instance, passing the printer object's Java handle to the single-argument
    /// Java constructor named in this signature.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", "")]
    public unsafe FirmwareUpdaterLinkOsBase (Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
      // A non-zero Handle here means a Java instance is already bound to this managed object, so
      // creating a second one is skipped.
      if (Handle != IntPtr.Zero)
        return;

      try {
        // One slot, matching the single parameter in the constructor signature; the stack memory
        // is released when the constructor returns.
        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
        // A null printer is passed to Java as null; a non-null one must be a Java-backed peer,
        // because the cast to Java.Lang.Object is required to reach its Handle.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // GetType() is passed instead of the base type, so a managed subclass gets an instance of
        // its own matching Java class and Java can call back into its overrides.
        var __r = __members_StartCreateInstance (__args);
        // Binds the new local reference to this object before the Java constructor runs, because
        // FinishCreateInstance needs a valid handle for this.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        // Runs the Java constructor on the instance allocated above, using the same argument
        // slots.
        _members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", this, __args);
      } finally {
        // Keeps p0 reachable until the Java call has returned, so its handle stored in __args
        // cannot be finalized while Java is still reading it.
        GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Split out so the constructor can get the allocated but not yet constructed Java object by
    /// the same signature string it later passes to FinishCreateInstance.
    /// </summary>
    unsafe JniObjectReference __members_StartCreateInstance (JniArgumentValue* __args)
    {
      return _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", GetType (), __args);
    }

    /// <summary>
    /// Cached delegate for the getConnectionAddress callback; null until the runtime first asks for
    /// the handler, then reused for every registration.
    /// </summary>
    static Delegate cb_getConnectionAddress;
#pragma warning disable 0169
    /// <summary>
    /// Found by name through the third argument of the Register attribute on ConnectionAddress; no
    /// C# code calls it, which is why the unused-member warning is turned off around it.
    /// </summary>
    static Delegate GetGetConnectionAddressHandler ()
    {
      // The check and the assignment are not locked, so two first calls at the same time may each
      // build a delegate; both wrap the same static method.
      if (cb_getConnectionAddress == null)
        cb_getConnectionAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionAddress);
      return cb_getConnectionAddress;
    }

    /// <summary>
    /// Java calls this only when getConnectionAddress runs on an instance whose Java class maps to
    /// a managed type, so the C# virtual property and any override of it supply the value.
    /// </summary>
    static IntPtr n_GetConnectionAddress (IntPtr jnienv, IntPtr native__this)
    {
      // The this reference belongs to the JNI call frame, so DoNotTransfer leaves it there instead
      // of taking ownership.
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // Returns a new Java string as a local reference, which the JNI frame releases once Java
      // receives the result.
      return JNIEnv.NewString (__this.ConnectionAddress);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the getConnectionPortNumber callback, built on first request like the
    /// others.
    /// </summary>
    static Delegate cb_getConnectionPortNumber;
#pragma warning disable 0169
    static Delegate GetGetConnectionPortNumberHandler ()
    {
      if (cb_getConnectionPortNumber == null)
        cb_getConnectionPortNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionPortNumber);
      return cb_getConnectionPortNumber;
    }

    /// <summary>
    /// The port crosses as a Java String in both directions, not as an integer, so callers that
    /// need a number parse it themselves.
    /// </summary>
    static IntPtr n_GetConnectionPortNumber (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString (__this.ConnectionPortNumber);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the getConnectionString callback.
    /// </summary>
    static Delegate cb_getConnectionString;
#pragma warning disable 0169
    static Delegate GetGetConnectionStringHandler ()
    {
      if (cb_getConnectionString == null)
        cb_getConnectionString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionString);
      return cb_getConnectionString;
    }

    /// <summary>
    /// Forwards to ConnectionString, which a subclass may override to change the value Java sees.
    /// </summary>
    static IntPtr n_GetConnectionString (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString (__this.ConnectionString);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the isTcpConnection callback; its Func returns bool because a JNI
    /// boolean needs no reference handling.
    /// </summary>
    static Delegate cb_isTcpConnection;
#pragma warning disable 0169
    static Delegate GetIsTcpConnectionHandler ()
    {
      if (cb_isTcpConnection == null)
        cb_isTcpConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTcpConnection);
      return cb_isTcpConnection;
    }

    static bool n_IsTcpConnection (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The boolean is returned directly, so no local reference is created or released.
      return __this.IsTcpConnection;
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for doFwDownload; the J in the name is the Java long parameter in the
    /// method's JNI signature.
    /// </summary>
    static Delegate cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
    static Delegate GetDoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
    {
      if (cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
        cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_DoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
      return cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
    }

    /// <summary>
    /// The long p1 reaches C# as a 64-bit value unchanged; only the string and the handler need
    /// converting from JNI handles.
    /// </summary>
    static void n_DoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // Copies the Java string into a managed string; the JNI frame keeps ownership of native_p0.
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      // Finds or creates the managed peer for the handler; a zero handle gives null, which is
      // forwarded as is.
      global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
      __this.DoFwDownload (p0, p1, p2);
    }
#pragma warning restore 0169

    /// <summary>
    /// The two updateFirmware overloads have different JNI signatures, so each needs its own cached
    /// delegate and callback.
    /// </summary>
    static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
    static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
    {
      if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
        cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
      return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
    }

    /// <summary>
    /// Forwards the two-argument Java overload to the matching C# overload, so overriding one
    /// overload does not affect the other.
    /// </summary>
    static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
      __this.UpdateFirmware (p0, p1);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the updateFirmware overload that also takes a long.
    /// </summary>
    static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
    static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
    {
      if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
        cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
      return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
    }

    /// <summary>
    /// Same conversion as the two-argument callback, with p1 passed through as the long value.
    /// </summary>
    static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
      __this.UpdateFirmware (p0, p1, p2);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the two-argument updateFirmwareUnconditionally callback.
    /// </summary>
    static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
    static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
    {
      if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
        cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
      return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
    }

    /// <summary>
    /// Forwards to the two-argument UpdateFirmwareUnconditionally, converting the string and
    /// handler as the updateFirmware callbacks do.
    /// </summary>
    static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
      __this.UpdateFirmwareUnconditionally (p0, p1);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the updateFirmwareUnconditionally overload that also takes a long.
    /// </summary>
    static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
    static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
    {
      if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
        cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
      return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
    }

    /// <summary>
    /// Passes p1 through unchanged and forwards to the three-argument C# overload.
    /// </summary>
    static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
      __this.UpdateFirmwareUnconditionally (p0, p1, p2);
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for waitForPrinterToGoOffline, whose only parameter is a Java long.
    /// </summary>
    static Delegate cb_waitForPrinterToGoOffline_J;
#pragma warning disable 0169
    static Delegate GetWaitForPrinterToGoOffline_JHandler ()
    {
      if (cb_waitForPrinterToGoOffline_J == null)
        cb_waitForPrinterToGoOffline_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_WaitForPrinterToGoOffline_J);
      return cb_waitForPrinterToGoOffline_J;
    }

    /// <summary>
    /// No references are converted here: the long goes straight to the C# virtual method.
    /// </summary>
    static void n_WaitForPrinterToGoOffline_J (IntPtr jnienv, IntPtr native__this, long p0)
    {
      global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.WaitForPrinterToGoOffline (p0);
    }
#pragma warning restore 0169

    /// <summary>
    /// Maps the Java field, not a getter method, so Java reads and assignments to it skip any C#
    /// override logic, and each get fetches the current value.
    /// </summary>
    [global::Android.Runtime.Register ("zebraPrinterConnection")]
    protected global::Com.Zebra.Sdk.Comm.IConnection ZebraPrinterConnection {
      get {
        // The field is found by name and type signature joined with a dot, the same key form used
        // for methods.
        IntPtr __ret = _members.InstanceFields.GetObjectValue ("zebraPrinterConnection.Lcom/zebra/sdk/comm/Connection;", this).Handle;
        // GetObjectValue returns a new local reference, and TransferLocalRef passes its ownership
        // to the returned wrapper.
        return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        // A null value becomes a zero handle, which stores Java null in the field.
        IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.InstanceFields.SetValue ("zebraPrinterConnection.Lcom/zebra/sdk/comm/Connection;", this, new JniObjectReference (local_value));
        } finally {
          // The Java field holds its own reference after SetValue, so the temporary local
          // reference is deleted even if SetValue throws.
          JNIEnv.DeleteLocalRef (local_value);
        }
      }
    }

    /// <summary>
    /// Virtual so that overriding it in C# also changes what Java code sees, through the handler
    /// named in the Register attribute.
    /// </summary>
    protected virtual unsafe string ConnectionAddress {
      [global::Android.Runtime.Register ("getConnectionAddress", "()Ljava/lang/String;", "GetGetConnectionAddressHandler")]
      get {
        // Key in name.signature form, looked up in _members and cached there after the first call.
        const string __id = "getConnectionAddress.()Ljava/lang/String;";
        try {
          // Java.Interop invokes non-virtually when this is a managed subclass, so
          // base.ConnectionAddress inside an override reaches the Java implementation instead of
          // calling back into the override.
          return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    /// <summary>
    /// Returns the port as text, exactly as the Java method produces it.
    /// </summary>
    protected virtual unsafe string ConnectionPortNumber {
      [global::Android.Runtime.Register ("getConnectionPortNumber", "()Ljava/lang/String;", "GetGetConnectionPortNumberHandler")]
      get {
        const string __id = "getConnectionPortNumber.()Ljava/lang/String;";
        try {
          // The result is a new local reference that GetString converts to a managed string and
          // then releases.
          return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    /// <summary>
    /// Calls getConnectionString with the same virtual and non-virtual dispatch rules as
    /// ConnectionAddress.
    /// </summary>
    protected virtual unsafe string ConnectionString {
      [global::Android.Runtime.Register ("getConnectionString", "()Ljava/lang/String;", "GetGetConnectionStringHandler")]
      get {
        const string __id = "getConnectionString.()Ljava/lang/String;";
        try {
          return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    /// <summary>
    /// Reports whether the current connection is TCP, as decided by the Java method or by a C#
    /// override.
    /// </summary>
    protected virtual unsafe bool IsTcpConnection {
      [global::Android.Runtime.Register ("isTcpConnection", "()Z", "GetIsTcpConnectionHandler")]
      get {
        const string __id = "isTcpConnection.()Z";
        try {
          // The boolean result needs no reference cleanup.
          return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        } finally {
        }
      }
    }

    /// <summary>
    /// Protected download step; p0 is the firmware file path, p1 a long passed unchanged to Java,
    /// and p2 the handler that receives progress.
    /// </summary>
    [global::Android.Runtime.Register ("doFwDownload", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetDoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
    protected virtual unsafe void DoFwDownload (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
    {
      const string __id = "doFwDownload.(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V";
      // Creates a Java copy of p0 as a local reference; it must be deleted, which the finally
      // block does whether or not the Java call throws.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_p0);
        __args [1] = new JniArgumentValue (p1);
        // A null handler becomes Java null; a non-null one must be a Java-backed peer to supply a
        // handle.
        __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_p0);
        // Keeps the handler's managed peer alive until Java has finished using its handle.
        GC.KeepAlive (p2);
      }
    }

    /// <summary>
    /// The two-argument overload has no long argument, so Java applies its own behavior for that
    /// case.
    /// </summary>
    [global::Android.Runtime.Register ("updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
    public virtual unsafe void UpdateFirmware (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
    {
      const string __id = "updateFirmware.(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V";
      // The string reference made here is deleted in the finally block even when the update
      // throws.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_p0);
        __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_p0);
        GC.KeepAlive (p1);
      }
    }

    /// <summary>
    /// Same as the two-argument overload, with a long value p1 passed through to Java.
    /// </summary>
    [global::Android.Runtime.Register ("updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
    public virtual unsafe void UpdateFirmware (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
    {
      const string __id = "updateFirmware.(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V";
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_p0);
        __args [1] = new JniArgumentValue (p1);
        __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
        // Blocks until the Java method returns; exceptions thrown in Java surface here as managed
        // exceptions.
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_p0);
        GC.KeepAlive (p2);
      }
    }

    /// <summary>
    /// Forced update; unlike UpdateFirmware it goes to the Java updateFirmwareUnconditionally
    /// method, with the same argument handling.
    /// </summary>
    [global::Android.Runtime.Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
    public virtual unsafe void UpdateFirmwareUnconditionally (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
    {
      const string __id = "updateFirmwareUnconditionally.(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V";
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_p0);
        __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_p0);
        GC.KeepAlive (p1);
      }
    }

    /// <summary>
    /// Forced update that also passes the long p1 to Java unchanged.
    /// </summary>
    [global::Android.Runtime.Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
    public virtual unsafe void UpdateFirmwareUnconditionally (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
    {
      const string __id = "updateFirmwareUnconditionally.(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V";
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_p0);
        __args [1] = new JniArgumentValue (p1);
        __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_p0);
        GC.KeepAlive (p2);
      }
    }

    /// <summary>
    /// Protected step that hands p0 to Java's waitForPrinterToGoOffline; as a plain long it needs
    /// no conversion or cleanup.
    /// </summary>
    [global::Android.Runtime.Register ("waitForPrinterToGoOffline", "(J)V", "GetWaitForPrinterToGoOffline_JHandler")]
    protected virtual unsafe void WaitForPrinterToGoOffline (long p0)
    {
      const string __id = "waitForPrinterToGoOffline.(J)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
      }
    }

    /// <summary>
    /// Points Java.Interop at this class's member table, so lookups by name and signature resolve
    /// against this Java class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      // The managed type that owns these bindings; a subclass whose runtime type differs from it
      // makes base calls go non-virtual.
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Built once per process from the Java class name and this type; every field, method and
    /// constructor call above looks up its JNI identifiers through it.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase", typeof (FirmwareUpdaterLinkOsBase));
  }
}
