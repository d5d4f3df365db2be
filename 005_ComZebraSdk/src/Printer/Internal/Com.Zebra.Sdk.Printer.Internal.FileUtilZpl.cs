/*
 * Exposes a Java file-utility class to managed code so an app can list file names, read storage
 * information three ways, and read object properties with or without checksums. Each public member
 * finds a cached JNI method by its name-and-signature string in _members, turns managed arguments
 * into JNI local references, calls the Java method, and wraps the returned reference as a managed
 * list or array. The static n_ methods run the other way: when Java calls a member that a managed
 * subclass overrides, they find the managed peer, call the override and hand its result back as a
 * JNI handle. The cb_ fields cache those callback delegates, which are built on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FileUtilZpl", DoNotGenerateAcw=true)]
	public class FileUtilZpl : global::Com.Zebra.Sdk.Printer.Internal.FileUtilA {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every call below resolves its
		/// method ID through this shared object, keyed by the __id string, so the name and
		/// signature text must match the Java method exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/FileUtilZpl", typeof (FileUtilZpl));

		/// <summary>
		/// JNI class handle for the bound Java class. It hides the base class member of the same
		/// name, so lookups made through this type resolve against this class rather than
		/// FileUtilA.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object runtime which class this
		/// wrapper binds. When the instance is a managed subclass, virtual calls made through
		/// _members go to the Java implementation instead of back into the managed override, which
		/// keeps a base call from recursing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected FileUtilZpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/constructor[@name='FileUtilZpl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe FileUtilZpl (global::Com.Zebra.Sdk.Comm.IConnection p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and is bound to this
			// peer, as when Java constructs an instance of a managed subclass. Creating a second
			// Java object would then be wrong, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// At run time p0 must be a Java.Lang.Object, because the cast throws
				// InvalidCastException otherwise; a null p0 reaches Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance yields the new Java object's local reference, SetHandle
				// makes this wrapper own it, and FinishCreateInstance completes construction with
				// the same arguments. Keeping SetHandle between the two binds the peer before
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned, so the raw handle
				// taken from it above stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate that Java uses to reach a managed override of the StorageInfo getter. It is
		/// built on first use by the handler that the Register attribute below names.
		/// </summary>
		static Delegate cb_getStorageInfo;
#pragma warning disable 0169
		static Delegate GetGetStorageInfoHandler ()
		{
			if (cb_getStorageInfo == null)
				cb_getStorageInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageInfo);
			return cb_getStorageInfo;
		}

		/// <summary>
		/// Java-to-managed entry. It finds the managed peer without taking ownership of
		/// native__this, reads its StorageInfo, and returns the list to the Java caller as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StorageInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the storage list from the Java getStorageInfo method. It is virtual, so a
		/// managed subclass can override it, and Java then reaches the override through
		/// GetGetStorageInfoHandler.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='getStorageInfo' and count(parameter)=0]"
			[Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler")]
			get {
				const string __id = "getStorageInfo.()Ljava/util/List;";
				try {
					// TransferLocalRef lets the returned wrapper own the result's local reference,
					// so nothing here deletes it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStorageInfoViaJsonChannel;
#pragma warning disable 0169
		static Delegate GetGetStorageInfoViaJsonChannelHandler ()
		{
			if (cb_getStorageInfoViaJsonChannel == null)
				cb_getStorageInfoViaJsonChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageInfoViaJsonChannel);
			return cb_getStorageInfoViaJsonChannel;
		}

		static IntPtr n_GetStorageInfoViaJsonChannel (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StorageInfoViaJsonChannel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the StorageInfo pattern exactly, but calls getStorageInfoViaJsonChannel. The two
		/// differ only in which Java method runs.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfoViaJsonChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='getStorageInfoViaJsonChannel' and count(parameter)=0]"
			[Register ("getStorageInfoViaJsonChannel", "()Ljava/util/List;", "GetGetStorageInfoViaJsonChannelHandler")]
			get {
				const string __id = "getStorageInfoViaJsonChannel.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStorageInfoViaSgd;
#pragma warning disable 0169
		static Delegate GetGetStorageInfoViaSgdHandler ()
		{
			if (cb_getStorageInfoViaSgd == null)
				cb_getStorageInfoViaSgd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorageInfoViaSgd);
			return cb_getStorageInfoViaSgd;
		}

		static IntPtr n_GetStorageInfoViaSgd (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StorageInfoViaSgd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern again, dispatching to getStorageInfoViaSgd and reached from Java through
		/// GetGetStorageInfoViaSgdHandler.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfoViaSgd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='getStorageInfoViaSgd' and count(parameter)=0]"
			[Register ("getStorageInfoViaSgd", "()Ljava/util/List;", "GetGetStorageInfoViaSgdHandler")]
			get {
				const string __id = "getStorageInfoViaSgd.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_retrieveFileNames;
#pragma warning disable 0169
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's managed string[] result into a new Java String[] for the
			// Java caller.
			return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RetrieveFileNames ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveFileNames' and count(parameter)=0]"
		[Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public override unsafe string[] RetrieveFileNames ()
		{
			// Overrides the FileUtilA member and forwards to the Java retrieveFileNames method
			// that takes no arguments.
			const string __id = "retrieveFileNames.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray builds a managed string[] from the returned Java array and takes
				// ownership of its local reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilZpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming array is read without taking ownership, because the Java caller still
			// owns native_p0.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			// After the override runs, its edits to p0 are copied back into the Java array. If
			// Java passes {"a"} and the override sets p0[0] to "b", the Java caller then sees "b".
			// A null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveFileNames' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public override unsafe string[] RetrieveFileNames (string[] p0)
		{
			// Copies p0 into a new Java String[]; the Java method works on this copy, not on p0
			// itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			const string __id = "retrieveFileNames.([Ljava/lang/String;)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Copies any changes the Java method made to the array back into p0, then frees
				// the local reference; both steps are skipped when p0 is null. Because this runs
				// in finally, the reference is freed even when the call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_retrieveObjectsProperties;
#pragma warning disable 0169
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed entry for an override of the no-argument RetrieveObjectsProperties;
			// its list comes back to Java as a new local reference.
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RetrieveObjectsProperties ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveObjectsProperties' and count(parameter)=0]"
		[Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			// Overrides the FileUtilA member and forwards to the Java retrieveObjectsProperties
			// method that takes no arguments.
			const string __id = "retrieveObjectsProperties.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the two-argument overload, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetRetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_Handler ()
		{
			if (cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ == null)
				cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_);
			return cb_retrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_;
		}

		static IntPtr n_RetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilZpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both collections are wrapped without taking ownership, since native_p0 and native_p1
			// still belong to the Java caller.
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> p0 = JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Set arrives as an ICollection of DriveType, matching the managed parameter
			// type of the override.
			global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.DriveType> p1 = JavaSet<global::Com.Zebra.Sdk.Printer.DriveType>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveObjectsProperties' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.printer.internal.StorageInfo&gt;'] and parameter[2][@type='java.util.Set&lt;com.zebra.sdk.printer.internal.DriveType&gt;']]"
		[Register ("retrieveObjectsProperties", "(Ljava/util/List;Ljava/util/Set;)Ljava/util/List;", "GetRetrieveObjectsProperties_Ljava_util_List_Ljava_util_Set_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo>? p0, global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.DriveType>? p1)
		{
			// p0 becomes a Java List and p1 a Java Set, each as a local reference. This matches
			// the List and Set types in the signature held by __id.
			IntPtr native_p0 = JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaSet<global::Com.Zebra.Sdk.Printer.DriveType>.ToLocalJniHandle (p1);
			const string __id = "retrieveObjectsProperties.(Ljava/util/List;Ljava/util/Set;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both argument references even when the call throws, so repeated calls do
				// not fill the JNI local reference table. The KeepAlive calls then hold p0 and p1
				// until the Java call is over.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetRetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Handler ()
		{
			if (cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_ == null)
				cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_);
			return cb_retrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_;
		}

		/// <summary>
		/// Same marshalling as the plain two-argument callback, but it dispatches to a managed
		/// override of RetrieveObjectsPropertiesWithCrc32.
		/// </summary>
		static IntPtr n_RetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilZpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.FileUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> p0 = JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.DriveType> p1 = JavaSet<global::Com.Zebra.Sdk.Printer.DriveType>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsPropertiesWithCrc32 (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilZpl']/method[@name='retrieveObjectsPropertiesWithCrc32' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.zebra.sdk.printer.internal.StorageInfo&gt;'] and parameter[2][@type='java.util.Set&lt;com.zebra.sdk.printer.internal.DriveType&gt;']]"
		[Register ("retrieveObjectsPropertiesWithCrc32", "(Ljava/util/List;Ljava/util/Set;)Ljava/util/List;", "GetRetrieveObjectsPropertiesWithCrc32_Ljava_util_List_Ljava_util_Set_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsPropertiesWithCrc32 (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo>? p0, global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.DriveType>? p1)
		{
			// Argument handling mirrors RetrieveObjectsProperties(p0, p1). The only difference is
			// which Java method __id names: the one whose name carries Crc32.
			IntPtr native_p0 = JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaSet<global::Com.Zebra.Sdk.Printer.DriveType>.ToLocalJniHandle (p1);
			const string __id = "retrieveObjectsPropertiesWithCrc32.(Ljava/util/List;Ljava/util/Set;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees these argument references in finally, and keeps p0 and p1 alive until the
				// Java call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
