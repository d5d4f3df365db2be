/*
 * Binds the Java class that reads and writes printer settings over a connection, so managed code
 * can create one from an IConnection, call it, and subclass it. Outgoing calls go through the
 * static member table: arguments become JNI local references, the Java method is invoked by name
 * and signature, and results are converted back before the references are freed. Incoming calls
 * run the other way. When the Java peer of a managed subclass calls one of these methods, the
 * runtime asks the handler named in the Register attribute for a cached delegate to an n_ method.
 * That method finds the managed object and calls its virtual member, so a managed override runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Settings.Internal
{

	/// <summary>
	/// DoNotGenerateAcw means no Java class is produced for this type itself; managed subclasses
	/// still get Java peers of their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsListFromConnection", DoNotGenerateAcw=true)]
	public class ZebraSettingsListFromConnection : global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList {

		/// <summary>
		/// Member table for the Java class; class_ref, construction and every outgoing call below
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/settings/internal/ZebraSettingsListFromConnection", typeof (ZebraSettingsListFromConnection));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base the Java class and the managed type that
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI handle of the Java class, owned by the member table, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says who owns
		/// javaReference.
		/// </summary>
		protected ZebraSettingsListFromConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object around the connection; the base gets a zero handle so that it
		/// makes no object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe ZebraSettingsListFromConnection (global::Com.Zebra.Sdk.Comm.IConnection p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/zebra/sdk/comm/Connection;)V";

			// A handle is already set when the Java side created the object first and the runtime
			// is now building its managed peer, so construction stops rather than making a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// For this exact type the Java object is built directly; for a managed subclass it
				// is made from that subclass's Java peer class, found through GetType(). The
				// handle is set before FinishCreateInstance so that, if the Java constructor calls
				// an overridden method, the n_ callback can find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the connection wrapper alive so its handle stays valid while the Java
				// constructor runs.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the getter callback, created on the first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getSettingsConnection;
#pragma warning disable 0169
		static Delegate GetGetSettingsConnectionHandler ()
		{
			if (cb_getSettingsConnection == null)
				cb_getSettingsConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettingsConnection);
			return cb_getSettingsConnection;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer leaves the reference with the caller, and the result
		/// goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetSettingsConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SettingsConnection);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection SettingsConnection {
			[global::Android.Runtime.Register ("getSettingsConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetSettingsConnectionHandler")] get {
				const string __id = "getSettingsConnection.()Lcom/zebra/sdk/comm/Connection;";
				// When the object is exactly this class, the call goes straight to the Java
				// method; for a subclass it dispatches virtually, so an override in the subclass's
				// Java peer is reached.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java connection as an IConnection and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getSettingsConnection, for the byte-array callback.
		/// </summary>
		static Delegate cb_getUpdatedJsonData;
#pragma warning disable 0169
		static Delegate GetGetUpdatedJsonDataHandler ()
		{
			if (cb_getUpdatedJsonData == null)
				cb_getUpdatedJsonData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedJsonData);
			return cb_getUpdatedJsonData;
		}

		static IntPtr n_GetUpdatedJsonData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte[] from the virtual call into a new Java byte array
			// to return.
			return JNIEnv.NewArray (__this.GetUpdatedJsonData ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected override unsafe byte[] GetUpdatedJsonData ()
		{
			const string __id = "getUpdatedJsonData.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java result is copied into a managed byte[], and the returned local
				// reference is released by the conversion.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getValues callback, which takes one list argument and returns a
		/// map.
		/// </summary>
		static Delegate cb_getValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetValues_Ljava_util_List_Handler ()
		{
			if (cb_getValues_Ljava_util_List_ == null)
				cb_getValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValues_Ljava_util_List_);
			return cb_getValues_Ljava_util_List_;
		}

		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list without taking over its reference, so the caller still
			// owns it.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The dictionary returned by the virtual GetValues becomes a Java map local reference
			// for the caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
		{
			const string __id = "getValues.(Ljava/util/List;)Ljava/util/Map;";
			// Same marshalling as the invoker's GetValues, but through a virtual rather than an
			// abstract call.
			var p0_ = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for processSettingsViaMap, a map in and a map out.
		/// </summary>
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both directions are converted here: the incoming Java map is wrapped, and the
			// managed result becomes a new Java map reference.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "processSettingsViaMap.(Ljava/util/Map;)Ljava/util/Map;";
			// The dictionary becomes a local Java map reference that the finally block deletes,
			// and the returned map is wrapped with its reference taken over.
			var p0_ = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setAllSettings, which has no return value.
		/// </summary>
		static Delegate cb_setAllSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAllSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setAllSettings_Ljava_util_Map_ == null)
				cb_setAllSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAllSettings_Ljava_util_Map_);
			return cb_setAllSettings_Ljava_util_Map_;
		}

		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map's values arrive as Setting wrappers over the Java objects, keyed by setting
			// name.
			global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAllSettings (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setAllSettings", "(Ljava/util/Map;)V", "GetSetAllSettings_Ljava_util_Map_Handler")]
		public virtual unsafe void SetAllSettings (global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> p0)
		{
			const string __id = "setAllSettings.(Ljava/util/Map;)V";
			var p0_ = global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				// Keeps p0 from being collected until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setSetting overload that takes a Setting object.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Setting argument is looked up as a managed wrapper without taking over the
			// caller's reference.
			global::Com.Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public override unsafe void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1)
		{
			const string __id = "setSetting.(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V";
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				// The Setting's own handle is passed, with null sent as a Java null, so only the
				// name string is freed below.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setSetting overload that takes two strings; it is distinct from
		/// the Setting overload because the Java signatures differ.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into managed strings, and the caller keeps its
			// references.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void SetSetting (string p0, string p1)
		{
			const string __id = "setSetting.(Ljava/lang/String;Ljava/lang/String;)V";
			var p0_ = JNIEnv.NewString (p0);
			// Both strings get new local references, which the finally block deletes even if the
			// call throws.
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		/// <summary>
		/// Cached delegate for setSettings, which takes a map of string names to string values.
		/// </summary>
		static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual SetSettings, so a managed subclass's override handles calls that
			// come from Java.
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public override unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "setSettings.(Ljava/util/Map;)V";
			// The dictionary becomes one Java map local reference, which is deleted after the call
			// whether or not it throws.
			var p0_ = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				// Keeps p0 reachable until the call ends, so any Java object behind it is not
				// released during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
