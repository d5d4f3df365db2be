/*
 * The part of the Java printer object's binding that lies between getFirmwareDownloader and
 * printStoredFormat in the Java method order (the other parts are ZebraPrinterLinkOsImpl.cs,
 * ZebraPrinterLinkOsImpl.CalibrateToDownloadTtfFont.cs, ZebraPrinterLinkOsImpl.PrintStoredFormatWithVarGraphicsToRetrieveFormatFromPrinter.cs,
 * ZebraPrinterLinkOsImpl.RetrieveObjectsPropertiesToUpdateFirmware.cs and ZebraDevice.cs). Each method forwards
 * to the Java method named in its Register attribute; each has a cached delegate and an n_ method
 * through which Java reaches a managed override. The callback fields are declared in
 * ZebraPrinterLinkOsImpl.cs. The last handler serves printStoredFormatWithVarGraphics(String, Map),
 * whose method is in ZebraPrinterLinkOsImpl.PrintStoredFormatWithVarGraphicsToRetrieveFormatFromPrinter.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	public partial class ZebraPrinterLinkOsImpl {

		/// <summary>
		/// In JNI notation the signature takes one ZebraPrinterLinkOs and returns a
		/// FirmwareUpdaterLinkOs. Being protected, this forward call is reachable only from this
		/// class and its subclasses.
		/// </summary>
		[Register ("getFirmwareDownloader", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;", "GetGetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Handler")]
		protected virtual unsafe global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs GetFirmwareDownloader (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0)
		{
			// The id joins the Java method name and its JNI signature with a dot, and _members
			// finds the Java method by the whole string. That is how overloads sharing a name,
			// such as the two getObjectFromPrinter methods below, reach different Java methods.
			const string __id = "getFirmwareDownloader.(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;";
			try {
				// One argument slot per Java parameter, allocated on the stack, which is why the
				// method is unsafe; the slots live only until the method returns, after the Java
				// call has finished.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a null reference; otherwise the wrapper's handle
				// is passed. The cast means p0 must be backed by a Java.Lang.Object, else it
				// throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the local reference returned by Java to the wrapper, so
				// it is not released here; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so the garbage collector
				// cannot finalize its wrapper and free the handle passed to Java while Java still
				// uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in a Register attribute, this getter supplies the callback delegate. The delegate
		/// is made on the first request, kept in the static cb_ field and returned again later. The
		/// cast fixes the delegate type, which must match the parameters and return type of the n_
		/// method it wraps.
		/// </summary>
		static Delegate GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches a managed override through here. The receiver's wrapper is looked up from
		/// its handle, and DoNotTransfer leaves every reference owned by the calling Java frame.
		/// The call then dispatches virtually, so a subclass override runs.
		/// </summary>
		static void n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java OutputStream as a .NET Stream so the managed overload can take it.
			var p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinter (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes a Java OutputStream and a String and returns nothing. The handler
		/// name is that of the getter just above, which links this overload to its callback.
		/// </summary>
		[Register ("getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void GetObjectFromPrinter (global::System.IO.Stream p0, string p1)
		{
			const string __id = "getObjectFromPrinter.(Ljava/io/OutputStream;Ljava/lang/String;)V";
			// Wraps the managed stream as a Java OutputStream under a new local reference; like
			// the string's reference, it is released in finally.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing in finally frees both local references even when the Java method
				// throws, so repeated calls do not pile up references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern for the String-to-byte-array overload. Its delegate type returns a
		/// handle, because the n_ method returns the Java array.
		/// </summary>
		static Delegate GetGetObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObjectFromPrinter_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_lang_String_;
		}

		static IntPtr n_GetObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] is copied into a new Java byte array, and that array's local
			// reference is handed back to Java as the result. For example, a 3-byte result becomes
			// a Java byte[3] with the same values.
			return JNIEnv.NewArray (__this.GetObjectFromPrinter (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Shares the Java name getObjectFromPrinter with the stream overload above. Its signature
		/// takes one String and returns byte[], which __id keeps apart.
		/// </summary>
		[Register ("getObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetObjectFromPrinter (string p0)
		{
			const string __id = "getObjectFromPrinter.(Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the returned Java byte array into a new managed byte[] and takes
				// ownership of the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the three-argument FTP overload, whose n_ method takes two
		/// pointers and three handles and returns nothing.
		/// </summary>
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream and both strings are converted from borrowed references. Nothing is
			// released here, because DoNotTransfer leaves them owned by Java.
			var p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinterViaFtp (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: an OutputStream and two Strings, with no return value. The managed parameters
		/// keep the Java order, stream first.
		/// </summary>
		[Register ("getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetObjectFromPrinterViaFtp (global::System.IO.Stream p0, string p1, string p2)
		{
			const string __id = "getObjectFromPrinterViaFtp.(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V";
			// Three local references are made before the try, and all three are deleted in finally
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the two-String FTP overload that returns byte[]; its delegate type returns a
		/// handle for the new Java array.
		/// </summary>
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result of the managed override is copied into a new Java byte array, which is
			// returned to Java under a local reference.
			return JNIEnv.NewArray (__this.GetObjectFromPrinterViaFtp (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java name as the stream overload above, but with signature (String, String)
		/// returning byte[]; the Java result is copied into a managed array.
		/// </summary>
		[Register ("getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetObjectFromPrinterViaFtp (string p0, string p1)
		{
			const string __id = "getObjectFromPrinterViaFtp.(Ljava/lang/String;Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Both string arguments' references stay alive until finally, while the returned
				// array's reference passes to GetArray.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for getPrinterDownloadableObjectFromPrinter, a one-String method
		/// returning byte[], using the same first-use pattern.
		/// </summary>
		static Delegate GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_);
			return cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		}

		static IntPtr n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPrinterDownloadableObjectFromPrinter (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// One String in, byte[] out. It is marshalled like the one-String getObjectFromPrinter
		/// overload; only the Java method differs.
		/// </summary>
		[Register ("getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetPrinterDownloadableObjectFromPrinter (string p0)
		{
			const string __id = "getPrinterDownloadableObjectFromPrinter.(Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java byte array is copied into managed memory, so the caller gets
				// its own byte[] rather than a view of the Java array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getSettingRange's callback; the String result makes the delegate return a
		/// handle.
		/// </summary>
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string, and its local reference is the return
			// value Java sees.
			return JNIEnv.NewString (__this.GetSettingRange (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes and returns a String. GetString with TransferLocalRef converts the returned Java
		/// string and consumes its reference, and a null Java string comes back as null.
		/// </summary>
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSettingRange (string p0)
		{
			const string __id = "getSettingRange.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback getter for getSettingType, with the same shape as getSettingRange.
		/// </summary>
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same String-to-String marshalling as GetSettingRange; only the Java method reached
		/// through __id differs.
		/// </summary>
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSettingType (string p0)
		{
			const string __id = "getSettingType.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result gives a null string. Otherwise its characters are copied into
				// a .NET string and the Java reference is consumed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getSettingValue's callback: made once, then reused from its cb_ field.
		/// </summary>
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Another String-to-String call; the argument's local reference is released in finally
		/// whether or not Java throws.
		/// </summary>
		[Register ("getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingValue_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSettingValue (string p0)
		{
			const string __id = "getSettingValue.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for getSettingsValues, which takes a Java List and returns a Java
		/// Map.
		/// </summary>
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java List of strings as an IList<string> for the managed override.
			var p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is turned into a Java Map under a new local reference, which
			// Java receives as the result.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (List) returning Map. Keys and values are both strings, as the JavaList and
		/// JavaDictionary type arguments require.
		/// </summary>
		[Register ("getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetSettingsValues_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
		{
			const string __id = "getSettingsValues.(Ljava/util/List;)Ljava/util/Map;";
			// Builds a Java List from p0 under a local reference, which is deleted in finally
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Map that Java returns is wrapped as a JavaDictionary, which takes over the
				// returned local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for getVariableFields, whose result is an array of FieldDescriptionData objects
		/// rather than primitives.
		/// </summary>
		static Delegate GetGetVariableFields_Ljava_lang_String_Handler ()
		{
			if (cb_getVariableFields_Ljava_lang_String_ == null)
				cb_getVariableFields_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVariableFields_Ljava_lang_String_);
			return cb_getVariableFields_Ljava_lang_String_;
		}

		static IntPtr n_GetVariableFields_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array holding the objects that the managed override returned,
			// and hands its reference to Java.
			return JNIEnv.NewArray (__this.GetVariableFields (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature's [Lcom/zebra/sdk/printer/FieldDescriptionData; denotes a Java array of
		/// FieldDescriptionData, returned for the String argument.
		/// </summary>
		[Register ("getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FieldDescriptionData;", "GetGetVariableFields_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zebra.Sdk.Printer.FieldDescriptionData[] GetVariableFields (string p0)
		{
			const string __id = "getVariableFields.(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FieldDescriptionData;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Given the element type, GetArray copies the Java array into a managed
				// FieldDescriptionData[] and takes over the returned reference.
				return (global::Com.Zebra.Sdk.Printer.FieldDescriptionData[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FieldDescriptionData));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback getter for isSettingReadOnly; the delegate type returns bool because the n_
		/// method does.
		/// </summary>
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A boolean result needs no conversion and no reference; it goes back to Java as it
			// is.
			return __this.IsSettingReadOnly (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (String) returning Z, a Java boolean. InvokeVirtualBooleanMethod yields it
		/// directly, so only the argument's reference needs releasing.
		/// </summary>
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingReadOnly (string p0)
		{
			const string __id = "isSettingReadOnly.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The boolean comes back as a value, so there is no returned reference to take
				// over or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for isSettingValid, whose n_ method takes two string handles and returns bool.
		/// </summary>
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingValid (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two Strings in, boolean out; both local references are deleted in finally, in the order
		/// they were made.
		/// </summary>
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingValid (string p0, string p1)
		{
			const string __id = "isSettingValid.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback getter for isSettingWriteOnly, with the same one-String boolean shape as
		/// isSettingReadOnly.
		/// </summary>
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingWriteOnly (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshalled exactly like IsSettingReadOnly; only the Java method named by __id differs.
		/// </summary>
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingWriteOnly (string p0)
		{
			const string __id = "isSettingWriteOnly.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the one-String loadBackup overload, which returns nothing.
		/// </summary>
		static Delegate GetLoadBackup_Ljava_lang_String_Handler ()
		{
			if (cb_loadBackup_Ljava_lang_String_ == null)
				cb_loadBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadBackup_Ljava_lang_String_);
			return cb_loadBackup_Ljava_lang_String_;
		}

		static void n_LoadBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one String to the void loadBackup; there is no result to convert.
		/// </summary>
		[Register ("loadBackup", "(Ljava/lang/String;)V", "GetLoadBackup_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadBackup (string p0)
		{
			const string __id = "loadBackup.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java exception raised during the void call still passes through the finally,
				// which frees the argument's reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the loadBackup overload that also takes a boolean; its n_ method receives
		/// that boolean as a plain bool.
		/// </summary>
		static Delegate GetLoadBackup_Ljava_lang_String_ZHandler ()
		{
			if (cb_loadBackup_Ljava_lang_String_Z == null)
				cb_loadBackup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_LoadBackup_Ljava_lang_String_Z);
			return cb_loadBackup_Ljava_lang_String_Z;
		}

		static void n_LoadBackup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java boolean arrives as a bool value and is passed on unchanged.
			var p1 = native_p1;
			__this.LoadBackup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (String, boolean) returning void; the boolean is passed by value and needs no
		/// reference.
		/// </summary>
		[Register ("loadBackup", "(Ljava/lang/String;Z)V", "GetLoadBackup_Ljava_lang_String_ZHandler")]
		public virtual unsafe void LoadBackup (string p0, bool p1)
		{
			const string __id = "loadBackup.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Primitive arguments go straight into a JniArgumentValue; only the String needed
				// a local reference.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the one-String loadProfile overload; the delegate is created once and reused.
		/// </summary>
		static Delegate GetLoadProfile_Ljava_lang_String_Handler ()
		{
			if (cb_loadProfile_Ljava_lang_String_ == null)
				cb_loadProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadProfile_Ljava_lang_String_);
			return cb_loadProfile_Ljava_lang_String_;
		}

		static void n_LoadProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one String to the void loadProfile overload and releases its reference
		/// afterwards.
		/// </summary>
		[Register ("loadProfile", "(Ljava/lang/String;)V", "GetLoadProfile_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadProfile (string p0)
		{
			const string __id = "loadProfile.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the three-argument loadProfile, whose n_ method takes two handles and a bool.
		/// </summary>
		static Delegate GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler ()
		{
			if (cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == null)
				cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z);
			return cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		}

		static void n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The FileDeletionOption wrapper is found or made from its handle without taking
			// ownership of the reference.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = native_p2;
			__this.LoadProfile (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (String, FileDeletionOption, boolean) returning void. The option is an
		/// existing Java object, so no new reference is made for it.
		/// </summary>
		[Register ("loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", "GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler")]
		public virtual unsafe void LoadProfile (string p0, global::Com.Zebra.Sdk.Printer.FileDeletionOption p1, bool p2)
		{
			const string __id = "loadProfile.(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null option is passed to Java as a null reference; otherwise the wrapper's own
				// handle is used.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// The three slots follow the Java parameter order: String reference, option
				// handle, then the boolean value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the option wrapper alive until Java has returned, since only its handle,
				// not a new reference, was passed.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printConfigurationLabel. It has no parameters, so its n_ method takes only
		/// the env and receiver pointers.
		/// </summary>
		static Delegate GetPrintConfigurationLabelHandler ()
		{
			if (cb_printConfigurationLabel == null)
				cb_printConfigurationLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintConfigurationLabel);
			return cb_printConfigurationLabel;
		}

		static void n_PrintConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed override runs when Java calls
			// printConfigurationLabel.
			__this.PrintConfigurationLabel ();
		}
#pragma warning restore 0169

		[Register ("printConfigurationLabel", "()V", "GetPrintConfigurationLabelHandler")]
		public virtual unsafe void PrintConfigurationLabel ()
		{
			const string __id = "printConfigurationLabel.()V";
			// With no parameters, the argument pointer is null and nothing needs releasing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printDirectoryLabel, the same no-argument void shape as
		/// printConfigurationLabel.
		/// </summary>
		static Delegate GetPrintDirectoryLabelHandler ()
		{
			if (cb_printDirectoryLabel == null)
				cb_printDirectoryLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintDirectoryLabel);
			return cb_printDirectoryLabel;
		}

		static void n_PrintDirectoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintDirectoryLabel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a call with no arguments; nothing is marshalled in either direction.
		/// </summary>
		[Register ("printDirectoryLabel", "()V", "GetPrintDirectoryLabelHandler")]
		public virtual unsafe void PrintDirectoryLabel ()
		{
			const string __id = "printDirectoryLabel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printImage taking a ZebraImageI, four ints and a boolean.
		/// </summary>
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIZ_V) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int native_p2, int native_p3, int native_p4, bool native_p5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The image is looked up as an IZebraImageI wrapper from its handle; the four ints and
			// the bool are copied through unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = native_p1;
			var p2 = native_p2;
			var p3 = native_p3;
			var p4 = native_p4;
			var p5 = native_p5;
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (ZebraImageI, int, int, int, int, boolean) returning void; the ints and the
		/// boolean go straight into the argument slots in order.
		/// </summary>
		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public virtual unsafe void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			const string __id = "printImage.(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// The cast requires the image to be backed by a Java.Lang.Object; a null image is
				// sent as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				// Six slots, one per Java parameter, filled in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the image wrapper alive for the whole Java call, because only its handle
				// was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the printImage overload taking a String and two ints.
		/// </summary>
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = native_p1;
			var p2 = native_p2;
			__this.PrintImage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (String, int, int) returning void; only the String needs a local reference,
		/// which is released in finally.
		/// </summary>
		[Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler")]
		public virtual unsafe void PrintImage (string p0, int p1, int p2)
		{
			const string __id = "printImage.(Ljava/lang/String;II)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printImage taking a String, four ints and a boolean. It uses the same
		/// delegate type as the ZebraImageI overload, since a String also arrives as a handle.
		/// </summary>
		static Delegate GetPrintImage_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_printImage_Ljava_lang_String_IIIIZ == null)
				cb_printImage_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIZ_V) n_PrintImage_Ljava_lang_String_IIIIZ);
			return cb_printImage_Ljava_lang_String_IIIIZ;
		}

		static void n_PrintImage_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int native_p2, int native_p3, int native_p4, bool native_p5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = native_p1;
			var p2 = native_p2;
			var p3 = native_p3;
			var p4 = native_p4;
			var p5 = native_p5;
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument layout as the ZebraImageI overload, except that the first argument is a
		/// String turned into a local reference and deleted afterwards.
		/// </summary>
		[Register ("printImage", "(Ljava/lang/String;IIIIZ)V", "GetPrintImage_Ljava_lang_String_IIIIZHandler")]
		public virtual unsafe void PrintImage (string p0, int p1, int p2, int p3, int p4, bool p5)
		{
			const string __id = "printImage.(Ljava/lang/String;IIIIZ)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printNetworkConfigurationLabel, another parameterless void method.
		/// </summary>
		static Delegate GetPrintNetworkConfigurationLabelHandler ()
		{
			if (cb_printNetworkConfigurationLabel == null)
				cb_printNetworkConfigurationLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintNetworkConfigurationLabel);
			return cb_printNetworkConfigurationLabel;
		}

		static void n_PrintNetworkConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintNetworkConfigurationLabel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards with a null argument pointer, like PrintConfigurationLabel.
		/// </summary>
		[Register ("printNetworkConfigurationLabel", "()V", "GetPrintNetworkConfigurationLabelHandler")]
		public virtual unsafe void PrintNetworkConfigurationLabel ()
		{
			const string __id = "printNetworkConfigurationLabel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printStoredFormat taking a String and a String array.
		/// </summary>
		static Delegate GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		}

		static void n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java String array is copied into a new managed string[] for the override.
			var p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PrintStoredFormat (p0, p1);
			// After the override runs, any changes it made to the array's elements are copied back
			// into the Java array, so the Java caller sees them. Nothing is copied when Java
			// passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (String, String[]) returning void; the array is copied in both directions
		/// around the call.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe void PrintStoredFormat (string p0, string[] p1)
		{
			const string __id = "printStoredFormat.(Ljava/lang/String;[Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies p1 into a new Java String array, whose elements Java may change
			// during the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The array is copied back in finally, so element changes made by Java reach p1
				// even when the Java method throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array's elements back into p1 and then releases the Java
					// array's reference; both steps run only for a non-null p1.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the printStoredFormat overload taking a String, a String array and another
		/// String.
		/// </summary>
		static Delegate GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		static void n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1, p2);
			// Copies element changes from the override back into the Java array, as in the
			// two-argument overload.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (String, String[], String) returning void. The array is marshalled as in the
		/// two-argument overload, and the third String gets its own local reference.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintStoredFormat (string p0, string[] p1, string p2)
		{
			const string __id = "printStoredFormat.(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The third String's reference is released last, after the array has been copied
				// back.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printStoredFormat taking a String and a Map.
		/// </summary>
		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Map as an IDictionary keyed by Java.Lang.Integer, with string values.
			var p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (String, Map) returning void. The map's keys are Java.Lang.Integer objects,
		/// not .NET ints, so callers must pass keys of that type.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			const string __id = "printStoredFormat.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a Java Map from p1 under a local reference. Unlike the String array, nothing
			// is copied back after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// If Java throws, the finally still deletes both references.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printStoredFormat taking a String, a Map and a String.
		/// </summary>
		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshalled like the two-argument Map overload, with the trailing String given its own
		/// local reference.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			const string __id = "printStoredFormat.(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Three slots in signature order: the String, the Map, then the trailing String.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for printStoredFormatWithVarGraphics taking a String and a Map; its delegate is
		/// made on first use and cached like the others.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped as an IDictionary keyed by Java.Lang.Integer before the virtual
			// call, so a managed override receives it in that form.
			var p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The method returns void, so nothing goes back to Java after the managed call.
			__this.PrintStoredFormatWithVarGraphics (p0, p1);
		}
#pragma warning restore 0169
	}
}
