/*
 * Lets C# code use a Java profile class through JNI, in both directions. Each public member turns
 * its arguments into JNI values and calls the Java method through the shared _members table, using
 * a name-plus-signature key. It then turns the Java result back into a managed type. Each
 * overridable member also has a static n_ callback and a lazily cached delegate getter, which the
 * runtime uses when Java calls into a managed subclass. Local references made for arguments are
 * released in finally blocks, and managed arguments are held reachable until the Java call
 * returns. The only shared state is the static _members object and the static delegate fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Device
{
	/// <summary>
	/// Binds this class to the Java type named in the attribute. DoNotGenerateAcw=true means no
	/// Android callable wrapper is emitted for it, because the Java class is already in the bound
	/// library. The listed interfaces are met by the virtual members below. So a Profile can be
	/// passed to any code that expects one of those provider or utility contracts, and each call
	/// still ends in the same Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/device/Profile", DoNotGenerateAcw=true)]
	public class Profile : global::Java.Lang.Object, global::Com.Zebra.Sdk.Settings.ISettingsProvider, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, global::Com.Zebra.Sdk.Printer.IAlertProvider, global::Com.Zebra.Sdk.Printer.IFontUtil, global::Com.Zebra.Sdk.Printer.IGraphicsUtil, global::Com.Zebra.Sdk.Device.IFileUtil, global::Com.Zebra.Sdk.Device.IDevice {
		/// <summary>
		/// Raw JNI class handle read from the shared _members table. Other code in the assembly can
		/// use it to reach the Java class without a separate FindClass lookup. It reads the static
		/// _members field, so it relies on type initialization having created that table, which the
		/// runtime does before first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table. Method IDs requested through
		/// the base then resolve against the Java profile type rather than a parent type. A
		/// subclass that forgot to override this would look methods up in the wrong class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Gives the base class the Java class that marks the boundary between bound code and
		/// managed subclasses. Together with ThresholdType, it lets the runtime tell a plain
		/// Profile apart from a managed subclass when it decides how to dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// The managed type paired with ThresholdClass. The runtime compares an instance's actual
		/// type with this one to detect managed subclasses. The outcome affects whether the Invoke
		/// calls below use virtual or non-virtual Java dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one the runtime meets as a callback
		/// argument or return value. No Java constructor runs on this path. transfer tells the base
		/// whether this wrapper takes over the given reference and so becomes responsible for
		/// releasing it.
		/// </summary>
		protected Profile (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/constructor[@name='Profile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Profile (string? p0)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound. This happens, for example,
			// when Java created the object and the runtime is building its managed peer. Returning
			// here stops a second Java object from being built for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is made before try, so the finally block below releases it whether
			// construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// JNI constructor signature: one java.lang.String parameter and void return.
				// StartCreateInstance and FinishCreateInstance both get the same key, so they
				// resolve the same constructor.
				const string __id = "(Ljava/lang/String;)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// GetType() is passed rather than typeof(Profile). A managed subclass therefore
				// gets an instance of its own Java type, and Java calls on that object can reach
				// the subclass's overrides through the n_ callbacks.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binds this managed object to the new Java reference. TransferLocalRef makes the
				// wrapper take over the local reference and keep its own lasting reference, so it
				// is not released here. This must come before FinishCreateInstance: the peer is
				// then registered before construction completes, and a Java constructor that calls
				// overridden members finds this instance.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the temporary string is released here. The object reference was handed over
				// by SetHandle and stays owned by this wrapper for its lifetime.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Cached callback delegate. It starts null, is filled by the getter below the first time
		/// the runtime asks for it, and is then reused for every later registration of
		/// getAllSettingValues.
		/// </summary>
		static Delegate? cb_getAllSettingValues;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AllSettingValues. The runtime
		/// calls it when a managed subclass's override must be linked to the Java method.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAllSettingValues so that managed exceptions
		/// are passed on to Java rather than escaping across the native boundary.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Runs when Java calls getAllSettingValues on an object whose managed class overrides the
		/// property. It finds the managed peer for native__this without taking ownership of that
		/// reference. It then reads the virtual property so the override runs, and converts the
		/// dictionary into a new local map reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.AllSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a fresh Java call and returns the name-to-value string map it produces.
		/// A null argument pointer is passed because the Java method takes no parameters.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? AllSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getAllSettingValues' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				// Method key in the form name.signature. Here ()Ljava/util/Map; means no
				// parameters and a java.util.Map result. _members uses this string to look up and
				// cache the Java method ID, so it must match the Java declaration exactly or the
				// lookup fails at run time.
				const string __id = "getAllSettingValues.()Ljava/util/Map;";
				try {
					// TransferLocalRef hands the returned local reference to the conversion, which
					// takes over and releases it. That is why no DeleteLocalRef appears here, and
					// why the finally block has nothing to do.
					return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getAllSettings;
#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Callback for getAllSettings. It has the same shape as n_GetAllSettingValues, but the map
		/// values are Setting objects rather than strings. The JavaDictionary type arguments must
		/// match the property type, or the values would be converted to the wrong managed type.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.AllSettings);
		}
#pragma warning restore 0169

		static Delegate? cb_setAllSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAllSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setAllSettings_Ljava_util_Map_ == null)
				cb_setAllSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAllSettings_Ljava_util_Map_);
			return cb_setAllSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for setAllSettings, reached when Java calls the setter on a managed subclass.
		/// It resolves the peer, turns the incoming Java map into an IDictionary and assigns it to
		/// the property, so the managed override of the setter runs.
		/// </summary>
		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_p0 with the Java caller's frame. The callback must not
			// release it, and JNI frees it when the native call returns.
			global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>? p0 = JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AllSettings = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Full setting map keyed by name, as Setting objects. Get and set each make their own Java
		/// call, so a read after a write reflects what the Java object reports at that moment.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>? AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getAllSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				const string __id = "getAllSettings.()Ljava/util/Map;";
				try {
					return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			// The setter has its own Register attribute and handler, so Java's setAllSettings can
			// reach a managed override separately from the getter.
			[global::Android.Runtime.Register ("setAllSettings", "(Ljava/util/Map;)V", "GetSetAllSettings_Ljava_util_Map_Handler")]
			set {
				const string __id = "setAllSettings.(Ljava/util/Map;)V";
				// The dictionary is turned into a Java map reference before try, so the finally
				// block can release it even if setAllSettings throws.
				IntPtr native_value = JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing in finally keeps local references from building up when the Java
					// call throws. JNI allows only a limited number of live local references per
					// native frame.
					JNIEnv.DeleteLocalRef (native_value);
					// GC.KeepAlive holds value reachable until setAllSettings has returned. The
					// collector therefore cannot finalize it, or any Java object it wraps, while
					// Java is still reading the map.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getArchivableSettingValues;
#pragma warning disable 0169
		static Delegate GetGetArchivableSettingValuesHandler ()
		{
			if (cb_getArchivableSettingValues == null)
				cb_getArchivableSettingValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArchivableSettingValues);
			return cb_getArchivableSettingValues;
		}

		static IntPtr n_GetArchivableSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ArchivableSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Name-to-value map from getArchivableSettingValues. Every read is a new Java call and
		/// yields a new managed dictionary, so callers that need it several times should keep the
		/// result rather than re-read the property.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? ArchivableSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getArchivableSettingValues' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getArchivableSettingValues", "()Ljava/util/Map;", "GetGetArchivableSettingValuesHandler")]
			get {
				const string __id = "getArchivableSettingValues.()Ljava/util/Map;";
				try {
					return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getAvailableSettings;
#pragma warning disable 0169
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			return JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.AvailableSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as ICollection&lt;string&gt; because the Java method returns a java.util.Set.
		/// The getter and the callback both convert through JavaSet, matching the ()Ljava/util/Set;
		/// signature.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string>? AvailableSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getAvailableSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler")]
			get {
				const string __id = "getAvailableSettings.()Ljava/util/Set;";
				try {
					// The conversion here must be JavaSet, not JavaDictionary or JavaList. The
					// handle refers to a Java set, as the signature in __id states.
					return JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getClonableSettingValues;
#pragma warning disable 0169
		static Delegate GetGetClonableSettingValuesHandler ()
		{
			if (cb_getClonableSettingValues == null)
				cb_getClonableSettingValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClonableSettingValues);
			return cb_getClonableSettingValues;
		}

		static IntPtr n_GetClonableSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ClonableSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as ArchivableSettingValues, but bound to getClonableSettingValues. It also
		/// makes one Java call per read and converts the returned map to string keys and values.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? ClonableSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getClonableSettingValues' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getClonableSettingValues", "()Ljava/util/Map;", "GetGetClonableSettingValuesHandler")]
			get {
				const string __id = "getClonableSettingValues.()Ljava/util/Map;";
				try {
					return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getConfiguredAlerts;
#pragma warning disable 0169
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ConfiguredAlerts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Alert list returned by getConfiguredAlerts, converted from a java.util.List. It uses the
		/// same PrinterAlert element type that ConfigureAlert, ConfigureAlerts and RemoveAlert take
		/// as arguments.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert>? ConfiguredAlerts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getConfiguredAlerts' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConfiguredAlerts", "()Ljava/util/List;", "GetGetConfiguredAlertsHandler")]
			get {
				const string __id = "getConfiguredAlerts.()Ljava/util/List;";
				try {
					return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getFirmwareFilename;
#pragma warning disable 0169
		static Delegate GetGetFirmwareFilenameHandler ()
		{
			if (cb_getFirmwareFilename == null)
				cb_getFirmwareFilename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirmwareFilename);
			return cb_getFirmwareFilename;
		}

		static IntPtr n_GetFirmwareFilename (IntPtr jnienv, IntPtr native__this)
		{
			// The override's string goes back to Java through NewString, which makes a new local
			// reference. JNI releases it together with the native frame once Java has the return
			// value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.FirmwareFilename);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filename string from getFirmwareFilename. No arguments are sent, and the result is read
		/// through GetString.
		/// </summary>
		public virtual unsafe string? FirmwareFilename {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getFirmwareFilename' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFirmwareFilename", "()Ljava/lang/String;", "GetGetFirmwareFilenameHandler")]
			get {
				const string __id = "getFirmwareFilename.()Ljava/lang/String;";
				try {
					// GetString with TransferLocalRef reads the Java string into a managed string
					// and releases the local reference in the same step.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getStorageInfo;
#pragma warning disable 0169
		static Delegate GetGetStorageInfoHandler ()
		{
			if (cb_getStorageInfo == null)
				cb_getStorageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageInfo);
			return cb_getStorageInfo;
		}

		static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.StorageInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// List of StorageInfo objects from getStorageInfo. Its callback converts in the other
		/// direction with JavaList&lt;StorageInfo&gt;, so both directions use the same element
		/// type.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo>? StorageInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getStorageInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler")]
			get {
				const string __id = "getStorageInfo.()Ljava/util/List;";
				try {
					return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getSupplement;
#pragma warning disable 0169
		static Delegate GetGetSupplementHandler ()
		{
			if (cb_getSupplement == null)
				cb_getSupplement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupplement);
			return cb_getSupplement;
		}

		static IntPtr n_GetSupplement (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Supplement);
		}
#pragma warning restore 0169

		/// <summary>
		/// String from getSupplement. Compare AddSupplement below, which takes a byte array rather
		/// than a string.
		/// </summary>
		public virtual unsafe string? Supplement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getSupplement' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSupplement", "()Ljava/lang/String;", "GetGetSupplementHandler")]
			get {
				const string __id = "getSupplement.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_addFirmware_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddFirmware_Ljava_lang_String_Handler ()
		{
			if (cb_addFirmware_Ljava_lang_String_ == null)
				cb_addFirmware_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFirmware_Ljava_lang_String_);
			return cb_addFirmware_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the addFirmware overload that takes one string. Only the string is
		/// converted, so there is no copy-back step, unlike the byte-array overload below.
		/// </summary>
		static void n_AddFirmware_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddFirmware (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='addFirmware' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addFirmware", "(Ljava/lang/String;)V", "GetAddFirmware_Ljava_lang_String_Handler")]
		public virtual unsafe void AddFirmware (string? p0)
		{
			const string __id = "addFirmware.(Ljava/lang/String;)V";
			// The string reference is made before try, so finally releases it even when
			// addFirmware throws on the Java side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Separate delegate field for the two-parameter addFirmware overload. Each overload needs
		/// its own field and getter, because the Register attributes name different handler
		/// methods.
		/// </summary>
		static Delegate? cb_addFirmware_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetAddFirmware_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_addFirmware_Ljava_lang_String_arrayB == null)
				cb_addFirmware_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddFirmware_Ljava_lang_String_arrayB);
			return cb_addFirmware_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Callback for addFirmware with a byte array. The Java array is copied into a managed
		/// byte[] for the override. After the call, the managed contents are written back, so the
		/// Java caller sees any bytes the override changed in place.
		/// </summary>
		static void n_AddFirmware_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray with typeof(byte) builds a managed byte[] holding the elements of the Java
			// array. DoNotTransfer leaves the Java reference with the caller.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddFirmware (p0, p1);
			// The copy-back is skipped when the Java caller passed a null array, because there is
			// then no managed array to copy from.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='addFirmware' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("addFirmware", "(Ljava/lang/String;[B)V", "GetAddFirmware_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void AddFirmware (string? p0, byte[]? p1)
		{
			const string __id = "addFirmware.(Ljava/lang/String;[B)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray makes a Java byte array holding the bytes of p1. Java works on that array,
			// not on p1 itself, which is why the finally block copies the contents back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The null check guards both the copy-back and the release. When p1 is set,
				// CopyArray overwrites p1 with the Java array's final contents. For example, a
				// 3-byte array whose first byte Java sets to 0 comes back to the caller with that
				// change.
				if (p1 != null) {
					// Copy first, release second: CopyArray reads through native_p1, so the local
					// reference must still be valid.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// p1 is held reachable until after the copy-back, so the managed array stays valid
				// for the whole exchange.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate field for addSupplement, the only member here whose sole parameter is a byte
		/// array.
		/// </summary>
		static Delegate? cb_addSupplement_arrayB;
#pragma warning disable 0169
		static Delegate GetAddSupplement_arrayBHandler ()
		{
			if (cb_addSupplement_arrayB == null)
				cb_addSupplement_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSupplement_arrayB);
			return cb_addSupplement_arrayB;
		}

		static void n_AddSupplement_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java byte array becomes a managed byte[] for the override. After the call, the
			// managed contents are copied back so the Java caller observes any changes.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddSupplement (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='addSupplement' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("addSupplement", "([B)V", "GetAddSupplement_arrayBHandler")]
		public virtual unsafe void AddSupplement (byte[]? p0)
		{
			const string __id = "addSupplement.([B)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same copy-back rule as AddFirmware: for a non-null p0, the Java array's final
				// contents replace p0's, and then the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
#pragma warning disable 0169
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The alert arrives as a Java object reference. GetObject finds or builds its managed
			// wrapper without taking ownership of that reference.
			global::Com.Zebra.Sdk.Printer.PrinterAlert? p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='configureAlert' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterAlert']]"
		[global::Android.Runtime.Register ("configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual unsafe void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert? p0)
		{
			const string __id = "configureAlert.(Lcom/zebra/sdk/printer/PrinterAlert;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a null Java reference. Any other value is cast to
				// Java.Lang.Object to read its handle. The handle belongs to p0, so nothing is
				// created or released for it here; p0 is only kept alive below.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until configureAlert returns, so its Java object cannot be
				// released mid-call by finalization of the wrapper.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_configureAlerts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for configureAlerts. The Java list is presented to the override as
		/// IList&lt;PrinterAlert&gt;, and each element maps to its managed wrapper type.
		/// </summary>
		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert>? p0 = JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='configureAlerts' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.printer.PrinterAlert&gt;']]"
		[global::Android.Runtime.Register ("configureAlerts", "(Ljava/util/List;)V", "GetConfigureAlerts_Ljava_util_List_Handler")]
		public virtual unsafe void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert>? p0)
		{
			const string __id = "configureAlerts.(Ljava/util/List;)V";
			// The alert list becomes a java.util.List local reference, as the signature
			// (Ljava/util/List;)V requires. It is made before try so the finally block always
			// releases it.
			IntPtr native_p0 = JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both clean-up steps are needed. The converted list is a local reference that
				// must be deleted, and p0 must stay reachable for the whole call.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_deleteFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		static void n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='deleteFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deleteFile", "(Ljava/lang/String;)V", "GetDeleteFile_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteFile (string? p0)
		{
			const string __id = "deleteFile.(Ljava/lang/String;)V";
			// Single-string call: the string goes over as a local reference, and nothing comes
			// back besides any exception deleteFile raises.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		static void n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker presents the Java InputStream as a System.IO.Stream, so a managed
			// override reads the font bytes through ordinary Stream methods.
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='downloadTteFont' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTteFont (global::System.IO.Stream? p0, string? p1)
		{
			const string __id = "downloadTteFont.(Ljava/io/InputStream;Ljava/lang/String;)V";
			// InputStreamAdapter turns the managed Stream into a java.io.InputStream local
			// reference for downloadTteFont. Java reads p0 through it, so p0 is kept reachable
			// below until the call returns.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both the stream adapter reference and the string are local references. Each
				// needs its own DeleteLocalRef, and the KeepAlive then covers the managed stream.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the downloadTteFont overload that takes two strings. Both arguments are
		/// converted with DoNotTransfer and passed in the same order.
		/// </summary>
		static void n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='downloadTteFont' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTteFont (string? p0, string? p1)
		{
			const string __id = "downloadTteFont.(Ljava/lang/String;Ljava/lang/String;)V";
			// This overload takes two strings rather than a stream and a string. Both Java strings
			// are created before try, so the finally block releases them even if the second
			// conversion's call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for downloadTtfFont with a stream. It matches the Tte callback except for the
		/// method it forwards to.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='downloadTtfFont' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTtfFont (global::System.IO.Stream? p0, string? p1)
		{
			const string __id = "downloadTtfFont.(Ljava/io/InputStream;Ljava/lang/String;)V";
			// Same adapter and clean-up steps as DownloadTteFont with a stream. Only the method
			// name in __id differs, so the key must say downloadTtfFont or the wrong Java method
			// would be called.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='downloadTtfFont' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadTtfFont (string? p0, string? p1)
		{
			const string __id = "downloadTtfFont.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two-string Ttf overload. The key (Ljava/lang/String;Ljava/lang/String;)V selects it
			// over the stream overload of the same name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		static void n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Java hands over an OutputStream. OutputStreamInvoker wraps it as a writable
			// System.IO.Stream for the managed override.
			global::System.IO.Stream? p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinter (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getObjectFromPrinter' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public virtual unsafe void GetObjectFromPrinter (global::System.IO.Stream? p0, string? p1)
		{
			const string __id = "getObjectFromPrinter.(Ljava/io/OutputStream;Ljava/lang/String;)V";
			// The Java method receives p0 as a java.io.OutputStream through this adapter. This
			// overload returns nothing, so any output reaches the caller only through p0. The
			// one-string overload below returns a byte[] instead.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getObjectFromPrinter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObjectFromPrinter_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_lang_String_;
		}

		static IntPtr n_GetObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's byte[] result is copied into a new Java byte array, which becomes the
			// Java method's return value.
			return JNIEnv.NewArray (__this.GetObjectFromPrinter (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getObjectFromPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetObjectFromPrinter (string? p0)
		{
			const string __id = "getObjectFromPrinter.(Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// __rm holds the returned Java byte[] reference, which GetArray reads next.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java array into a managed byte[], and TransferLocalRef
				// releases the reference. The cast fixes the static type, because GetArray returns
				// Array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the three-argument FTP variant. The stream is wrapped with
		/// OutputStreamInvoker and the two strings are read in signature order.
		/// </summary>
		static void n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinterViaFtp (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getObjectFromPrinterViaFtp' and count(parameter)=3 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GetObjectFromPrinterViaFtp (global::System.IO.Stream? p0, string? p1, string? p2)
		{
			const string __id = "getObjectFromPrinterViaFtp.(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V";
			// Signature (Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V gives slot
			// order stream, string, string. All three local references are released in finally.
			// Only p0 needs KeepAlive, because the strings were already copied into Java strings.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the override's byte[] as a new Java byte array, as with the non-FTP
			// one-string overload.
			return JNIEnv.NewArray (__this.GetObjectFromPrinterViaFtp (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getObjectFromPrinterViaFtp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetObjectFromPrinterViaFtp (string? p0, string? p1)
		{
			const string __id = "getObjectFromPrinterViaFtp.(Ljava/lang/String;Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The two-string FTP overload returns bytes through __rm instead of writing to a
				// stream, so the only output is the converted array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_);
			return cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		}

		static IntPtr n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Callback for getPrinterDownloadableObjectFromPrinter. It follows the same string-in,
			// byte-array-out shape as n_GetObjectFromPrinter_Ljava_lang_String_.
			return JNIEnv.NewArray (__this.GetPrinterDownloadableObjectFromPrinter (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getPrinterDownloadableObjectFromPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] GetPrinterDownloadableObjectFromPrinter (string? p0)
		{
			const string __id = "getPrinterDownloadableObjectFromPrinter.(Ljava/lang/String;)[B";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The byte array is read and its reference released in one step. Only the argument
				// string is left for the finally block.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSetting_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getSetting_Ljava_lang_String_ == null)
				cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSetting_Ljava_lang_String_);
			return cb_getSetting_Ljava_lang_String_;
		}

		static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a local reference to the Java object behind the override's
			// Setting, so Java receives that same object as the result.
			return JNIEnv.ToLocalJniHandle (__this.GetSetting (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getSetting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSetting_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zebra.Sdk.Settings.Setting? GetSetting (string? p0)
		{
			const string __id = "getSetting.(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject with TransferLocalRef finds or builds the managed Setting wrapper for
				// the returned Java object and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's range string becomes the Java return value through a new local string
			// reference.
			return JNIEnv.NewString (__this.GetSettingRange (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getSettingRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetSettingRange (string? p0)
		{
			const string __id = "getSettingRange.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result string is converted and released together. The argument string is
				// released separately in finally.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getSettingType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetSettingType (string? p0)
		{
			const string __id = "getSettingType.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same conversion as GetSettingRange. Only the method name in the key differs, so
				// both depend on getSettingType and getSettingRange sharing the signature
				// (Ljava/lang/String;)Ljava/lang/String;.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSettingValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getSettingValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingValue_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetSettingValue (string? p0)
		{
			const string __id = "getSettingValue.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The setting value comes back as a managed string taken from the Java result. The
				// argument reference is freed afterwards in finally.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getSettingsValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming java.util.List of names is presented to the override as IList<string>.
			global::System.Collections.Generic.IList<string>? p0 = JavaList<string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='getSettingsValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetSettingsValues_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? GetSettingsValues (global::System.Collections.Generic.IList<string>? p0)
		{
			const string __id = "getSettingsValues.(Ljava/util/List;)Ljava/util/Map;";
			// The list of names becomes a java.util.List local reference for getSettingsValues,
			// and the call returns a java.util.Map.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned map is converted with TransferLocalRef. Only the argument list
				// needs an explicit release, and p0 is kept alive until after the call.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// The boolean result goes straight back to Java, so no reference is made for the return
		/// value.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingReadOnly (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='isSettingReadOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingReadOnly (string? p0)
		{
			const string __id = "isSettingReadOnly.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeVirtualBooleanMethod returns a plain bool, so no result reference needs
				// releasing; only the argument string is freed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingValid (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='isSettingValid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingValid (string? p0, string? p1)
		{
			const string __id = "isSettingValid.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Two strings in, bool out. Both argument references are released in finally, and
				// the bool needs no conversion.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingWriteOnly (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='isSettingWriteOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingWriteOnly (string? p0)
		{
			const string __id = "isSettingWriteOnly.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same shape as IsSettingReadOnly. Only the Java method name in the key differs.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
#pragma warning disable 0169
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIZ_V) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		/// <summary>
		/// The four ints and the bool arrive as plain values. Only the image reference needs
		/// converting before the override is called.
		/// </summary>
		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The image is looked up by its interface type. GetObject returns the managed object
			// that implements the interface for that Java reference, or builds one, without taking
			// ownership.
			global::Com.Zebra.Sdk.Graphics.IZebraImageI? p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static Delegate? cb_printImage_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// Callback for the three-argument printImage. Its two ints pass through unchanged, and
		/// only the string is converted.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='printImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler")]
		public virtual unsafe void PrintImage (string? p0, int p1, int p2)
		{
			// Signature (Ljava/lang/String;II)V: one String, two ints, void return. For example,
			// PrintImage("a", 10, 20) fills slot 0 with the string reference, slot 1 with 10 and
			// slot 2 with 20.
			const string __id = "printImage.(Ljava/lang/String;II)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// Ints go into JniArgumentValue directly. Primitive values need no local reference
				// and no release.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_printImage_Ljava_lang_String_IIIIZ;
#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_printImage_Ljava_lang_String_IIIIZ == null)
				cb_printImage_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIZ_V) n_PrintImage_Ljava_lang_String_IIIIZ);
			return cb_printImage_Ljava_lang_String_IIIIZ;
		}

		/// <summary>
		/// Callback for the six-argument printImage that takes a path string rather than an image.
		/// It has the same marshal shape as the image variant, so the two share one delegate type.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='printImage' and count(parameter)=6 and parameter[1][@type='com.zebra.sdk.graphics.ZebraImageI'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public virtual unsafe void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI? p0, int p1, int p2, int p3, int p4, bool p5)
		{
			// Method key for the image variant. Its handler is declared above with the other
			// printImage callbacks, not next to this method.
			const string __id = "printImage.(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V";
			try {
				var __args = stackalloc JniArgumentValue [6];
				// An image implementation that is not a Java.Lang.Object makes this cast throw
				// InvalidCastException before any Java call happens. A null image is sent as a
				// null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// The bool is passed directly as a JNI boolean, completing the six slots in
				// signature order.
				__args [5] = new JniArgumentValue (p5);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the image needs KeepAlive. The other five arguments are primitive values
				// already copied into __args.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='printImage' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("printImage", "(Ljava/lang/String;IIIIZ)V", "GetPrintImage_Ljava_lang_String_IIIIZHandler")]
		public virtual unsafe void PrintImage (string? p0, int p1, int p2, int p3, int p4, bool p5)
		{
			// The path-string variant of the six-argument printImage. Its handler getter is
			// declared earlier, at the GetPrintImage_Ljava_lang_String_IIIIZHandler block.
			const string __id = "printImage.(Ljava/lang/String;IIIIZ)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [6];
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

		static Delegate? cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's result map becomes a new local java.util.Map reference that Java
			// receives as the return value.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='processSettingsViaMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			const string __id = "processSettingsViaMap.(Ljava/util/Map;)Ljava/util/Map;";
			// The input map is converted before try, so its local reference is released even if
			// processSettingsViaMap throws.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned map is converted with TransferLocalRef. The input conversion is
				// released separately below.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
#pragma warning disable 0169
		static Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The alert to remove arrives as a Java reference and is mapped to its managed wrapper
			// without taking ownership.
			global::Com.Zebra.Sdk.Printer.PrinterAlert? p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveAlert (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='removeAlert' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterAlert']]"
		[global::Android.Runtime.Register ("removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual unsafe void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert? p0)
		{
			const string __id = "removeAlert.(Lcom/zebra/sdk/printer/PrinterAlert;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same handle rule as ConfigureAlert: null becomes a null Java reference, and any
				// other value lends its own handle, which is not released here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_removeAllAlerts;
#pragma warning disable 0169
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllAlerts ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='removeAllAlerts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		public virtual unsafe void RemoveAllAlerts ()
		{
			const string __id = "removeAllAlerts.()V";
			try {
				// The null arguments pointer fits removeAllAlerts's empty parameter list, so
				// nothing is allocated or released.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_removeFirmware;
#pragma warning disable 0169
		static Delegate GetRemoveFirmwareHandler ()
		{
			if (cb_removeFirmware == null)
				cb_removeFirmware = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveFirmware);
			return cb_removeFirmware;
		}

		static void n_RemoveFirmware (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFirmware ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='removeFirmware' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeFirmware", "()V", "GetRemoveFirmwareHandler")]
		public virtual unsafe void RemoveFirmware ()
		{
			const string __id = "removeFirmware.()V";
			try {
				// No arguments and no result, so the only outcome visible here is an exception if
				// removeFirmware fails on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_retrieveFileNames;
#pragma warning disable 0169
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			// The override's string[] becomes a new Java String[] that is returned to Java.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.RetrieveFileNames ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='retrieveFileNames' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public virtual unsafe string[] RetrieveFileNames ()
		{
			const string __id = "retrieveFileNames.()[Ljava/lang/String;";
			try {
				// GetArray with typeof(string) turns each element of the returned Java String[]
				// into a managed string and releases the array reference.
				return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string))!;
			} finally {
			}
		}

		static Delegate? cb_retrieveFileNames_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java String[] is copied into a managed string[] for the override. Its contents
			// are written back after the call.
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			// The result array is built from the override's return value first, before the
			// copy-back, so the two arrays are handled separately.
			var __ret =  JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			// Copy-back runs only for a non-null array. Element changes the override made to p0
			// then show up in the Java caller's array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='retrieveFileNames' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public virtual unsafe string[] RetrieveFileNames (string[]? p0)
		{
			const string __id = "retrieveFileNames.([Ljava/lang/String;)[Ljava/lang/String;";
			// p0 becomes a new Java String[], so the Java method works on that array rather than
			// on p0 directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (string[]) JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string))!;
			} finally {
				// When p0 is non-null, elements Java replaced are copied back into p0 before the
				// reference is released. This keeps the array argument two-way.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_retrieveObjectsProperties;
#pragma warning disable 0169
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			// The override's list of PrinterObjectProperties becomes a new local java.util.List
			// for the Java caller.
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.RetrieveObjectsProperties ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='retrieveObjectsProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>? RetrieveObjectsProperties ()
		{
			const string __id = "retrieveObjectsProperties.()Ljava/util/List;";
			try {
				// The Java list is converted with TransferLocalRef. No arguments are sent, so the
				// finally block has nothing to release.
				return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_sendContents_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSendContents_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_sendContents_Ljava_lang_String_arrayB == null)
				cb_sendContents_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendContents_Ljava_lang_String_arrayB);
			return cb_sendContents_Ljava_lang_String_arrayB;
		}

		static void n_SendContents_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The byte array is copied into managed memory for the override. The copy-back after
			// the call keeps Java's view in step with any in-place changes.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendContents (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='sendContents' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("sendContents", "(Ljava/lang/String;[B)V", "GetSendContents_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void SendContents (string? p0, byte[]? p1)
		{
			const string __id = "sendContents.(Ljava/lang/String;[B)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray gives Java its own array with the bytes of p1. The finally block copies
			// that array back into p1 afterwards.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Copy-back and release happen only for a non-null p1. The string reference is
				// released unconditionally just above.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_sendFileContents_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ == null)
				cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='sendFileContents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContents_Ljava_lang_String_Handler")]
		public virtual unsafe void SendFileContents (string? p0)
		{
			const string __id = "sendFileContents.(Ljava/lang/String;)V";
			// One string in and no result, so the string reference is the only thing to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
#pragma warning disable 0169
		static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The progress monitor arrives as an interface reference. GetObject maps it to the
			// managed implementation or builds a wrapper for it.
			global::Com.Zebra.Sdk.Device.IProgressMonitor? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='sendFileContents' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.device.ProgressMonitor']]"
		[global::Android.Runtime.Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler")]
		public virtual unsafe void SendFileContents (string? p0, global::Com.Zebra.Sdk.Device.IProgressMonitor? p1)
		{
			const string __id = "sendFileContents.(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Like the image parameters, p1 must be a Java.Lang.Object or this cast throws. A
				// null p1 is sent as a null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p1 is kept reachable for the whole sendFileContents call, because the Java side
				// receives its handle.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Setting value arrives as a Java object and is mapped to its managed wrapper. It
			// is then passed with the name to the override of the Setting overload of SetSetting.
			global::Com.Zebra.Sdk.Settings.Setting? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.settings.Setting']]"
		[global::Android.Runtime.Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public virtual unsafe void SetSetting (string? p0, global::Com.Zebra.Sdk.Settings.Setting? p1)
		{
			const string __id = "setSetting.(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Same null and handle rule as the other object parameters. The Setting lends its
				// handle and is kept alive below, and only the name string is released.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSetting (string? p0, string? p1)
		{
			const string __id = "setSetting.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The two-string overload of setSetting. Both strings are created before try and
			// released in finally, in creation order.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java map is shown to the override as IDictionary<string, string>,
			// reusing the caller's reference without owning it.
			global::System.Collections.Generic.IDictionary<string, string>? p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='setSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public virtual unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			const string __id = "setSettings.(Ljava/util/Map;)V";
			// The dictionary becomes a java.util.Map local reference for setSettings. It is
			// released in finally, and p0 is kept reachable until the call returns.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_storeFileOnPrinter_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_arrayBLjava_lang_String_ == null)
				cb_storeFileOnPrinter_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StoreFileOnPrinter_arrayBLjava_lang_String_);
			return cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		}

		static void n_StoreFileOnPrinter_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Unlike addFirmware, the byte array comes first in this signature, so native_p0 is
			// the array and native_p1 the file name.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
			// After the override runs, any change it made to the managed array is copied back to
			// the Java array the caller passed.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='storeFileOnPrinter' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("storeFileOnPrinter", "([BLjava/lang/String;)V", "GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler")]
		public virtual unsafe void StoreFileOnPrinter (byte[]? p0, string? p1)
		{
			const string __id = "storeFileOnPrinter.([BLjava/lang/String;)V";
			// Slot order follows ([BLjava/lang/String;)V: array first, then string. This is the
			// reverse of addFirmware's (Ljava/lang/String;[B)V, so swapping the slots would hand
			// Java arguments of the wrong types.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release are guarded by the null check. The string is released
				// afterwards on every path.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_storeFileOnPrinter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreFileOnPrinter_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_;
		}

		static void n_StoreFileOnPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='storeFileOnPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("storeFileOnPrinter", "(Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Handler")]
		public virtual unsafe void StoreFileOnPrinter (string? p0)
		{
			const string __id = "storeFileOnPrinter.(Ljava/lang/String;)V";
			// One-string overload of storeFileOnPrinter. Only the name crosses to Java, and its
			// reference is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='storeFileOnPrinter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void StoreFileOnPrinter (string? p0, string? p1)
		{
			const string __id = "storeFileOnPrinter.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two-string overload. The key (Ljava/lang/String;Ljava/lang/String;)V selects it over
			// the byte-array and one-string forms with the same Java name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}

		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The image arrives as an interface reference and is mapped without taking ownership,
			// just as in the printImage callback.
			global::Com.Zebra.Sdk.Graphics.IZebraImageI? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='storeImage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.graphics.ZebraImageI'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public virtual unsafe void StoreImage (string? p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI? p1, int p2, int p3)
		{
			const string __id = "storeImage.(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// The image must be a Java.Lang.Object or this cast throws. Null is sent as a null
				// reference. Slot 1 follows the name in slot 0, as the signature requires.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Only the name string is a local reference to delete. The image is kept alive
				// because its own handle was lent to Java.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_StoreImage_Ljava_lang_String_Ljava_lang_String_II);
			return cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		}

		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Device.Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/class[@name='Profile']/method[@name='storeImage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V", "GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual unsafe void StoreImage (string? p0, string? p1, int p2, int p3)
		{
			const string __id = "storeImage.(Ljava/lang/String;Ljava/lang/String;II)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Path-string variant of storeImage. Both strings are converted before try, and the
			// two ints in slots 2 and 3 need no release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Member table shared by every instance. It pairs the JNI class name with Profile and
		/// caches the class and method IDs looked up by the __id keys. Every constructor, property
		/// and method above goes through it, and class_ref and the threshold properties read from
		/// it. Being static readonly, it is created once and its cached IDs are reused across all
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/device/Profile", typeof (Profile));
	}
}
