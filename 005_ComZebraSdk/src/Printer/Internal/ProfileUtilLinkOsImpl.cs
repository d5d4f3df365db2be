/*
 * Wraps a Java profile-and-backup utility object so managed code can drive it, and lets Java call
 * back into managed subclasses. Each public method turns its managed arguments into JNI values and
 * calls the Java method of the same name and signature through the shared static members table. It
 * then frees the local references it made. Each method is paired with a cached delegate and a
 * static callback that JNI uses when Java calls that method on a managed subclass; the callback
 * wraps the raw handles and forwards to the virtual managed method. The two protected properties
 * read and write Java instance fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ProfileUtilLinkOsImpl", DoNotGenerateAcw=true)]
	public class ProfileUtilLinkOsImpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IProfileUtil {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/field[@name='drivePrefix']"
		[Register ("drivePrefix")]
		protected string DrivePrefix {
			// The field is looked up by its name-plus-signature key, which must match the Java
			// field exactly or the lookup fails at run time.
			get {
				// GetObjectValue yields a new local reference, and TransferLocalRef hands it to
				// GetString, which releases it after copying the characters, so repeated reads
				// leave no references behind.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("drivePrefix.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java string as a local reference that lives only for the
				// current native frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once the Java field holds the string, the field keeps its own hold on it, so
					// the local reference can be released afterwards.
					_members.InstanceFields.SetValue ("drivePrefix.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws;
					// many sets in a loop would otherwise fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/field[@name='linkOsPrinter']"
		[Register ("linkOsPrinter")]
		protected global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl LinkOsPrinter {
			get {
				// GetObject with TransferLocalRef returns the managed peer for the printer object
				// and releases the local reference from the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (_members.InstanceFields.GetObjectValue ("linkOsPrinter.Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle creates a fresh local reference to the printer's Java object so
				// it can be handed to SetValue, and the finally block below releases it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("linkOsPrinter.Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Handle of the Java class reference held by _members, for use by other code in the
		/// assembly that needs this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the runtime the Java class and managed type
			// this binding represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is made for a Java object that already exists; transfer says
		/// whether the wrapper takes ownership of the passed reference, and no Java constructor
		/// runs.
		/// </summary>
		protected ProfileUtilLinkOsImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/constructor[@name='ProfileUtilLinkOsImpl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.internal.ZebraPrinterLinkOsImpl']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;)V", "")]
		public unsafe ProfileUtilLinkOsImpl (global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so returning
			// here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null printer is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for the runtime type given by
				// GetType, which lets a managed subclass map to its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any call Java makes
				// back into this object during construction finds this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor, with the printer argument, on
				// the object that was already allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;)V", this, __args);
			} finally {
				// Keeps p0 reachable, so its Java reference stays valid, while its raw handle is
				// still in use by the constructor call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; the handler named in the Register
		/// attribute below fills it on first use and returns the same delegate after that.
		/// </summary>
		static Delegate cb_createBackup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateBackup_Ljava_lang_String_Handler ()
		{
			if (cb_createBackup_Ljava_lang_String_ == null)
				cb_createBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateBackup_Ljava_lang_String_);
			return cb_createBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point JNI uses when Java invokes createBackup on an object whose managed type
		/// overrides it; arguments use DoNotTransfer because JNI owns these references for the
		/// length of the call.
		/// </summary>
		static void n_CreateBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java this-reference so the call reaches the managed
			// override.
			global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateBackup (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='createBackup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createBackup", "(Ljava/lang/String;)V", "GetCreateBackup_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateBackup (string p0)
		{
			// The path becomes a Java string local reference that must be freed once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls createBackup by name and JNI signature; a Java exception comes back as a
				// managed exception and still passes through the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createBackup.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same caching scheme as the createBackup callback, here for the stream overload of
		/// createProfile.
		/// </summary>
		static Delegate cb_createProfile_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetCreateProfile_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createProfile_Ljava_io_OutputStream_ == null)
				cb_createProfile_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateProfile_Ljava_io_OutputStream_);
			return cb_createProfile_Ljava_io_OutputStream_;
		}

		static void n_CreateProfile_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java OutputStream as a managed Stream so the managed override can
			// write to it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='createProfile' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("createProfile", "(Ljava/io/OutputStream;)V", "GetCreateProfile_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void CreateProfile (global::System.IO.Stream p0)
		{
			// Wraps the managed Stream in a Java OutputStream adapter, so bytes the Java method
			// writes go into p0.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createProfile.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed stream alive until the Java call has finished writing through
				// the adapter.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_createProfile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateProfile_Ljava_lang_String_Handler ()
		{
			if (cb_createProfile_Ljava_lang_String_ == null)
				cb_createProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateProfile_Ljava_lang_String_);
			return cb_createProfile_Ljava_lang_String_;
		}

		static void n_CreateProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='createProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createProfile", "(Ljava/lang/String;)V", "GetCreateProfile_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateProfile (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The path overload differs from the stream overload only by the JNI signature in
				// this lookup key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createProfile.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The one-argument and two-argument loadBackup overloads each have their own delegate and
		/// callback, told apart by their JNI signatures.
		/// </summary>
		static Delegate cb_loadBackup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadBackup_Ljava_lang_String_Handler ()
		{
			if (cb_loadBackup_Ljava_lang_String_ == null)
				cb_loadBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadBackup_Ljava_lang_String_);
			return cb_loadBackup_Ljava_lang_String_;
		}

		static void n_LoadBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadBackup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadBackup", "(Ljava/lang/String;)V", "GetLoadBackup_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadBackup (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadBackup.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_loadBackup_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetLoadBackup_Ljava_lang_String_ZHandler ()
		{
			if (cb_loadBackup_Ljava_lang_String_Z == null)
				cb_loadBackup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_LoadBackup_Ljava_lang_String_Z);
			return cb_loadBackup_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so it needs no conversion or release.
		/// </summary>
		static void n_LoadBackup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadBackup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("loadBackup", "(Ljava/lang/String;Z)V", "GetLoadBackup_Ljava_lang_String_ZHandler")]
		public virtual unsafe void LoadBackup (string p0, bool p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The boolean sits by value in the second slot; only the string slot holds a
				// reference that needs freeing.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadBackup.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_loadProfile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Handler ()
		{
			if (cb_loadProfile_Ljava_lang_String_ == null)
				cb_loadProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadProfile_Ljava_lang_String_);
			return cb_loadProfile_Ljava_lang_String_;
		}

		static void n_LoadProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadProfile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadProfile", "(Ljava/lang/String;)V", "GetLoadProfile_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadProfile (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadProfile.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback path for the three-argument loadProfile, using a marshal delegate type for two
		/// references and a boolean.
		/// </summary>
		static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler ()
		{
			if (cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == null)
				cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z);
			return cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		}

		static void n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the option object as its managed peer without taking ownership of the JNI
			// reference.
			global::Com.Zebra.Sdk.Printer.FileDeletionOption p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/method[@name='loadProfile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.printer.FileDeletionOption'] and parameter[3][@type='boolean']]"
		[Register ("loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", "GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler")]
		public virtual unsafe void LoadProfile (string p0, global::Com.Zebra.Sdk.Printer.FileDeletionOption p1, bool p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null option is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadProfile.(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the option's managed peer alive so its handle stays valid during the call;
				// the string needs no KeepAlive because its own local reference is deleted
				// explicitly.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static members table for the Java class, created once for the type; every field access,
		/// method call and constructor above resolves through it by name and signature, so those
		/// strings must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/ProfileUtilLinkOsImpl", typeof (ProfileUtilLinkOsImpl));
	}
}
