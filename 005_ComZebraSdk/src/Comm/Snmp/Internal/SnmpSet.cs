/*
 * Wraps a Java SNMP set-request object. Its constructors take a string and, optionally, an
 * SnmpPreferences carrying community names, retries and timeouts. The class derives from SnmpV1
 * and implements the Java Observer interface. Init forwards a string and any Java object to the
 * Java init method, and its n_ callback lets Java reach a managed override of Init. All Java calls
 * go through the static _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Comm.Snmp.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpSet", DoNotGenerateAcw=true)]
	public class SnmpSet : global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1, global::Java.Util.IObserver {
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime uses it when a Java SnmpSet reaches managed
		/// code.
		/// </summary>
		protected SnmpSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SnmpSet (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a subclass activation has already set the handle, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Local string reference for p0, freed in finally after the Java constructor runs or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", "")]
		public unsafe SnmpSet (string p0, global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null preferences object goes to Java as null. p1 is kept alive through the
				// call because only its handle is passed.
				__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/zebra/sdk/comm/snmp/internal/SnmpPreferences;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for Java's init callback, made once on first request and reused.
		/// </summary>
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_init_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Init_Ljava_lang_String_Ljava_lang_Object_);
			return cb_init_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_Init_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 may be any Java object, so it is wrapped as the base Java.Lang.Object type rather
			// than a specific binding.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetInit_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Init (string p0, global::Java.Lang.Object p1)
		{
			const string __id = "init.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// For a managed subclass this call is made non-virtually, so base.Init from an
				// override reaches the Java method instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Links the Java class name to SnmpSet for the Init lookup and the class_ref handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/SnmpSet", typeof (SnmpSet));
	}
}
