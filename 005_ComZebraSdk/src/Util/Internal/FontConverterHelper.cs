/*
 * Exposes Java static helpers that measure an input stream, build a font header from either a
 * stream or a long plus a string and a char, and write a font from one stream to another as a
 * printer font. Each method packs its arguments into a stack array of JNI values. Managed streams
 * become Java stream adapters, and strings become new Java strings. The method then calls the Java
 * static method by its name and signature through the shared _members cache. Every local reference
 * it made is freed in a finally block. Managed streams are kept alive until the Java call returns,
 * because Java reads or writes them through the adapters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/FontConverterHelper", DoNotGenerateAcw=true)]
	public class FontConverterHelper : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, resolved through _members; ThresholdClass below
		/// returns the same handle.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base look up this class's fields and methods through its own
		/// member cache rather than the base's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// wrapper binds, so calls made on a managed subclass instance can be dispatched against
		/// this class's Java methods.
		/// </summary>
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
		/// Wraps a Java object that already exists, without creating a new one; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected FontConverterHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']/constructor[@name='FontConverterHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FontConverterHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is being built for a Java object
			// that was created first, so a second Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object, SetHandle binds it to this wrapper and
			// takes over the local reference, and only then does FinishCreateInstance run the Java
			// constructor, so a callback during construction can already find this managed peer.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static per-class cache of the JNI class and method IDs, looked up by strings of the form
		/// name.signature; every call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/FontConverterHelper", typeof (FontConverterHelper));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']/method[@name='calculateStreamSize' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("calculateStreamSize", "(Ljava/io/InputStream;)J", "")]
		public static unsafe long CalculateStreamSize (global::System.IO.Stream p0)
		{
			// Java's InputStream parameter receives a local reference to an adapter over p0; a
			// null stream becomes a null Java argument.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			try {
				// The Java long is returned unchanged; any reading the Java side does advances p0
				// through the adapter.
				var __rm = _members.StaticMethods.InvokeInt64Method ("calculateStreamSize.(Ljava/io/InputStream;)J", __args);
				return __rm;
			} finally {
				// The adapter's local reference is freed even when the call throws, and KeepAlive
				// keeps p0 from being collected before Java has finished with it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']/method[@name='getFontHeader' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("getFontHeader", "(Ljava/io/InputStream;Ljava/lang/String;C)Ljava/io/InputStream;", "")]
		public static unsafe global::System.IO.Stream GetFontHeader (global::System.IO.Stream p0, string p1, char p2)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (p1);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
			// The char crosses as a single UTF-16 code unit, which is the JNI char type.
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFontHeader.(Ljava/io/InputStream;Ljava/lang/String;C)Ljava/io/InputStream;", __args);
				// The returned Java InputStream is wrapped as a managed Stream that takes
				// ownership of the local reference, so the caller reads it like any other Stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']/method[@name='getFontHeader' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='char']]"
		[global::Android.Runtime.Register ("getFontHeader", "(JLjava/lang/String;C)Ljava/io/InputStream;", "")]
		public static unsafe global::System.IO.Stream GetFontHeader (long p0, string p1, char p2)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Here the first value is a plain 64-bit number rather than a stream, so C# picks this
			// overload for an integer argument, and only the string reference needs freeing.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (p1);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFontHeader.(JLjava/lang/String;C)Ljava/io/InputStream;", __args);
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']/method[@name='saveFontAsPrinterFont' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("saveFontAsPrinterFont", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SaveFontAsPrinterFont (global::System.IO.Stream p0, global::System.IO.Stream p1, string p2, string p3)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			IntPtr native_p0 = (p0 == null) ? IntPtr.Zero : global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			// The output stream is wrapped the other way round: bytes that Java writes go through
			// the adapter into p1.
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
			IntPtr native_p2 = (p2 == null) ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (p2);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
			IntPtr native_p3 = (p3 == null) ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (p3);
			__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
			try {
				_members.StaticMethods.InvokeVoidMethod ("saveFontAsPrinterFont.(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// All four references are freed in order even if the Java call throws, and both
				// streams stay reachable until then.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
