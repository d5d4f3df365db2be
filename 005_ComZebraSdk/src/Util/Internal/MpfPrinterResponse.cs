/*
 * Wraps a Java object with three read-write values, Crc32, Filename and Size, each backed by a
 * Java getter and setter pair. Managed code reaches the Java accessors through InvokeVirtual calls
 * on the shared _members cache. Because the properties are virtual, a managed subclass can
 * override them. In that case the Register attributes name handler methods that build cached
 * delegates, and Java calls those delegates. Each delegate finds the managed peer from its handle
 * and runs the managed property, so Java sees the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MpfPrinterResponse']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/MpfPrinterResponse", DoNotGenerateAcw=true)]
	public class MpfPrinterResponse : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, from _members.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without creating a new one.
		/// </summary>
		protected MpfPrinterResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MpfPrinterResponse']/constructor[@name='MpfPrinterResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MpfPrinterResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object was made first and this wrapper already holds
			// its handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object, binds it to this wrapper, then runs the Java constructor,
			// so that callbacks during construction can find this peer.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/MpfPrinterResponse", typeof (MpfPrinterResponse));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MpfPrinterResponse']/method[@name='getCrc32' and count(parameter)=0]"
		public virtual unsafe long Crc32 {
			// The third argument names the handler method that supplies the native callback when a
			// managed subclass overrides this getter.
			[global::Android.Runtime.Register ("getCrc32", "()J", "GetGetCrc32Handler")]
			get {
				const string __id = "getCrc32.()J";
				try {
					// For a plain instance this runs the Java getter, and the 64-bit signed long
					// comes back unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCrc32", "(J)V", "GetSetCrc32_JHandler")]
			set {
				const string __id = "setCrc32.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed as a JNI long with no range check, so any 64-bit value
				// reaches the Java setter.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached callback delegate, built on the first request and reused for every later one.
		/// </summary>
		static Delegate cb_getCrc32;
#pragma warning disable 0169
		static Delegate GetGetCrc32Handler ()
		{
			if (cb_getCrc32 == null)
				cb_getCrc32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCrc32);
			return cb_getCrc32;
		}

		/// <summary>
		/// Called from Java when getCrc32 runs on an object of a managed subclass; it finds the
		/// managed peer without taking ownership of the reference, and reading Crc32 then
		/// dispatches to the override.
		/// </summary>
		static long n_GetCrc32 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Crc32;
		}
#pragma warning restore 0169

		static Delegate cb_setCrc32_J;
#pragma warning disable 0169
		static Delegate GetSetCrc32_JHandler ()
		{
			if (cb_setCrc32_J == null)
				cb_setCrc32_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCrc32_J);
			return cb_setCrc32_J;
		}

		/// <summary>
		/// Same pattern for the setter: Java's long arrives as p0 and is assigned through the
		/// virtual property.
		/// </summary>
		static void n_SetCrc32_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Crc32 = p0;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MpfPrinterResponse']/method[@name='getFilename' and count(parameter)=0]"
		public virtual unsafe string Filename {
			[global::Android.Runtime.Register ("getFilename", "()Ljava/lang/String;", "GetGetFilenameHandler")]
			get {
				const string __id = "getFilename.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java string is copied into a managed string and its local reference
					// released; a null Java string comes back as null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFilename", "(Ljava/lang/String;)V", "GetSetFilename_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFilename.(Ljava/lang/String;)V";
				// The Java string is made before the call and deleted in the finally, so no local
				// reference outlives the setter even if Java throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
		static Delegate cb_getFilename;
#pragma warning disable 0169
		static Delegate GetGetFilenameHandler ()
		{
			if (cb_getFilename == null)
				cb_getFilename = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilename);
			return cb_getFilename;
		}

		static IntPtr n_GetFilename (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects an object reference back, so the managed string is turned into a new
			// Java string that is handed to the Java caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Filename);
		}
#pragma warning restore 0169

		static Delegate cb_setFilename_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFilename_Ljava_lang_String_Handler ()
		{
			if (cb_setFilename_Ljava_lang_String_ == null)
				cb_setFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilename_Ljava_lang_String_);
			return cb_setFilename_Ljava_lang_String_;
		}

		static void n_SetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the string argument belongs to the Java caller; it is
			// only read here, not freed.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Filename = p0;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MpfPrinterResponse']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe long Size {
			[global::Android.Runtime.Register ("getSize", "()J", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()J";
				try {
					// Same virtual dispatch as Crc32; the Java long is returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSize", "(J)V", "GetSetSize_JHandler")]
			set {
				const string __id = "setSize.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Same callback shape as n_GetCrc32: it returns the managed Size, including any override,
		/// to Java.
		/// </summary>
		static long n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static Delegate cb_setSize_J;
#pragma warning disable 0169
		static Delegate GetSetSize_JHandler ()
		{
			if (cb_setSize_J == null)
				cb_setSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSize_J);
			return cb_setSize_J;
		}

		static void n_SetSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Assigns Java's long through the virtual Size property, so a managed override of the
			// setter runs.
			global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.MpfPrinterResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Size = p0;
		}
#pragma warning restore 0169
	}
}
