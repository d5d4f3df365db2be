/*
 * Exposes the toolkit's Java printer object to .NET, so app code can send commands and files,
 * change settings and the clock, store files and images, list stored objects and start firmware
 * updates. Each Java method is served by three members. A public virtual method converts its
 * arguments to JNI values and invokes the Java method by name and descriptor. A static n_ callback
 * lets Java calls reach a managed override. A static Get…Handler builds that callback's delegate
 * once and caches it. Every Java string, array or map made for a call is a local reference freed
 * in a finally block, and managed objects whose handles are passed are kept alive until the call
 * returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Zebra.Sdk.Device;
using Com.Zebra.Sdk.Graphics;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Settings;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer.Internal {
	public partial class ZebraPrinterLinkOsImpl : Java.Lang.Object, IZebraPrinterLinkOs {

		/// <summary>
		/// Java calls this when a managed subclass overrides the method. DoNotTransfer is used
		/// because the this-reference still belongs to Java. ToLocalJniHandle then turns the
		/// managed list into a new Java list reference, which is handed back to Java as the return
		/// value.
		/// </summary>
		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
		}

		/// <summary>
		/// The Java method takes no parameters, so the argument pointer is null. TransferLocalRef
		/// gives the returned local reference to the JavaList wrapper, so the caller must not
		/// delete that handle again.
		/// </summary>
		[Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>? RetrieveObjectsProperties ()
		{
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveObjectsProperties.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate is created on first request and stored in a static field. Later requests
		/// reuse the same object, and the static field keeps it reachable while native code holds a
		/// pointer to it.
		/// </summary>
		static Delegate GetSendCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_ is null)
				cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendCommand_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java text into a managed string without releasing Java's reference,
		/// which belongs to the calling frame. The call then goes through the virtual method, so a
		/// subclass override runs.
		/// </summary>
		static void n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0);
		}

		/// <summary>
		/// The name and descriptor in Register must match the Java method exactly, and the handler
		/// name must match the static method above; changing one without the others breaks the
		/// binding.
		/// </summary>
		[Register ("sendCommand", "(Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Handler")]
		public virtual unsafe void SendCommand (string? p0)
		{
			// NewString copies the managed text into a new Java string. This local reference
			// belongs to this method and must be freed below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stack array needs one slot per parameter in the descriptor. It lives only
				// for this call, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendCommand.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freeing in finally releases the reference even when the Java call throws.
				// Without this, repeated calls would fill the limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The two-string overload has its own cached delegate. In the marshal type name PPLL_V,
		/// the letters follow the callback's parameters: env, this, two references, void return.
		/// </summary>
		static Delegate GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each string is converted on its own, so either one can arrive as null without affecting
		/// the other.
		/// </summary>
		static void n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0, p1);
		}

		/// <summary>
		/// Slot order must follow the descriptor: the first string goes in slot 0 and the second in
		/// slot 1. Swapping them would reach Java in swapped positions.
		/// </summary>
		[Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendCommand (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendCommand.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both references are created before the try block, so both exist here and both
				// must be freed.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The marshal shape PPL_V means env, this, one reference and a void return, matching the
		/// callback below.
		/// </summary>
		static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ is null)
				cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}

		/// <summary>
		/// The string is passed to Java as is. Nothing here checks whether it names a real file.
		/// </summary>
		[Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContents_Ljava_lang_String_Handler")]
		public virtual unsafe void SendFileContents (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendFileContents.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This overload with a progress monitor needs a separate delegate, because overloads are
		/// told apart only by their descriptors.
		/// </summary>
		static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ is null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed wrapper for the Java monitor. It is null when Java
			// passed a null reference.
			global::Com.Zebra.Sdk.Device.IProgressMonitor? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}

		[Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler")]
		public virtual unsafe void SendFileContents (string? p0, Com.Zebra.Sdk.Device.IProgressMonitor? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null monitor becomes IntPtr.Zero, which Java receives as null. A non-null
				// monitor must derive from Java.Lang.Object; otherwise this cast throws
				// InvalidCastException.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendFileContents.(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// No local reference was made for the monitor, because its existing handle is only
				// borrowed. KeepAlive stops the wrapper from being collected, and its handle
				// released, before the Java call has finished.
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetSetClock_Ljava_lang_String_Handler ()
		{
			if (cb_setClock_Ljava_lang_String_ is null)
				cb_setClock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClock_Ljava_lang_String_);
			return cb_setClock_Ljava_lang_String_;
		}

		static void n_SetClock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetClock (p0);
		}

		/// <summary>
		/// The clock string goes to Java unchanged. Nothing on the managed side parses or checks
		/// its format.
		/// </summary>
		[Register ("setClock", "(Ljava/lang/String;)V", "GetSetClock_Ljava_lang_String_Handler")]
		public virtual unsafe void SetClock (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setClock.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}

		/// <summary>
		/// The two strings take slots 0 and 1 in the order given by the descriptor, and each
		/// becomes its own local reference.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSetting (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSetting.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both references are freed on every path, including when Java throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ is null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// FromJniHandle wraps the incoming Java map with DoNotTransfer, so the managed override
		/// reads Java's map and does not own its reference.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSettings (p0);
		}

		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public virtual unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// ToLocalJniHandle yields a local reference to a Java map with the dictionary's
			// entries; for example, a two-entry dictionary reaches Java as a two-entry Map. That
			// reference is freed in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSettings.(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive keeps the dictionary reachable until the Java call returns, in case
				// its handle is what was passed.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_arrayBLjava_lang_String_ is null)
				cb_storeFileOnPrinter_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StoreFileOnPrinter_arrayBLjava_lang_String_);
			return cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// GetArray copies the Java bytes into a new managed array. After the override runs,
		/// CopyArray writes that array back into the Java array, so byte changes made by the
		/// override reach the Java caller.
		/// </summary>
		static void n_StoreFileOnPrinter_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
			// A null Java array gives a null managed array, so there is nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("storeFileOnPrinter", "([BLjava/lang/String;)V", "GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler")]
		public virtual unsafe void StoreFileOnPrinter (byte[]? p0, string? p1)
		{
			// NewArray copies the managed bytes into a new Java byte array. For example, a 3-byte
			// array becomes a Java byte[3] local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeFileOnPrinter.([BLjava/lang/String;)V", this, __args);
			} finally {
				// After the call, the Java array is copied back into p0 so that any writes Java
				// made are seen by the caller; the reference is then freed. A null p0 skips both
				// steps, while the string reference is still freed below.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive holds p0 until the copy-back has finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_ is null)
				cb_storeFileOnPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreFileOnPrinter_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// This single-string overload has no byte data, so it needs only the string conversion.
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0);
		}

		/// <summary>
		/// One Java string is created for the call and freed in finally, whatever the outcome.
		/// </summary>
		[Register ("storeFileOnPrinter", "(Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Handler")]
		public virtual unsafe void StoreFileOnPrinter (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeFileOnPrinter.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are converted separately before the managed override is called.
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
		}

		/// <summary>
		/// The slot order follows the descriptor's two strings, first then second.
		/// </summary>
		[Register ("storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void StoreFileOnPrinter (string? p0, string? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeFileOnPrinter.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The marshal shape PPLLII_V matches the callback below: env, this, a string reference, an
		/// image reference, two ints and a void return.
		/// </summary>
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II is null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}

		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The image arrives as a managed wrapper for the Java object, or null if Java passed
			// null.
			global::Com.Zebra.Sdk.Graphics.IZebraImageI? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}

		/// <summary>
		/// The two ints pass through JNI by value, so they need no references and no cleanup. Only
		/// the string becomes a local reference.
		/// </summary>
		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public virtual unsafe void StoreImage (string? p0, Com.Zebra.Sdk.Graphics.IZebraImageI? p1, int p2, int p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// A null image is passed as IntPtr.Zero. A non-null image must derive from
				// Java.Lang.Object, or this cast throws.
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeImage.(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The image handle is borrowed, not created, so it is kept alive rather than
				// deleted.
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Ljava_lang_String_II is null)
				cb_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_StoreImage_Ljava_lang_String_Ljava_lang_String_II);
			return cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Here both the name and the image are strings. The ints arrive already unboxed and are
		/// passed straight on.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}

		/// <summary>
		/// Four slots: two string references and then two ints, in descriptor order. Only the two
		/// string references need freeing.
		/// </summary>
		[Register ("storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V", "GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual unsafe void StoreImage (string? p0, string? p1, int p2, int p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeImage.(Ljava/lang/String;Ljava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ is null)
				cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// The update handler arrives as a managed wrapper, or null, and is passed to the override
		/// unchanged.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1);
		}

		/// <summary>
		/// The handler's existing Java handle is passed as is. A null handler becomes IntPtr.Zero
		/// for Java.
		/// </summary>
		[Register ("updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmware (string? p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateFirmware.(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive holds the handler until the call returns, so its handle stays valid
				// for the whole call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// In the descriptor, J is the JNI code for long. The marshal shape PPLJL_V therefore means
		/// env, this, a string reference, a 64-bit value, a handler reference and a void return.
		/// </summary>
		static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ is null)
				cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}
	}
}
