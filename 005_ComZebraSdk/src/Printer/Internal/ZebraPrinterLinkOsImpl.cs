/*
 * Wraps a Java label-printer object so managed code can call it, and lets Java call back into
 * managed overrides. Each managed member forwards to the Java member named in its Register
 * attribute through the shared _members table. Object arguments go out as raw JNI handles, and the
 * wrapper takes ownership of each returned local reference. For calls coming from Java, each
 * member has a static delegate that is created on first use and found by the handler name in its
 * Register attribute. That delegate's static n_ method finds the managed instance and calls the
 * virtual member, so a subclass override runs. Protected properties read and write the Java
 * instance fields that hold the helper objects for alerts, files, formats, firmware, profiles,
 * settings and tools.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Device;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Settings;
using Com.Zebra.Sdk.Settings.Internal;
namespace Com.Zebra.Sdk.Printer.Internal {
	[Register ("com/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl", DoNotGenerateAcw=true)]
	public partial class ZebraPrinterLinkOsImpl : global::Java.Lang.Object, IZebraPrinterLinkOs, global::Com.Zebra.Sdk.Device.IDevice, global::Com.Zebra.Sdk.Settings.ISettingsProvider, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, IAlertProvider, IFirmwareUpdaterLinkOs, IFontUtil, IFormatUtilLinkOs, IProfileUtil, IToolsUtilLinkOs, IZebraPrinter, global::Com.Zebra.Sdk.Device.IFileUtil, IFormatUtil, IGraphicsUtil, IToolsUtil
	{
		/// <summary>
		/// Cached callback delegates, one per Java method that can be routed into managed code;
		/// each stays null until its handler is first requested and is then reused for every later
		/// registration instead of being rebuilt.
		/// </summary>
		static Delegate cb_getLinkOsInformation;
		static Delegate cb_getPortStatus;
		static Delegate cb_getPrinterControlLanguage;
		static Delegate cb_getSettingsConnection;
		static Delegate cb_getStorageInfo;
		static Delegate cb_calibrate;
		static Delegate cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static Delegate cb_configureAlerts_Ljava_util_List_;
		static Delegate cb_createBackup_Ljava_lang_String_;
		static Delegate cb_createProfile_Ljava_io_OutputStream_;
		static Delegate cb_createProfile_Ljava_lang_String_;
		static Delegate cb_deleteFile_Ljava_lang_String_;
		static Delegate cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		static Delegate cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static Delegate cb_getObjectFromPrinter_Ljava_lang_String_;
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		static Delegate cb_getSettingRange_Ljava_lang_String_;
		static Delegate cb_getSettingType_Ljava_lang_String_;
		static Delegate cb_getSettingValue_Ljava_lang_String_;
		static Delegate cb_getSettingsValues_Ljava_util_List_;
		static Delegate cb_getVariableFields_Ljava_lang_String_;
		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
		static Delegate cb_loadBackup_Ljava_lang_String_;
		static Delegate cb_loadBackup_Ljava_lang_String_Z;
		static Delegate cb_loadProfile_Ljava_lang_String_;
		static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		static Delegate cb_printConfigurationLabel;
		static Delegate cb_printDirectoryLabel;
		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		static Delegate cb_printImage_Ljava_lang_String_II;
		static Delegate cb_printImage_Ljava_lang_String_IIIIZ;
		static Delegate cb_printNetworkConfigurationLabel;
		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
		static Delegate cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static Delegate cb_removeAllAlerts;
		static Delegate cb_reset;
		static Delegate cb_resetNetwork;
		static Delegate cb_restoreDefaults;
		static Delegate cb_restoreNetworkDefaults;
		static Delegate cb_retrieveFileNames;
		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
		static Delegate cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static Delegate cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		static Delegate cb_retrieveObjectsProperties;
		static Delegate cb_sendCommand_Ljava_lang_String_;
		static Delegate cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_sendFileContents_Ljava_lang_String_;
		static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		static Delegate cb_setClock_Ljava_lang_String_;
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setSettings_Ljava_util_Map_;
		static Delegate cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_;
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		static Delegate cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		/// <summary>
		/// Maps onto the Java instance field "alerts", so reads and writes go straight to the Java
		/// object's state and no managed copy is kept between calls.
		/// </summary>
		[Register ("alerts")]
		protected global::Com.Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs Alerts {
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot; both
				// parts must match the Java field exactly or the field lookup fails at run time.
				const string __id = "alerts.Lcom/zebra/sdk/settings/internal/AlertsUtilLinkOs;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, which then releases it, so no JNI local reference is left behind per
				// read; a null field gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "alerts.Lcom/zebra/sdk/settings/internal/AlertsUtilLinkOs;";
				// A null value becomes a zero handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field takes its own reference to the object, so the temporary local
					// reference can be deleted right after the store.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					// Deleting the local reference in finally frees it even when the store throws,
					// which keeps repeated sets from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field read and write pattern as Alerts; the descriptor names the Java file-utility
		/// type while the property is typed by its managed interface, and GetObject supplies an
		/// interface wrapper for whatever object the field holds.
		/// </summary>
		[Register ("fileUtil")]
		protected global::Com.Zebra.Sdk.Device.IFileUtilLinkOs FileUtil {
			get {
				const string __id = "fileUtil.Lcom/zebra/sdk/device/FileUtilLinkOs;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IFileUtilLinkOs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fileUtil.Lcom/zebra/sdk/device/FileUtilLinkOs;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the format helper in the Java field "formatUtil", read and written through the
		/// same local-reference handling as the other helper fields.
		/// </summary>
		[Register ("formatUtil")]
		protected IFormatUtilLinkOs FormatUtil {
			get {
				const string __id = "formatUtil.Lcom/zebra/sdk/printer/FormatUtilLinkOs;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<IFormatUtilLinkOs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "formatUtil.Lcom/zebra/sdk/printer/FormatUtilLinkOs;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the firmware helper object in the Java field "fwDownloader"; replacing it changes
		/// which object the Java side uses from then on.
		/// </summary>
		[Register ("fwDownloader")]
		protected IFirmwareUpdaterLinkOs FwDownloader {
			get {
				const string __id = "fwDownloader.Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<IFirmwareUpdaterLinkOs> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fwDownloader.Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the profile helper in the Java field "profile".
		/// </summary>
		[Register ("profile")]
		protected IProfileUtil Profile {
			get {
				const string __id = "profile.Lcom/zebra/sdk/printer/ProfileUtil;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<IProfileUtil> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "profile.Lcom/zebra/sdk/printer/ProfileUtil;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Unlike the other helper fields this one is public, so any caller can read or replace the
		/// settings list object stored on the Java instance.
		/// </summary>
		[Register ("settings")]
		public global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection Settings {
			get {
				const string __id = "settings.Lcom/zebra/sdk/settings/internal/ZebraSettingsListFromConnection;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "settings.Lcom/zebra/sdk/settings/internal/ZebraSettingsListFromConnection;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the tools helper in the Java field "toolsUtilHelper".
		/// </summary>
		[Register ("toolsUtilHelper")]
		protected ToolsUtilLinkOsHelper ToolsUtilHelper {
			get {
				const string __id = "toolsUtilHelper.Lcom/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<ToolsUtilLinkOsHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "toolsUtilHelper.Lcom/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The JNI handle of the Java class itself, not of an instance; it is taken from the peer
		/// type held in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists; transfer says
		/// whether this wrapper takes ownership of the incoming reference or only borrows it.
		/// </summary>
		protected ZebraPrinterLinkOsImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java printer object from a connection, Link-OS information and a printer
		/// language.
		/// </summary>
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ZebraPrinterLinkOsImpl (global::Com.Zebra.Sdk.Comm.IConnection p0, global::Com.Zebra.Sdk.Printer.LinkOsInformation p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and this managed peer is only
			// being attached to it, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three argument slots on the stack, one per parameter in the constructor
				// signature; a null argument is passed as a zero handle, which Java receives as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing the runtime type lets a managed subclass get its own Java peer class
				// instead of this exact Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", GetType (), __args);
				// The handle must be registered before FinishCreateInstance runs the Java
				// constructor, so any callback from that constructor into an overridden member can
				// find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
			} finally {
				// Only raw handles were passed, so the managed wrappers are kept alive until the
				// JNI call returns; otherwise the collector could release them and their
				// references mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Same creation sequence as the connection overload, except that it takes an existing
		/// printer object as its source instead of a connection.
		/// </summary>
		[Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ZebraPrinterLinkOsImpl (global::Com.Zebra.Sdk.Printer.IZebraPrinter p0, global::Com.Zebra.Sdk.Printer.LinkOsInformation p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cache for the callback behind getAllSettingValues; Java uses it when a managed subclass
		/// overrides AllSettingValues.
		/// </summary>
		static Delegate cb_getAllSettingValues;
#pragma warning disable 0169
		static Delegate GetGetAllSettingValuesHandler ()
		{
			// Created lazily and kept afterwards, so every registration reuses one delegate;
			// JNINativeWrapper wraps the call so a managed exception is not left to cross into
			// Java unhandled.
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this-reference belongs to the calling Java frame;
			// the wrapper only looks up or creates the managed peer for it.
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a subclass override produces the result, then turns
			// the managed dictionary into a new local Java map reference that Java receives as the
			// return value.
			return JavaDictionary<string, string>.ToLocalJniHandle ( __this.AllSettingValues);
		}
#pragma warning restore 0169

		public virtual unsafe IDictionary<string, string> AllSettingValues {
			// The third Register argument names the static handler method above; the runtime looks
			// it up by that name when it links Java's getAllSettingValues to managed code.
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				// For a managed subclass the runtime calls this Java method non-virtually, so a
				// base call from an override doesn't loop back into the override; the returned map
				// reference is owned by the dictionary wrapper.
				return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAllSettingValues.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Same callback path as getAllSettingValues, but the values are Setting objects rather
		/// than strings.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle ( __this.AllSettings);
		}
#pragma warning restore 0169

		public virtual unsafe IDictionary<string, Com.Zebra.Sdk.Settings.Setting> AllSettings {
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				// Returns a map from setting name to Setting object; the local reference from the
				// call is owned by the wrapper.
				return JavaDictionary<string, Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAllSettings.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAvailableSettings;
#pragma warning disable 0169
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The collection is returned to Java as a Java Set, matching the Set type in the Java
			// signature.
			return JavaSet<string>.ToLocalJniHandle ( __this.AvailableSettings);
		}
#pragma warning restore 0169

		public virtual unsafe ICollection<string> AvailableSettings {
			[Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler")]
			get {
				// Wraps the returned Java set of setting names; ICollection is the managed face of
				// that set.
				return JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAvailableSettings.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConfiguredAlerts;
#pragma warning disable 0169
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed alert list into a local Java list reference for the caller.
			return JavaList<Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle ( __this.ConfiguredAlerts);
		}
#pragma warning restore 0169

		public virtual unsafe IList<Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			[Register ("getConfiguredAlerts", "()Ljava/util/List;", "GetGetConfiguredAlertsHandler")]
			get {
				// Returns the alerts the Java object reports as configured, wrapped as a managed
				// list.
				return JavaList<Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConfiguredAlerts.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConnection;
#pragma warning disable 0169
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnection);
			return cb_getConnection;
		}

		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed connection's handle goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}
#pragma warning restore 0169

		static Delegate cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_setConnection_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnection_Lcom_zebra_sdk_comm_Connection_);
			return cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Entry point when Java calls setConnection on a managed subclass; it routes to the
		/// Connection setter so an override sees the new value.
		/// </summary>
		static void n_SetConnection_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI call, so it is borrowed with DoNotTransfer
			// and never released here.
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connection = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection Connection {
			[Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get {
				// Gets the connection the Java object currently holds; a null Java result becomes
				// a null managed reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConnection.()Lcom/zebra/sdk/comm/Connection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null connection is sent as a zero handle, which passes Java null to
					// setConnection.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setConnection.(Lcom/zebra/sdk/comm/Connection;)V", this, __args);
				} finally {
					// Keeps the connection wrapper alive until setConnection returns, because only
					// its raw handle was passed.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getCurrentStatus;
#pragma warning disable 0169
		static Delegate GetGetCurrentStatusHandler ()
		{
			if (cb_getCurrentStatus == null)
				cb_getCurrentStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentStatus);
			return cb_getCurrentStatus;
		}

		static IntPtr n_GetCurrentStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentStatus);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			[Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")]
			get {
				// Each read calls getCurrentStatus again and wraps a new status object; nothing is
				// cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterStatus> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentStatus.()Lcom/zebra/sdk/printer/PrinterStatus;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGetCommunityName;
#pragma warning disable 0169
		static Delegate GetGetGetCommunityNameHandler ()
		{
			if (cb_getGetCommunityName == null)
				cb_getGetCommunityName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetCommunityName);
			return cb_getGetCommunityName;
		}

		static IntPtr n_GetGetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString makes a new Java string from the managed value and returns its
			// local reference to the caller.
			return JNIEnv.NewString (__this.GetCommunityName);
		}
#pragma warning restore 0169

		static Delegate cb_setGetCommunityName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter of the same community-name property, built lazily and cached like
		/// the other handlers.
		/// </summary>
		static Delegate GetSetGetCommunityName_Ljava_lang_String_Handler ()
		{
			if (cb_setGetCommunityName_Ljava_lang_String_ == null)
				cb_setGetCommunityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGetCommunityName_Ljava_lang_String_);
			return cb_setGetCommunityName_Ljava_lang_String_;
		}
#pragma warning restore 0169
	}
}
