/*
 * Exposes an abstract Java settings-list class to managed code, with each member forwarding to a
 * Java method named by a "name.signature" string through the shared _members table. Strings,
 * lists, sets, maps and byte arrays are converted across JNI, and the local references made for
 * arguments are released after each call. Per-setting queries take one or two strings, while the
 * bulk members read or write many settings at once through maps and lists. For a managed subclass,
 * each overridable member also has a cached delegate and a static n_ method that Java reaches
 * through the handler named in its Register attribute, so Java calls land on the managed override.
 * Abstract members have no forwarding body; a subclass supplies them and Java reaches them by the
 * same n_ path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Settings.Internal {

	/// <java-name>
	/// com/zebra/sdk/settings/internal/ZebraSettingsList
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsList", DoNotGenerateAcw=true)]
	public abstract class ZebraSettingsList : global::Java.Lang.Object, global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI {
		/// <summary>
		/// Raw JNI class handle, read from the same _members table every call uses, so code needing
		/// the jclass gets the one the member lookups were resolved against. The new modifier hides
		/// the base Java.Lang.Object member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's _members makes the base Object machinery resolve members
			// against this Java class rather than java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark where this class's own members begin; an
			// instance whose managed type differs from ThresholdType belongs to a subclass, and
			// the runtime uses that to choose between virtual and non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Resolves to the typeof passed to XAPeerMembers below, which is this abstract class
			// itself and never a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; transfer says whether this wrapper
		/// takes over the passed reference or leaves it with the caller. The runtime uses this
		/// overload when it needs a managed peer for a Java instance.
		/// </summary>
		protected ZebraSettingsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single per-class table of JNI method IDs, shared by all instances and keyed by the
		/// "name.signature" constants in each member; an ID is looked up on first use and then
		/// reused.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/settings/internal/ZebraSettingsList", typeof (ZebraSettingsList));
		/// <summary>
		/// Creates a new Java instance through the no-argument constructor and binds it to this
		/// managed object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ZebraSettingsList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so Handle is nonzero here only when the Java side is
			// already building this object and the runtime has attached it; creating a second Java
			// object would then orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets its own Java type instead of this abstract one, which Java could not
			// instantiate.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before the Java constructor runs, so callbacks from that
			// constructor into overridden members find this managed instance; TransferLocalRef
			// lets the wrapper take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the "()V" constructor on the object allocated above, completing construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Delegate for Java-to-managed calls of getAllSettingIds, built on the first request and
		/// reused afterwards; every cb_ field in this class follows the same pattern.
		/// </summary>
		static Delegate cb_getAllSettingIds;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AllSettingIds; the runtime calls it when registering
		/// native methods for a managed subclass, so the Java method is routed to
		/// n_GetAllSettingIds.
		/// </summary>
		static Delegate GetGetAllSettingIdsHandler ()
		{
			// Null means not yet built; JNINativeWrapper.CreateDelegate wraps n_GetAllSettingIds
			// for calls that arrive from native code.
			if (cb_getAllSettingIds == null)
				cb_getAllSettingIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingIds);
			return cb_getAllSettingIds;
		}

		/// <summary>
		/// Entry point Java uses when getAllSettingIds is invoked on an instance of a managed
		/// subclass: it finds the managed peer for native__this and hands the property's result
		/// back to Java.
		/// </summary>
		static IntPtr n_GetAllSettingIds (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI caller and is
			// released when the native call returns; every n_ method fetches its peer this way.
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference, which becomes the native method's
			// return value and is owned by the Java caller from then on.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AllSettingIds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getAllSettingIds and presents the returned java.util.Set as a managed
		/// collection of strings.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> AllSettingIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getAllSettingIds' and count(parameter)=0]"
			[Register ("getAllSettingIds", "()Ljava/util/Set;", "GetGetAllSettingIdsHandler")]
			get {
				const string __id = "getAllSettingIds.()Ljava/util/Set;";
			try {
					// Args are null because the Java method takes none. InvokeVirtualObjectMethod
					// dispatches virtually when the instance's type is this class and
					// non-virtually otherwise, so a subclass override that reads
					// base.AllSettingIds reaches the Java implementation instead of looping back
					// into itself.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the result's local reference to the wrapper, so it is
					// not deleted here; the finally block is empty because no argument references
					// were made.
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAllSettingValues, created once by the handler below and then
		/// reused.
		/// </summary>
		static Delegate cb_getAllSettingValues;
#pragma warning disable 0169
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Java entry for getAllSettingValues on a managed subclass; the override's dictionary is
		/// turned into a java.util.Map local reference for the return.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getAllSettingValues and wraps the returned Map, whose keys and values are
		/// both strings.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getAllSettingValues' and count(parameter)=0]"
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				const string __id = "getAllSettingValues.()Ljava/util/Map;";
			try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same dispatch as AllSettingIds; after the transfer the JavaDictionary
					// wrapper owns the Map reference.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAllSettings, the map whose values are Setting objects rather than
		/// strings.
		/// </summary>
		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Setting value in the override's dictionary is carried into the returned Java
			// Map as its Java object.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like AllSettingValues, keyed by string, but each value is wrapped as a Setting object
		/// instead of a plain string.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getAllSettings' and count(parameter)=0]"
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				const string __id = "getAllSettings.()Ljava/util/Map;";
			try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for filterOutUnreadableSettings, created on first request.
		/// </summary>
		static Delegate cb_filterOutUnreadableSettings_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetFilterOutUnreadableSettings_Ljava_util_List_Handler ()
		{
			if (cb_filterOutUnreadableSettings_Ljava_util_List_ == null)
				cb_filterOutUnreadableSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterOutUnreadableSettings_Ljava_util_List_);
			return cb_filterOutUnreadableSettings_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for filterOutUnreadableSettings: the incoming java.util.List is wrapped with
		/// DoNotTransfer, leaving its reference with the JNI caller, and the override's list is
		/// returned as a new local reference.
		/// </summary>
		static IntPtr n_FilterOutUnreadableSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.FilterOutUnreadableSettings (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='filterOutUnreadableSettings' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("filterOutUnreadableSettings", "(Ljava/util/List;)Ljava/util/List;", "GetFilterOutUnreadableSettings_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IList<string> FilterOutUnreadableSettings (global::System.Collections.Generic.IList<string> p0)
		{
			// Forwards p0 as a java.util.List and wraps the List that Java returns; the method is
			// protected, so only subclasses reach it.
			const string __id = "filterOutUnreadableSettings.(Ljava/util/List;)Ljava/util/List;";
			// ToLocalJniHandle yields a local reference that this method owns and must delete,
			// which the finally block does even when the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				// The argument block lives on the stack and is valid only for this call; its
				// single slot holds the list reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps p0 reachable until the Java call has returned, so the managed
				// list cannot be collected while its JNI handle is still in use.
				global::System.GC.KeepAlive (p0);
				// Only the argument reference is deleted; the result reference already belongs to
				// the returned wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getSetting_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getSetting_Ljava_lang_String_ == null)
				cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSetting_Ljava_lang_String_);
			return cb_getSetting_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getSetting: the Java string argument is read into a managed string
		/// without taking its reference, and the Setting returned by the override goes back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSetting (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSetting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSetting_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zebra.Sdk.Settings.Setting GetSetting (string p0)
		{
			// Returns the Setting object that Java getSetting produces for p0.
			const string __id = "getSetting.(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;";
			// NewString makes a Java string local reference from p0; the finally block deletes it
			// once the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject yields the managed peer for the returned Java object and takes over
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getSettingById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingById_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingById_Ljava_lang_String_ == null)
				cb_getSettingById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingById_Ljava_lang_String_);
			return cb_getSettingById_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversions as n_GetSetting_Ljava_lang_String_, routed to the subclass's
		/// GetSettingById.
		/// </summary>
		static IntPtr n_GetSettingById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSettingById (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSettingById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingById", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSettingById_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Zebra.Sdk.Settings.Setting GetSettingById (string p0)
		{
			// Same path as GetSetting but calls Java getSettingById; it is protected, so only
			// subclasses call it directly.
			const string __id = "getSettingById.(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getSettingRange; the override's string goes back as a new
		/// java.lang.String local reference made by NewString.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingRange (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSettingRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSettingRange (string p0)
		{
			// Forwards p0 to Java getSettingRange and returns its string unchanged, with no
			// parsing of the range done here.
			const string __id = "getSettingRange.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// releases the result reference.
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getSettingType, with the same string-in, string-out conversions as the
		/// range entry above.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSettingType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSettingType (string p0)
		{
			// Same shape as GetSettingRange, calling Java getSettingType and returning its string.
			const string __id = "getSettingType.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getUpdatedJsonData;
#pragma warning disable 0169
		static Delegate GetGetUpdatedJsonDataHandler ()
		{
			if (cb_getUpdatedJsonData == null)
				cb_getUpdatedJsonData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatedJsonData);
			return cb_getUpdatedJsonData;
		}

		/// <summary>
		/// Reached only for a managed subclass, which must implement the abstract
		/// GetUpdatedJsonData; no managed member here calls the Java method directly.
		/// </summary>
		static IntPtr n_GetUpdatedJsonData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the subclass's byte array into a new Java byte array and returns it
			// as a local reference.
			return JNIEnv.NewArray (__this.GetUpdatedJsonData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getUpdatedJsonData' and count(parameter)=0]"
		[Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected abstract byte[] GetUpdatedJsonData ();

		static Delegate cb_getValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_);
			return cb_getValue_Ljava_lang_String_;
		}

		static IntPtr n_GetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java entry for getValue; the override's string result is returned to Java through
			// NewString.
			return JNIEnv.NewString (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Handler")]
		public virtual unsafe string GetValue (string p0)
		{
			// Forwards p0 to Java getValue and returns the string the Java method produces; p0
			// crosses as a Java string that the finally block frees.
			const string __id = "getValue.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetValues_Ljava_util_List_Handler ()
		{
			if (cb_getValues_Ljava_util_List_ == null)
				cb_getValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValues_Ljava_util_List_);
			return cb_getValues_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for the abstract getValues: wraps the incoming List without taking its
		/// reference and returns the subclass's map as a new Java Map local reference.
		/// </summary>
		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0);

		static Delegate cb_isSettingArchivable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingArchivable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingArchivable_Ljava_lang_String_ == null)
				cb_isSettingArchivable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingArchivable_Ljava_lang_String_);
			return cb_isSettingArchivable_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for isSettingArchivable; the bool goes back directly because a JNI boolean
		/// needs no reference.
		/// </summary>
		static bool n_IsSettingArchivable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingArchivable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingArchivable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingArchivable", "(Ljava/lang/String;)Z", "GetIsSettingArchivable_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingArchivable (string p0)
		{
			// Forwards p0 to Java isSettingArchivable; the boolean result comes straight from
			// InvokeVirtualBooleanMethod, so only the argument string needs releasing.
			const string __id = "isSettingArchivable.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_isSettingClonable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingClonable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingClonable_Ljava_lang_String_ == null)
				cb_isSettingClonable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingClonable_Ljava_lang_String_);
			return cb_isSettingClonable_Ljava_lang_String_;
		}

		static bool n_IsSettingClonable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingClonable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingClonable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingClonable", "(Ljava/lang/String;)Z", "GetIsSettingClonable_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingClonable (string p0)
		{
			// Same pattern as IsSettingArchivable, calling Java isSettingClonable.
			const string __id = "isSettingClonable.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingReadOnly (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingReadOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingReadOnly (string p0)
		{
			// Same pattern as IsSettingArchivable, calling Java isSettingReadOnly.
			const string __id = "isSettingReadOnly.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for isSettingValid; both Java string arguments are read without taking their
		/// references before the override runs.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingValid (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingValid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingValid (string p0, string p1)
		{
			// Forwards p0 and p1 to Java isSettingValid and returns its boolean; both strings are
			// created before the try and deleted in the finally.
			const string __id = "isSettingValid.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two argument slots in the order of the Java signature, p0 then p1; swapping them
				// would pass each value to the wrong parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingWriteOnly (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingWriteOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingWriteOnly (string p0)
		{
			// Same pattern as IsSettingArchivable, calling Java isSettingWriteOnly.
			const string __id = "isSettingWriteOnly.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		/// <summary>
		/// Java entry for refresh on a managed subclass; with no arguments and no result, only the
		/// peer lookup and the call remain.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		protected virtual unsafe void Refresh ()
		{
			// Protected and argument-free: calls Java refresh with null args, and the finally
			// block is empty because no references are created.
			const string __id = "refresh.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the two-string setSetting overload; the Setting overload has its own
		/// field because Java tells the two apart by signature.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands both strings to the subclass's abstract two-string SetSetting; nothing is
			// returned to Java.
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void SetSetting (string p0, string p1);

		static Delegate cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateInternalState_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateInternalState_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for updateInternalState on a managed subclass, converting both string
		/// arguments without taking their references.
		/// </summary>
		static void n_UpdateInternalState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateInternalState (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='updateInternalState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateInternalState", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateInternalState_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void UpdateInternalState (string p0, string p1)
		{
			// Protected; forwards p0 and p1 to Java updateInternalState in signature order and
			// frees both strings afterwards, even when the call throws.
			const string __id = "updateInternalState.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Map with DoNotTransfer; the subclass's result map is then
			// returned as a new local reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='processSettingsViaMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// Cached delegate for the setSetting overload that takes a Setting object as its second
		/// argument.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Setting argument is resolved to its managed peer without taking the reference,
			// so overload resolution on the next line picks the Setting form of SetSetting.
			global::Com.Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.settings.Setting']]"
		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public abstract void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1);

		static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Map of string pairs and passes it to the subclass's abstract
			// SetSettings; nothing is returned to Java.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public abstract void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
