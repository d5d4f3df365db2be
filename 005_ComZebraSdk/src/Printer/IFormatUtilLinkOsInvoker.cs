/*
 * Forwards requests to print a label template that is already stored on the printer. The calls go
 * through JNI to a Java object that implements the registered FormatUtilLinkOs type. Each public
 * PrintStoredFormatWithVarGraphics overload looks up its Java method ID on first use and converts
 * its arguments to JNI local references. It then makes a void call and releases those references.
 * Each static n_ method does the reverse: it turns raw JNI handles into managed values and
 * forwards them to the matching interface method. Each handler getter lazily builds and caches the
 * delegate that wraps that n_ method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {

	/// <summary>
	/// Managed peer for a Java object of the registered interface type. DoNotGenerateAcw means no
	/// Java callable wrapper is produced for this class, so it only wraps objects created on the
	/// Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FormatUtilLinkOs", DoNotGenerateAcw=true)]
	internal class IFormatUtilLinkOsInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs {
		/// <summary>
		/// Shared by all instances and keyed by the Java type name. It supplies both JniPeerMembers
		/// and the declared-type class handle behind java_class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/printer/FormatUtilLinkOs", typeof (IFormatUtilLinkOsInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of this particular Java object, not the
		/// declared interface. Method IDs are resolved against it, and Dispose releases it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the declared interface class, used only by Validate for the instance-of check.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Gives the runtime the per-instance concrete class rather than the shared declared
			// type.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle, reusing an existing one or creating one. The
		/// transfer argument says whether ownership of the handle passes to the peer.
		/// </summary>
		public static global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor takes the handle. A
		/// handle of another type therefore fails with InvalidCastException naming both types, and
		/// no peer is built for it. A valid handle is returned unchanged.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FormatUtilLinkOs"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference at most once. Zeroing the field makes a repeated Dispose
		/// skip the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Local references are valid only in the current JNI frame. The object's class is
		/// therefore promoted to a global reference for the peer's lifetime, and the temporary
		/// local reference is deleted at once.
		/// </summary>
		public IFormatUtilLinkOsInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by every instance. It stays null until its getter
		/// first runs.
		/// </summary>
		static Delegate? cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Creates the wrapper around n_PrintStoredFormatWithVarGraphics for the string-and-map
		/// signature on the first call. Later calls return that same cached delegate.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ is null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Receives raw handles for the Java receiver, a string and a java.util.Map. It converts
		/// them with DoNotTransfer, so the calling JNI frame keeps ownership, and then calls the
		/// two-argument overload on the managed object.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintStoredFormatWithVarGraphics (p0, p1);
		}

		/// <summary>
		/// For example, a call with a template name and {1: "Name"} passes the name as a new Java
		/// string and the dictionary as a Java Map keyed by Integer, then invokes the Java method
		/// of the same name.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			// The ID is cached in an instance field because it is resolved against this instance's
			// class_ref. A zero value means it has not been looked up yet.
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			// The argument slots must follow the order of the JNI signature string exactly. Here
			// that is the string first, then the Map.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_, __args);
			// Each converted argument is a new local reference. Deleting them right after the call
			// keeps repeated calls made from managed code from filling the JNI local reference
			// table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// Per-instance method ID for the (String, Map) signature.
		/// </summary>
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;

		/// <summary>
		/// Cached delegate for the overload with a trailing string argument.
		/// </summary>
		static Delegate? cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ is null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the two-argument entry point, with a third string handle read the
		/// same way as the first.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		/// <summary>
		/// Overload with an extra trailing string, passed to Java unchanged. It produces three
		/// local references, built in signature order and all freed after the call.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		/// <summary>
		/// Per-instance method ID for the (String, Map, String) signature.
		/// </summary>
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the overload that takes two maps.
		/// </summary>
		static Delegate? cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ is null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// The first map holds IZebraImageI values and the second holds strings, both keyed by
		/// Integer. Each is converted with its own JavaDictionary type.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		/// <summary>
		/// The image map comes before the text map, matching the (String, Map, Map) signature.
		/// Swapping the dictionaries would not be caught at compile time if both had string values,
		/// but here their value types differ.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
		{
			// A separate ID is needed because JNI identifies overloads by their full signature,
			// not by the shared method name.
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		/// <summary>
		/// Per-instance method ID for the (String, Map, Map) signature.
		/// </summary>
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;

		/// <summary>
		/// Cached delegate for the four-argument overload.
		/// </summary>
		static Delegate? cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ is null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string, image map, text map and trailing string handles in that order
		/// before forwarding to the four-argument overload.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
		}

		/// <summary>
		/// Combines the image map, the text map and a trailing string. It creates four local
		/// references, which are placed in signature order and each deleted after the void call
		/// returns.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Four slots here, one per Java parameter. The count must match the signature or the
			// call reads past the array.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}
		/// <summary>
		/// Per-instance method ID for the (String, Map, Map, String) signature.
		/// </summary>
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
	}
}
