/*
 * Lets managed code call a Java object that is known only as the abstract settings list. Each
 * override turns its managed arguments into JNI local references and calls the Java method by its
 * name and signature through the shared member table. It then converts the result back and frees
 * the references it made. Each call dispatches on the Java object's own class, so the concrete
 * Java implementation behind the handle does the work.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Settings.Internal
{

	/// <summary>
	/// DoNotGenerateAcw keeps the build from producing a Java class for this type, so it only wraps
	/// Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsList", DoNotGenerateAcw=true)]
	internal class ZebraSettingsListInvoker : global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList {

		/// <summary>
		/// Shared by every instance and bound to the abstract Java class; methods are found through
		/// it by the name-and-signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/settings/internal/ZebraSettingsList", typeof (ZebraSettingsListInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or makes its own.
		/// </summary>
		public ZebraSettingsListInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected override unsafe byte[] GetUpdatedJsonData ()
		{
			const string __id = "getUpdatedJsonData.()[B";
			try {
				// The abstract-method call dispatches virtually on the Java object, so the
				// concrete class's getUpdatedJsonData runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java byte array is copied into a managed byte[], and TransferLocalRef lets
				// the conversion release the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
		{
			const string __id = "getValues.(Ljava/util/List;)Ljava/util/Map;";
			// Builds a Java list from p0 as a local reference, which the finally block deletes
			// even if the call throws.
			var p0_ = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java map is wrapped as a dictionary, and the wrapper takes over the
				// local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				// Keeps p0 from being collected before this point, so any Java object behind it
				// stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void SetSetting (string p0, string p1)
		{
			const string __id = "setSetting.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a new Java string local reference, and both are deleted in the
			// finally block.
			var p0_ = JNIEnv.NewString (p0);
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				__args [1] = new JniArgumentValue (p1_);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		[global::Android.Runtime.Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "processSettingsViaMap.(Ljava/util/Map;)Ljava/util/Map;";
			var p0_ = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public override unsafe void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1)
		{
			const string __id = "setSetting.(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V";
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_);
				// The Setting's own handle is passed as is, with null sent as a Java null; no
				// reference is created for it, so only p0_ is deleted.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				// Keeps the Setting wrapper alive so its handle is not released while Java is
				// still using it.
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public override unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			const string __id = "setSettings.(Ljava/util/Map;)V";
			var p0_ = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
