/*
 * Bridges managed code and a Java printer object through JNI for a group of operations: printing a
 * stored format with variable graphics, processing settings given as a map, removing alerts,
 * resets and restoring defaults, listing file names, and fetching a stored format. Each public
 * virtual method turns its arguments into JNI handles, packs them into a stack-allocated argument
 * block, and invokes the Java method named by its "name.signature" key through the shared _members
 * table. Those methods also release any local references they created, in a finally block. Each
 * static n_ method runs the other way: Java calls it with raw handles, it rebuilds managed values
 * and dispatches to the public virtual method, so a managed override is reached. Each
 * Get...Handler method creates the delegate for its n_ method on first use and caches it in a
 * static field, so later registrations reuse the same instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	public partial class ZebraPrinterLinkOsImpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs, global::Com.Zebra.Sdk.Device.IDevice, global::Com.Zebra.Sdk.Settings.ISettingsProvider, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, global::Com.Zebra.Sdk.Printer.IAlertProvider, global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs, global::Com.Zebra.Sdk.Printer.IFontUtil, global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs, global::Com.Zebra.Sdk.Printer.IProfileUtil, global::Com.Zebra.Sdk.Printer.IToolsUtilLinkOs, global::Com.Zebra.Sdk.Printer.IZebraPrinter, global::Com.Zebra.Sdk.Device.IFileUtil, global::Com.Zebra.Sdk.Printer.IFormatUtil, global::Com.Zebra.Sdk.Printer.IGraphicsUtil, global::Com.Zebra.Sdk.Printer.IToolsUtil {

		/// <summary>
		/// The attribute ties this method to the Java method name, its JNI signature (a String and
		/// a Map, returning void) and the name of the static method that supplies the
		/// Java-to-managed callback delegate.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			// The lookup key joins the Java method name and its JNI signature with a dot, and it
			// must match the attribute above character for character so that _members finds the
			// same Java overload.
			const string __id = "printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the managed dictionary into a Java Map local reference that this method
			// owns and deletes in the finally block below.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				// stackalloc keeps the argument block on the stack, so nothing needs freeing
				// afterwards. Slot order must follow the parameter order in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are deleted in finally so they are released even when the Java
				// call throws. JNI local reference capacity is limited, so leaking one per call
				// would build up when this is called in a loop.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed dictionary reachable until the Java call has returned, so the
				// garbage collector cannot reclaim it while the handle derived from it is in use.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the Java-to-managed callback taking a String, a Map and
		/// a String. The delegate is created only when the cache field is still null.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when printStoredFormatWithVarGraphics(String, Map, String) is invoked on
		/// an object that has a managed peer. DoNotTransfer is used for every handle because they
		/// belong to the Java caller and the callback only borrows them. Forwarding to the public
		/// virtual method is what lets a managed subclass override take effect.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map becomes an IDictionary whose keys are Java Integer objects rather than
			// int values, so lookups on it must use Integer keys.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The same Java method name as the two-argument form, told apart only by the signature:
		/// String, Map, String, returning void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			const string __id = "printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			// The trailing string is converted into its own new Java string, in the same way as
			// p0.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots, filled in the same order as the three Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// The string arguments reach Java as new Java strings created by NewString, so
				// only the dictionary argument is kept reachable here.
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for the overload that takes a String and two Maps, and
		/// creates it on the first request.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 maps Integer keys to image objects and p2 maps Integer keys to strings. Both are
			// rebuilt from handles that the Java caller still owns.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both map parameters appear as plain java.util.Map in the signature, so only their
		/// position tells the Java method which map is which.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
		{
			const string __id = "printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			// Each dictionary is converted with its own value type. Because the signature cannot
			// tell them apart, swapping p1 and p2 here would still compile and call Java, yet the
			// images and the strings would arrive in each other's places.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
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
				// Both dictionaries are kept alive because handles converted from each were in use
				// for the whole call.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the four-argument overload, built on first use in the same way as
		/// the other handlers.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Rebuilds the String, the image map, the string map and the final String in the order of
		/// the Java parameters, then calls the four-argument managed method.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Widest overload: String, image map, string map and String, returning void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			const string __id = "printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots, one per Java parameter. Index 3 carries the trailing string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Every local reference created above is deleted: two strings and two maps.
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the processSettingsViaMap callback. Unlike the void callbacks, its
		/// target returns a handle.
		/// </summary>
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this with a Map handle. The managed result dictionary is converted to a new
		/// Java Map local reference, which is handed back to the Java caller as the return value.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method takes one Map and returns a Map.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "processSettingsViaMap.(Ljava/util/Map;)Ljava/util/Map;";
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeVirtualObjectMethod yields a reference to the Map that the Java method
				// returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the conversion ownership of that returned local
				// reference, which is why __rm is never deleted here. For example, passing a map
				// with two setting names produces a new managed dictionary holding whatever
				// entries the Java side put in its result.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Only the input dictionary is kept alive, because its converted handle was used
				// during the call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the removeAlert callback, created on first use.
		/// </summary>
		static Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The alert handle is mapped to its managed PrinterAlert peer without taking ownership
			// of the Java reference.
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAlert (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual unsafe void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			const string __id = "removeAlert.(Lcom/zebra/sdk/printer/PrinterAlert;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No new reference is created for the alert: its existing Handle is passed as it
				// is, and a null alert becomes IntPtr.Zero. That is why the finally block has
				// nothing to delete and only keeps p0 reachable so its handle stays valid.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for removeAllAlerts, which takes no arguments.
		/// </summary>
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		/// <summary>
		/// With no parameters beyond the environment and the target, the callback only resolves the
		/// managed peer and calls its method.
		/// </summary>
		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		public virtual unsafe void RemoveAllAlerts ()
		{
			const string __id = "removeAllAlerts.()V";
			// The argument pointer is null because the Java method takes no parameters. Nothing is
			// allocated, so no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for reset, following the same lazy pattern.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// No-argument void call, with the same shape as RemoveAllAlerts.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for resetNetwork.
		/// </summary>
		static Delegate GetResetNetworkHandler ()
		{
			if (cb_resetNetwork == null)
				cb_resetNetwork = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetNetwork);
			return cb_resetNetwork;
		}

		static void n_ResetNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetNetwork ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("resetNetwork", "()V", "GetResetNetworkHandler")]
		public virtual unsafe void ResetNetwork ()
		{
			const string __id = "resetNetwork.()V";
			// Forwards to the Java resetNetwork with no arguments and nothing to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for restoreDefaults.
		/// </summary>
		static Delegate GetRestoreDefaultsHandler ()
		{
			if (cb_restoreDefaults == null)
				cb_restoreDefaults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestoreDefaults);
			return cb_restoreDefaults;
		}

		static void n_RestoreDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreDefaults ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("restoreDefaults", "()V", "GetRestoreDefaultsHandler")]
		public virtual unsafe void RestoreDefaults ()
		{
			const string __id = "restoreDefaults.()V";
			// No-argument forward to the Java restoreDefaults.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for restoreNetworkDefaults.
		/// </summary>
		static Delegate GetRestoreNetworkDefaultsHandler ()
		{
			if (cb_restoreNetworkDefaults == null)
				cb_restoreNetworkDefaults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestoreNetworkDefaults);
			return cb_restoreNetworkDefaults;
		}

		static void n_RestoreNetworkDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreNetworkDefaults ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("restoreNetworkDefaults", "()V", "GetRestoreNetworkDefaultsHandler")]
		public virtual unsafe void RestoreNetworkDefaults ()
		{
			const string __id = "restoreNetworkDefaults.()V";
			// No-argument forward to the Java restoreNetworkDefaults.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the retrieveFileNames overload that takes no arguments and returns a
		/// String array.
		/// </summary>
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string array returned by the override is converted into a new Java
			// String array handle for the Java caller.
			return JNIEnv.NewArray (__this.RetrieveFileNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments and returns a Java String array.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public virtual unsafe string[] RetrieveFileNames ()
		{
			const string __id = "retrieveFileNames.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Java array is copied into a new managed string array, and
			// TransferLocalRef lets the conversion take over the returned local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the retrieveFileNames overload that takes a String array.
		/// </summary>
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array before the managed method runs.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			// Element changes that the managed method made to p0 are written back into the
			// caller's Java array, so the Java caller sees in-place edits as it would from a Java
			// implementation. The null check skips the copy when no array was passed.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a String array and returns a String array, so the argument array and the result
		/// are separate objects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public virtual unsafe string[] RetrieveFileNames (string[] p0)
		{
			const string __id = "retrieveFileNames.([Ljava/lang/String;)[Ljava/lang/String;";
			// A new Java array is built from p0's elements, and the Java method works on that
			// array rather than on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result array is converted with TransferLocalRef, so its local reference
				// needs no separate deletion.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					// Copying back runs in finally, so element changes the Java method made reach
					// p0 even when the call throws. The copy has to come before DeleteLocalRef,
					// because the handle is no longer usable after deletion.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the retrieveFormatFromPrinter overload that takes an OutputStream
		/// and a String.
		/// </summary>
		static Delegate GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		static void n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream handle is wrapped as a managed Stream, so a managed override
			// writes its output through ordinary Stream calls.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveFormatFromPrinter (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Java OutputStream and a String, and returns nothing. Output goes into the stream
		/// instead of a return value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void RetrieveFormatFromPrinter (global::System.IO.Stream p0, string p1)
		{
			const string __id = "retrieveFormatFromPrinter.(Ljava/io/OutputStream;Ljava/lang/String;)V";
			// OutputStreamAdapter wraps the managed Stream as a Java OutputStream, so bytes the
			// Java method writes end up in p0.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// p0 is kept reachable because the Java adapter writes into it throughout the
				// call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the retrieveFormatFromPrinter overload that takes a String and
		/// returns a byte array.
		/// </summary>
		static Delegate GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveFormatFromPrinter_Ljava_lang_String_);
			return cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		}

		static IntPtr n_RetrieveFormatFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed byte array result becomes a new Java byte array handle returned to the
			// Java caller.
			return JNIEnv.NewArray (__this.RetrieveFormatFromPrinter (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a String and returns a Java byte array.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("retrieveFormatFromPrinter", "(Ljava/lang/String;)[B", "GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] RetrieveFormatFromPrinter (string p0)
		{
			const string __id = "retrieveFormatFromPrinter.(Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java byte array is copied into a managed byte[], and TransferLocalRef hands
				// over its local reference. Unlike the Stream overload, the whole result comes
				// back at once in memory.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the callback delegate for n_RetrieveObjectsProperties on first use,
		/// like the other handler methods.
		/// </summary>
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}
#pragma warning restore 0169
	}
}
