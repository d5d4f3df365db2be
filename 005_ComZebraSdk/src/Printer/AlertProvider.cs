/*
 * Wraps a Java object that implements the printer library's alert-provider interface so managed
 * code can call it through IAlertProvider. The constructor first checks that the handle really
 * implements that interface. It then keeps a global reference to the object's concrete class,
 * which each method uses to look up and cache its Java method ID on first use. Each of the four
 * Java operations also has a static n_ callback with a lazily built delegate that turns a call
 * coming from Java into a call on a managed IAlertProvider. Lists cross the boundary as JavaList
 * wrappers, and Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/AlertProvider", DoNotGenerateAcw=true)]
	internal class IAlertProviderInvoker : global::Java.Lang.Object, IAlertProvider {
		/// <summary>
		/// Keyed to the interface name, so java_class_ref is the interface itself. Validate uses it
		/// only for the type check; method lookups go through the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/AlertProvider", typeof (IAlertProviderInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. Method IDs are resolved
		/// against it, so it must stay valid until Dispose, which sets it back to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class, not the interface that java_class_ref holds.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Zebra.Sdk.Printer.IAlertProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor takes ownership, so a handle of the wrong type fails
		/// with InvalidCastException naming its actual Java class before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.AlertProvider"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset after it make a second Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IAlertProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it outlives the constructor, and the
			// local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getConfiguredAlerts;
#pragma warning disable 0169
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			// The delegate is built on the first request and reused on every later one.
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		/// <summary>
		/// Handles calls from Java into managed code. It finds the managed object for native__this
		/// without taking the caller's reference, reads ConfiguredAlerts, and returns a new local
		/// list handle for Java to own.
		/// </summary>
		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.ConfiguredAlerts);
		}
#pragma warning restore 0169

		IntPtr id_getConfiguredAlerts;
		public unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			get {
				// A zero ID means the method has not been looked up yet. The ID is cached per
				// instance, so each wrapper performs the lookup only once.
				if (id_getConfiguredAlerts == IntPtr.Zero)
					id_getConfiguredAlerts = JNIEnv.GetMethodID (class_ref, "getConfiguredAlerts", "()Ljava/util/List;");
				// CallObjectMethod returns a local reference to a java.util.List. TransferLocalRef
				// hands that reference to the JavaList wrapper, so list reads go through the Java
				// object.
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfiguredAlerts), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
#pragma warning disable 0169
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the alert's reference still belongs to the Java
			// caller.
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}
#pragma warning restore 0169

		IntPtr id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		public unsafe void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's existing handle, so no new reference is made and, unlike in
			// ConfigureAlerts, nothing has to be deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_, __args);
		}

		static Delegate cb_configureAlerts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list without taking ownership, so the managed implementation
			// works on that Java list itself.
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}
#pragma warning restore 0169

		IntPtr id_configureAlerts_Ljava_util_List_;
		public unsafe void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0)
		{
			if (id_configureAlerts_Ljava_util_List_ == IntPtr.Zero)
				id_configureAlerts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "configureAlerts", "(Ljava/util/List;)V");
			// Converts p0 into a Java list local reference that Java can read during the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_configureAlerts_Ljava_util_List_, __args);
			// Frees the list's local reference once the call returns; if the Java side keeps the
			// list, it holds its own reference to it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
#pragma warning disable 0169
		static Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in the other callbacks, neither the provider's reference nor the alert's is taken
			// from Java.
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAlert (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		public unsafe void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Like ConfigureAlert, this passes the alert's existing handle, so there is no
			// reference to free afterwards.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_, __args);
		}

		static Delegate cb_removeAllAlerts;
#pragma warning disable 0169
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}
#pragma warning restore 0169

		IntPtr id_removeAllAlerts;
		public void RemoveAllAlerts ()
		{
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			// removeAllAlerts takes no arguments, so this call needs no argument array.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeAllAlerts);
		}

	}
}
