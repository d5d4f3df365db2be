/*
 * Lets managed code drive a Java printing helper that is built around a Link-OS printer object.
 * Constructing the class creates the Java peer. Each PrintStoredFormatWithVarGraphics overload
 * turns its string and map arguments into temporary JNI references, calls the Java overload with
 * the matching signature, then deletes those references. Calls can also come from Java: for each
 * overload the runtime asks a Get...Handler method for a cached delegate, whose n_ method turns
 * raw JNI handles back into managed objects and calls the virtual method, so a managed override
 * runs. All class and method lookups go through the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {
	/// <summary>
	/// The attribute ties this type to the Java class by its JNI name; DoNotGenerateAcw stops the
	/// build from emitting a Java wrapper class for it, since the named Java class is expected to
	/// exist already.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl", DoNotGenerateAcw=true)]
	public class FormatUtilLinkOsImpl : global::Java.Lang.Object, IFormatUtilLinkOs {
		/// <summary>
		/// Each of these four fields caches the delegate for one Java overload; it stays null until
		/// the matching handler getter first builds it, and later requests reuse the same delegate.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Hides the base member with new so that this type returns its own Java class handle,
		/// which _members resolves from the JNI name passed to it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so every field,
		/// constructor and method lookup resolves against the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding sits at, so that a managed subclass can be told apart from this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists; transfer
		/// decides whether the wrapper takes ownership of javaReference or leaves it to the caller.
		/// </summary>
		protected FormatUtilLinkOsImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", "")]
		public unsafe FormatUtilLinkOsImpl (IZebraPrinterLinkOs p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is activating a managed peer for a Java
			// object created first, so no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null printer is passed as a null Java reference. A non-null p0 must be a
				// Java.Lang.Object at runtime, or the cast throws InvalidCastException before any
				// Java call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() rather than this class means a managed subclass gets an
				// instance of its own Java peer class allocated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", GetType (), __args);
				// TransferLocalRef hands the returned local reference to this wrapper, so it is
				// not deleted here. The handle has to be set before FinishCreateInstance runs the
				// Java constructor on it.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", this, __args);
			} finally {
				// Keeps p0 from being collected, and its Java reference from being released, until
				// the constructor call has finished using its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Register attribute on the first overload names this getter. The runtime calls it
		/// when it binds the Java method to managed code, and it builds the delegate around the n_
		/// method only on the first call.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer finds the managed peer for the incoming Java this without taking
			// ownership of a reference the Java caller still owns.
			global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java map is wrapped rather than copied into a new dictionary, and the reference
			// stays with the Java caller.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass that overrides this overload receives
			// calls made from Java.
			__this.PrintStoredFormatWithVarGraphics (p0, p1);
		}

		[global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			// Both arguments become JNI local references that exist only for this call. They are
			// released in the finally block even when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The signature string must match the Register attribute exactly, or the method
				// lookup fails at call time. For a managed subclass the call goes non-virtually to
				// this Java class's code, so an override that calls base does not loop back into
				// itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				// Deleting only after the call returns keeps the arguments valid while Java reads
				// them, and frees slots in the thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Holds the managed dictionary until Java has finished with the map that was built
				// from it.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Same bridging as the two-argument version, with an extra trailing string converted from
		/// its JNI handle.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			// The trailing string gets its own local reference, created after the map and deleted
			// with the other two.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Here the first map holds images keyed by Java Integer and the second holds strings,
			// and both are wrapped without taking ownership.
			global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two separate Java maps are built here, one for images and one for strings. Their
			// order in __args must follow the Java signature, with the image map first.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Both dictionaries are kept alive, since each Java map built from them may still
				// point back to them until the call ends.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the broadest overload, taking a string, an image map, a string map and a
		/// trailing string, and its Register signature has four parameters to match.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
		}

		[global::Android.Runtime.Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			// The fourth argument is a string. Its reference is added last and deleted with the
			// rest after the Java call returns.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("printStoredFormatWithVarGraphics.(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Only the two maps are kept alive, because the strings have been handed to Java
				// as new Java string objects.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// This table is built once for the class. The Java class name here must match the Register
		/// attribute, since class_ref, the thresholds, the constructor and every method call
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl", typeof (FormatUtilLinkOsImpl));
	}
}
