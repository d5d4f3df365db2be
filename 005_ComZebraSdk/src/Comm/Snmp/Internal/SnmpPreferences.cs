/*
 * Wraps a Java SNMP settings object so managed code can read and change the community names used
 * for get and set requests, and read the retry count and the get and set timeouts. Every
 * constructor and property goes to Java through the static _members table. That table looks up
 * Java methods by a name plus JNI signature string. Each bound Java method also has a static n_
 * callback and a cached delegate. When Java calls that method on a managed subclass, the delegate
 * routes the call back into the subclass's overriding property.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Zebra.Sdk.Comm.Snmp.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpPreferences", DoNotGenerateAcw=true)]
	public class SnmpPreferences : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, read from the _members table declared at the end of the class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's own member table, so instance calls resolve
		/// against this Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected SnmpPreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SnmpPreferences () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass activated from Java may already have a handle, in which case no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object, choosing the class from GetType() so
			// a managed subclass gets its own Java counterpart. The handle is set before
			// FinishCreateInstance runs the Java constructor, so any callback made from that
			// constructor already finds this managed instance.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionAttributes;)V", "")]
		public unsafe SnmpPreferences (global::Com.Zebra.Sdk.Comm.Internal.ConnectionAttributes p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionAttributes;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionAttributes;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has finished, because only its raw handle
				// was passed and the wrapper could otherwise be collected mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SnmpPreferences (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a Java local reference for each string, and a null string gives a
			// null reference. Both are deleted in the finally block even if the Java constructor
			// throws, since local references are a limited resource.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getCommunityNameGet callback; the handler below builds it
		/// on first request and reuses it after that.
		/// </summary>
		static Delegate cb_getCommunityNameGet;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CommunityNameGet getter, so the runtime asks this
		/// method for the delegate when it binds Java's getCommunityNameGet to a managed subclass.
		/// </summary>
		static Delegate GetGetCommunityNameGetHandler ()
		{
			if (cb_getCommunityNameGet == null)
				cb_getCommunityNameGet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommunityNameGet);
			return cb_getCommunityNameGet;
		}

		static IntPtr n_GetCommunityNameGet (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object without taking over its reference. It
			// then reads the property, which may be a subclass override, and hands Java a new
			// string reference as the return value.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CommunityNameGet);
		}
#pragma warning restore 0169

		static Delegate cb_setCommunityNameGet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCommunityNameGet_Ljava_lang_String_Handler ()
		{
			if (cb_setCommunityNameGet_Ljava_lang_String_ == null)
				cb_setCommunityNameGet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCommunityNameGet_Ljava_lang_String_);
			return cb_setCommunityNameGet_Ljava_lang_String_;
		}

		static void n_SetCommunityNameGet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference belongs to the Java caller and must not
			// be deleted here.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CommunityNameGet = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string CommunityNameGet {
			[global::Android.Runtime.Register ("getCommunityNameGet", "()Ljava/lang/String;", "GetGetCommunityNameGetHandler")]
			get {
				const string __id = "getCommunityNameGet.()Ljava/lang/String;";
				// The Java call returns a local reference, and TransferLocalRef lets GetString
				// read it into a managed string and then delete it. InvokeVirtual compares this
				// object's runtime type with the type _members was built for. For a managed
				// subclass it calls non-virtually, so an override that calls base does not loop
				// back into itself.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCommunityNameGet", "(Ljava/lang/String;)V", "GetSetCommunityNameGet_Ljava_lang_String_Handler")]
			set {
				// The local string reference is deleted in the finally block after the Java setter
				// returns, whether or not it throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					const string __id = "setCommunityNameGet.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same callback pattern as CommunityNameGet, here for the community name used by set
		/// requests.
		/// </summary>
		static Delegate cb_getCommunityNameSet;
#pragma warning disable 0169
		static Delegate GetGetCommunityNameSetHandler ()
		{
			if (cb_getCommunityNameSet == null)
				cb_getCommunityNameSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommunityNameSet);
			return cb_getCommunityNameSet;
		}

		static IntPtr n_GetCommunityNameSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CommunityNameSet);
		}
#pragma warning restore 0169

		static Delegate cb_setCommunityNameSet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCommunityNameSet_Ljava_lang_String_Handler ()
		{
			if (cb_setCommunityNameSet_Ljava_lang_String_ == null)
				cb_setCommunityNameSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCommunityNameSet_Ljava_lang_String_);
			return cb_setCommunityNameSet_Ljava_lang_String_;
		}

		static void n_SetCommunityNameSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CommunityNameSet = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string CommunityNameSet {
			[global::Android.Runtime.Register ("getCommunityNameSet", "()Ljava/lang/String;", "GetGetCommunityNameSetHandler")]
			get {
				const string __id = "getCommunityNameSet.()Ljava/lang/String;";
				// Same transfer of the returned local reference as the get-request community name.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCommunityNameSet", "(Ljava/lang/String;)V", "GetSetCommunityNameSet_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					const string __id = "setCommunityNameSet.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Only getters are bound for the retry count and both timeouts, so these values can be
		/// read but not changed through this class.
		/// </summary>
		static Delegate cb_getMaxRetries;
#pragma warning disable 0169
		static Delegate GetGetMaxRetriesHandler ()
		{
			if (cb_getMaxRetries == null)
				cb_getMaxRetries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxRetries);
			return cb_getMaxRetries;
		}

		static int n_GetMaxRetries (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxRetries;
		}
#pragma warning restore 0169

		public virtual unsafe int MaxRetries {
			[global::Android.Runtime.Register ("getMaxRetries", "()I", "GetGetMaxRetriesHandler")]
			get {
				const string __id = "getMaxRetries.()I";
				// Int results come back as plain values, so unlike the string getters there is no
				// reference to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTimeoutGet;
#pragma warning disable 0169
		static Delegate GetGetTimeoutGetHandler ()
		{
			if (cb_getTimeoutGet == null)
				cb_getTimeoutGet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeoutGet);
			return cb_getTimeoutGet;
		}

		static int n_GetTimeoutGet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutGet;
		}
#pragma warning restore 0169

		public virtual unsafe int TimeoutGet {
			[global::Android.Runtime.Register ("getTimeoutGet", "()I", "GetGetTimeoutGetHandler")]
			get {
				const string __id = "getTimeoutGet.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTimeoutSet;
#pragma warning disable 0169
		static Delegate GetGetTimeoutSetHandler ()
		{
			if (cb_getTimeoutSet == null)
				cb_getTimeoutSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeoutSet);
			return cb_getTimeoutSet;
		}

		static int n_GetTimeoutSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutSet;
		}
#pragma warning restore 0169

		public virtual unsafe int TimeoutSet {
			[global::Android.Runtime.Register ("getTimeoutSet", "()I", "GetGetTimeoutSetHandler")]
			get {
				const string __id = "getTimeoutSet.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every __id string above is looked up
		/// here as name.signature, and method IDs are resolved on first use and then cached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/SnmpPreferences", typeof (SnmpPreferences));
	}
}
