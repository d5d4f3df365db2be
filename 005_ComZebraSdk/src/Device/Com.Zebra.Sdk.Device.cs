/*
 * Wraps three Java classes so managed code can call them through the Java Native Interface (JNI),
 * and lets managed subclasses override their Java methods. Each class keeps one static `_members`
 * table, and every call into Java looks up its target there by a "name.signature" string. Outbound
 * wrappers turn managed arguments into JNI local references, invoke the Java method and free those
 * references in a `finally` block. For the overridable methods, Java calls back through a cached
 * delegate into an `n_` method. That method finds the managed peer, converts the arguments back
 * and calls the virtual method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Device {
	/// <summary>
	/// <para>ProfileToMirrorServer interface sends Profile File To mirror Server and printer pull the file from mirror server</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/device/ProfileToMirrorServer", DoNotGenerateAcw=true)]
	public class ProfileToMirrorServer : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class, resolved through the shared `_members` table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` this class's member table, so inherited calls resolve
		/// against this Java class and not a base class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold pair tells the runtime which Java class and managed type this wrapper
		/// stands for. The runtime uses it to choose virtual or non-virtual dispatch, so a managed
		/// subclass that calls the base method does not loop back into its own override.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` states whether this wrapper takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		protected ProfileToMirrorServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance by calling the Java constructor that takes one string.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ProfileToMirrorServer (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer already exists, so the constructor returns
			// without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string into a Java string as a local reference, which the
			// `finally` block must delete. A null string is passed as a null reference.
			IntPtr local_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				// Allocates the Java object for the runtime type of `this`, so a managed subclass
				// gets its matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// Takes ownership of the new local reference, so the wrapper now controls the Java
				// object's lifetime.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body with the same arguments. This must follow
				// `SetHandle`, so the managed peer is bound before Java code can call back into
				// it.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_p0);
			}
		}

		/// <summary>
		/// Caches the callback delegate, so it is built at most once for all instances.
		/// </summary>
		static Delegate? cb_deleteAllFilesOnMirrorServer;
#pragma warning disable 0169
		/// <summary>
		/// The `Register` attribute below names this method, and the runtime calls it to get the
		/// native entry point when a managed subclass overrides the Java method.
		/// </summary>
		static Delegate GetDeleteAllFilesOnMirrorServerHandler ()
		{
			if (cb_deleteAllFilesOnMirrorServer == null)
				cb_deleteAllFilesOnMirrorServer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteAllFilesOnMirrorServer);
			return cb_deleteAllFilesOnMirrorServer;
		}

		/// <summary>
		/// Entry point when Java calls the method. It looks up the managed peer without taking the
		/// reference and calls the virtual method, so an override runs.
		/// </summary>
		static void n_DeleteAllFilesOnMirrorServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteAllFilesOnMirrorServer ();
		}
#pragma warning restore 0169

		[Register ("deleteAllFilesOnMirrorServer", "()V", "GetDeleteAllFilesOnMirrorServerHandler")]
		protected virtual unsafe void DeleteAllFilesOnMirrorServer ()
		{
			// Passes null for the argument block because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteAllFilesOnMirrorServer.()V", this, null);
		}

		static Delegate? cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for `sendToMirrorServer`. It converts the three Java strings, calls
		/// the managed method and returns its list as a new Java local reference.
		/// </summary>
		static IntPtr n_SendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Device.ProfileToMirrorServer? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.SendToMirrorServer (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes three strings to the Java `sendToMirrorServer` method and returns its
		/// `java.util.List` as a managed list of strings. It returns null when Java returns null.
		/// </summary>
		[Register ("sendToMirrorServer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetSendToMirrorServer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? SendToMirrorServer (string? p0, string? p1, string? p2)
		{
			IntPtr local_p0 = JNIEnv.NewString (p0);
			IntPtr local_p1 = JNIEnv.NewString (p1);
			IntPtr local_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendToMirrorServer.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", this, __args);
				// `TransferLocalRef` gives the returned reference to the list wrapper, so it is
				// not deleted in the `finally` block.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The three argument references are deleted in every case, even when Java throws,
				// so the local reference table does not fill up.
				JNIEnv.DeleteLocalRef (local_p0);
				JNIEnv.DeleteLocalRef (local_p1);
				JNIEnv.DeleteLocalRef (local_p2);
			}
		}

		/// <summary>
		/// Separate cache for the byte-array overload of `storeFileViaFtp`, keyed by its JNI
		/// signature.
		/// </summary>
		static Delegate? cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_Handler ()
		{
			if (cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ == null)
				cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_StoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_);
			return cb_storeFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the byte-array overload. The Java array is copied into a new
		/// managed `byte[]` before the managed method runs.
		/// </summary>
		static void n_StoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Device.ProfileToMirrorServer? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.StoreFileViaFtp (p0, p1, p2);
			// Copies the managed array back into the Java array after the call, so the Java caller
			// sees any change the managed override made. A null array is skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java `storeFileViaFtp` with a string, a byte array and a string. The array
		/// crosses JNI as a copy.
		/// </summary>
		[Register ("storeFileViaFtp", "(Ljava/lang/String;[BLjava/lang/String;)V", "GetStoreFileViaFtp_Ljava_lang_String_arrayBLjava_lang_String_Handler")]
		protected virtual unsafe void StoreFileViaFtp (string? p0, byte[]? p1, string? p2)
		{
			IntPtr local_p0 = JNIEnv.NewString (p0);
			// Copies the managed bytes into a new Java array. A null `p1` gives a null reference,
			// which is why the cleanup below checks `p1`.
			IntPtr local_p1 = JNIEnv.NewArray (p1);
			IntPtr local_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeFileViaFtp.(Ljava/lang/String;[BLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_p0);
				// Copies the Java array back into `p1` before freeing it, so any changes Java made
				// during the call show up in the managed array.
				if (p1 != null) {
					JNIEnv.CopyArray (local_p1, p1);
					JNIEnv.DeleteLocalRef (local_p1);
				}
				JNIEnv.DeleteLocalRef (local_p2);
				// Keeps `p1` reachable until the copy-back above has finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the stream overload. It is kept apart from the byte-array overload because the
		/// two differ only in JNI signature.
		/// </summary>
		static Delegate? cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetStoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_StoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_storeFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_;
		}

		static void n_StoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Device.ProfileToMirrorServer? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java `InputStream` as a managed `Stream` without taking its
			// reference.
			global::System.IO.Stream? p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.StoreFileViaFtp (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stream overload: the managed `Stream` is handed to Java as a `java.io.InputStream`, so
		/// the Java side reads the data from it during the call.
		/// </summary>
		[Register ("storeFileViaFtp", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)V", "GetStoreFileViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		protected virtual unsafe void StoreFileViaFtp (string? p0, string? p1, global::System.IO.Stream? p2)
		{
			IntPtr local_p0 = JNIEnv.NewString (p0);
			IntPtr local_p1 = JNIEnv.NewString (p1);
			// Builds a Java `InputStream` adapter around `p2` as a local reference, which is
			// deleted in the `finally` block.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeFileViaFtp.(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_p0);
				JNIEnv.DeleteLocalRef (local_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed stream alive until the Java call that reads through the
				// adapter has returned.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cache for the list overload, which takes a list of `FtpFileHolder` objects.
		/// </summary>
		static Delegate? cb_storeFilesViaFtp_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetStoreFilesViaFtp_Ljava_util_List_Handler ()
		{
			if (cb_storeFilesViaFtp_Ljava_util_List_ == null)
				cb_storeFilesViaFtp_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreFilesViaFtp_Ljava_util_List_);
			return cb_storeFilesViaFtp_Ljava_util_List_;
		}

		static void n_StoreFilesViaFtp_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.ProfileToMirrorServer? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.ProfileToMirrorServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as a managed list without copying the elements or
			// taking the reference.
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Comm.Internal.FtpFileHolder>? p0 = JavaList<global::Com.Zebra.Sdk.Comm.Internal.FtpFileHolder>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StoreFilesViaFtp (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a list of `FtpFileHolder` objects to Java's `storeFilesViaFtp` in a single call.
		/// </summary>
		[Register ("storeFilesViaFtp", "(Ljava/util/List;)V", "GetStoreFilesViaFtp_Ljava_util_List_Handler")]
		protected virtual unsafe void StoreFilesViaFtp (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Comm.Internal.FtpFileHolder>? p0)
		{
			// Converts the managed list to a Java `List` local reference. A null list gives a null
			// reference.
			IntPtr local_p0 = JavaList<global::Com.Zebra.Sdk.Comm.Internal.FtpFileHolder>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeFilesViaFtp.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Per-class table built from the JNI class name and the managed type. All method lookups
		/// in this class go through it, so the names must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/device/ProfileToMirrorServer", typeof (ProfileToMirrorServer));
	}

	/// <summary>
	/// <para>Factory for creating SmartcardReader objects in a version and transport safe manner.</para>
	/// </summary>
	/// <java-name>com/zebra/sdk/device/SmartcardReaderFactory</java-name>
	[Register ("com/zebra/sdk/device/SmartcardReaderFactory", DoNotGenerateAcw=true)]
	public class SmartcardReaderFactory : global::Java.Lang.Object {
		/// <summary>
		/// Same class-handle lookup as above, bound to this factory's own member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing Java objects. No public constructor is exposed, so readers are
		/// obtained through `Create`.
		/// </summary>
		protected SmartcardReaderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the static Java `create` method and returns the reader it builds for the given
		/// printer.
		/// </summary>
		[Register ("create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/device/SmartcardReader;", "")]
		public static unsafe global::Com.Zebra.Sdk.Device.ISmartcardReader Create (global::Com.Zebra.Sdk.Printer.IZebraPrinter p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null printer becomes a null JNI reference. Otherwise `p0` must be a
				// `Java.Lang.Object`, or the cast throws `InvalidCastException` before Java is
				// called.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/device/SmartcardReader;", __args);
				// Looks up or creates the managed wrapper for the returned Java object and gives
				// it the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.ISmartcardReader>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the printer wrapper alive while Java uses the handle taken from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Member table for the factory. Only its static method lookups are used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/device/SmartcardReaderFactory", typeof (SmartcardReaderFactory));
	}

	/// <summary>
	/// <para>This exception is thrown when the external printer code receives an unexpected argument. This can happen if the values passed to the code are invalid or if the code is unable to decipher the data it has received from the printer.</para>
	/// </summary>
	/// <java-name>com/zebra/sdk/device/ZebraIllegalArgumentException</java-name>
	[Register ("com/zebra/sdk/device/ZebraIllegalArgumentException", DoNotGenerateAcw=true)]
	public class ZebraIllegalArgumentException : global::Java.Lang.Exception {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime path for wrapping a Java exception object that already exists, such as one
		/// thrown in Java and surfaced in managed code.
		/// </summary>
		protected ZebraIllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java exception with the given message, following the same start/bind/finish
		/// order as the other string constructor.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ZebraIllegalArgumentException (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the base constructor already bound one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr local_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_p0);
			}
		}

		/// <summary>
		/// Member table for the exception class, used only by its constructor and the overrides
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/device/ZebraIllegalArgumentException", typeof (ZebraIllegalArgumentException));
	}
}
