/*
 * Binds the Java CPCL file utility, which is built from a printer connection and reports file
 * names and stored-object properties. Calls run in two directions. Managed callers reach the Java
 * methods through the public overrides. When a managed subclass overrides those methods, Java
 * reaches that code through the n_ callbacks, and the Get…Handler methods named in the Register
 * attributes create each callback delegate on first request and cache it. In both directions,
 * string arrays and lists are converted at the boundary, and array arguments are copied back after
 * the call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Zebra.Sdk.Comm;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilCpcl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FileUtilCpcl", DoNotGenerateAcw=true)]
	public class FileUtilCpcl : global::Com.Zebra.Sdk.Printer.Internal.FileUtilA
	{
		/// <summary>
		/// Returns the JNI class handle of the Java class in _members, so other bindings can refer
		/// to this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used when the runtime wraps a Java object that already exists, instead of creating a new
		/// one.
		/// </summary>
		protected FileUtilCpcl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These cached callback delegates start as null and are each filled by their Get…Handler
		/// method on first use.
		/// </summary>
		static Delegate cb_retrieveFileNames;
		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
		static Delegate cb_retrieveObjectsProperties;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FileUtilCpcl']/constructor[@name='FileUtilCpcl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe FileUtilCpcl (global::Com.Zebra.Sdk.Comm.IConnection p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, for example when the object was created from the
			// Java side, the constructor stops here so it never creates a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is passed to Java as a null reference. A non-null p0 must be a
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() lets a managed subclass create an instance of its own Java counterpart
				// class, not just of FileUtilCpcl. SetHandle must run before FinishCreateInstance,
				// which needs this object's handle to run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", this, __args);
			} finally {
				// Keeps p0, and so its Java handle, alive until the Java constructor has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides RetrieveFileNames. It looks up the
		/// managed object from the Java reference, calls the override and returns its result as a
		/// new Java array.
		/// </summary>
		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilCpcl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.RetrieveFileNames ());
		}

		[global::Android.Runtime.Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public override unsafe string[] RetrieveFileNames ()
		{
			// InvokeVirtualObjectMethod calls the Java implementation directly when this is a
			// managed subclass. That way a base call from an override does not loop back into the
			// override.
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveFileNames.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilCpcl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java array without taking ownership of it, because the
			// reference belongs to the Java caller.
			string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			// Copies the override's element changes back into the caller's Java array, so both
			// sides end with the same contents.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public override unsafe string[] RetrieveFileNames (string[] p0)
		{
			// Same round trip as in the invoker: the array is copied to Java, the call is made,
			// and the contents are copied back into p0. The finally block then releases the
			// temporary Java array even if the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveFileNames.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilCpcl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list returned by the override into a Java list reference for
			// the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
		}

		[global::Android.Runtime.Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			// Wraps the Java list returned by the call as a managed IList, and the wrapper takes
			// over the local reference.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("retrieveObjectsProperties.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/FileUtilCpcl", typeof (FileUtilCpcl));
	}
}
