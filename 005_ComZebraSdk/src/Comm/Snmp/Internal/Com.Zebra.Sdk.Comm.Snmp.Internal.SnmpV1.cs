/*
 * Exposes an abstract Java SNMP class and a concrete invoker to .NET by sending every field
 * access, constructor and method through JNI to the Java object held in Handle. Each member finds
 * its Java field or method in the shared _members table by a "name.signature" string, places its
 * arguments in a stack buffer and converts the result back to a managed type. Methods whose
 * Register attribute names a handler get a matching n_ callback, so that a Java call on a managed
 * subclass reaches the managed override. When Java returns an SnmpV1 whose class has no managed
 * type, SnmpV1Invoker wraps it, because SnmpV1 is abstract.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Snmp.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpV1", DoNotGenerateAcw=true)]
	public abstract class SnmpV1 : global::Java.Lang.Object, global::Java.Util.IObserver {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/field[@name='default_retry_interval']"
		[Register ("default_retry_interval")]
		public static global::System.Collections.Generic.IList<int> DefaultRetryInterval {
			get {
				// Each read fetches the Java static field again. ".[I" is its JNI type, an int
				// array. TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it, so the reference is not leaked.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.StaticFields.GetObjectValue ("default_retry_interval.[I").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/field[@name='maxRetries']"
		[Register ("maxRetries")]
		protected int MaxRetries {
			get {
				// Reads the Java int field of this object under the key "maxRetries.I". The getter
				// and setter both go straight to Java, so no value is cached on the managed side.
				return _members.InstanceFields.GetInt32Value ("maxRetries.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("maxRetries.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/field[@name='port']"
		[Register ("port")]
		public static int Port {
			get {
				// Port is a static Java field, so setting it changes the value for every instance
				// of the Java class, not only this one.
				return _members.StaticFields.GetInt32Value ("port.I");
			}
			set {
				_members.StaticFields.SetValue ("port.I", value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='getReturnOid' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object ReturnOid {
			[Register ("getReturnOid", "()Ljava/lang/Object;", "GetGetReturnOidHandler")]
			get {
				// Calls getReturnOid virtually, so a Java subclass override answers. GetObject
				// takes over the returned local reference, and a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReturnOid.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='getReturnValue' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object ReturnValue {
			[Register ("getReturnValue", "()Ljava/lang/Object;", "GetGetReturnValueHandler")]
			get {
				// Works the same way as ReturnOid, but for getReturnValue. Every read is a new JNI
				// call, and nothing is cached.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReturnValue.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/constructor[@name='SnmpV1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SnmpV1 (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java
			// constructed a managed subclass itself. In that case the constructor returns early so
			// a second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference that must be freed. The finally block
			// deletes it whether or not construction throws, so repeated construction does not
			// fill the local reference table.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passes GetType() so that a managed subclass is created as its own Java type, not
				// as plain SnmpV1. SetHandle ties the new reference to this peer before
				// FinishCreateInstance completes the (String) constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/constructor[@name='SnmpV1' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe SnmpV1 (string p0, string p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return has the same purpose as in the one-argument constructor: it avoids
			// a second Java object when the handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// The three slots must follow the "(Ljava/lang/String;Ljava/lang/String;I)V"
				// signature: two string references, then the int by value. Any other order would
				// pass the wrong arguments to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// Both string references are freed even if the Java constructor throws. The int
				// needs no cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate for the getReturnOid callback. It is created once and kept in this
		/// static field so it stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_getReturnOid;
#pragma warning disable 0169
		static Delegate GetGetReturnOidHandler ()
		{
			if (cb_getReturnOid == null)
				cb_getReturnOid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReturnOid);
			return cb_getReturnOid;
		}

		/// <summary>
		/// Runs when Java calls getReturnOid on an object backed by a managed subclass. It finds
		/// the managed peer without taking the caller's reference and reads the virtual property so
		/// an override runs. It then returns a new local reference, which Java owns.
		/// </summary>
		static IntPtr n_GetReturnOid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReturnOid);
		}
#pragma warning restore 0169

		static Delegate cb_getReturnValue;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for getReturnValue, following the same pattern as
		/// the getReturnOid handler.
		/// </summary>
		static Delegate GetGetReturnValueHandler ()
		{
			if (cb_getReturnValue == null)
				cb_getReturnValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReturnValue);
			return cb_getReturnValue;
		}

		/// <summary>
		/// Runs when Java calls getReturnValue on a managed-backed object. The result is handed
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetReturnValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReturnValue);
		}
#pragma warning restore 0169

		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that routes Java destroy calls into managed code. It is created on
		/// first request.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// A Java call to destroy on a managed-backed object lands here and runs the virtual
		/// Destroy, so a managed override takes the place of the Java one.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// When this object is a managed subclass, _members makes this call nonvirtually. An
			// override that calls base then reaches the Java code instead of recursing into
			// itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='formTimeOut' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("formTimeOut", "(II)[I", "")]
		public static unsafe int[] FormTimeOut (int p0, int p1)
		{
			// Both ints are passed by value in the order of the "(II)[I" signature. No references
			// are created, so no finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("formTimeOut.(II)[I", __args);
			// GetArray copies the returned Java int array into a new managed array and frees the
			// local reference. Writing to the result therefore leaves the Java array unchanged.
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='isWellFormedOid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isWellFormedOid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsWellFormedOid (string p0)
		{
			// The OID string crosses to Java as a local reference that is freed in finally. The
			// boolean result comes straight from the static Java method, with no object to wrap.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeBooleanMethod ("isWellFormedOid.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_sendRequest;
#pragma warning disable 0169
		static Delegate GetSendRequestHandler ()
		{
			// Caches the delegate for sendRequest on first request, so the same delegate is always
			// given to the runtime.
			if (cb_sendRequest == null)
				cb_sendRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendRequest);
			return cb_sendRequest;
		}

		static void n_SendRequest (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls sendRequest on a managed-backed object. It forwards to the
			// virtual SendRequest so an override runs.
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='sendRequest' and count(parameter)=0]"
		[Register ("sendRequest", "()V", "GetSendRequestHandler")]
		public virtual unsafe void SendRequest ()
		{
			// sendRequest takes no arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendRequest.()V", this, null);
		}

		static Delegate cb_setPduInFlight_Z;
#pragma warning disable 0169
		static Delegate GetSetPduInFlight_ZHandler ()
		{
			// Caches the delegate for setPduInFlight. The _Z suffix matches the method's single
			// boolean parameter.
			if (cb_setPduInFlight_Z == null)
				cb_setPduInFlight_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPduInFlight_Z);
			return cb_setPduInFlight_Z;
		}

		static void n_SetPduInFlight_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The JNI boolean arrives as a bool and goes directly to the virtual SetPduInFlight.
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPduInFlight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='setPduInFlight' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPduInFlight", "(Z)V", "GetSetPduInFlight_ZHandler")]
		public virtual unsafe void SetPduInFlight (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed by value, so there is no reference to free afterwards.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPduInFlight.(Z)V", this, __args);
		}

		static Delegate cb_setupSnmpContext_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetupSnmpContext_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for setupSnmpContext, following the same lazy pattern as the
			// other handlers.
			if (cb_setupSnmpContext_Ljava_lang_String_ == null)
				cb_setupSnmpContext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetupSnmpContext_Ljava_lang_String_);
			return cb_setupSnmpContext_Ljava_lang_String_;
		}

		static void n_SetupSnmpContext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses DoNotTransfer because the string reference belongs to the Java caller. It is
			// copied into a .NET string and not freed here.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetupSnmpContext (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='setupSnmpContext' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setupSnmpContext", "(Ljava/lang/String;)V", "GetSetupSnmpContext_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetupSnmpContext (string p0)
		{
			// The method is protected, so only subclasses reach it. As elsewhere, its string
			// argument is freed in finally even if the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setupSnmpContext.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			// Caches the delegate for update(Observable, Object), which this class implements as a
			// Java Observer.
			if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ == null)
				cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Update_Ljava_util_Observable_Ljava_lang_Object_);
			return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
		}

		static void n_Update_Ljava_util_Observable_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Snmp.Internal.SnmpV1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without taking ownership, because Java still holds those
			// references.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Observable> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
		[Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
		public virtual unsafe void Update (global::Java.Util.Observable p0, global::Java.Lang.Object p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent to Java as a null reference. Otherwise the Handle of its
				// wrapper is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Ljava/util/Observable;Ljava/lang/Object;)V", this, __args);
			} finally {
				// KeepAlive keeps both managed wrappers, and so their handles, from being
				// collected until the JNI call has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Hides the base member so that code naming this type gets the JNI class reference of the
		/// Java SnmpV1 class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A per-class table tied to the Java class name. It resolves and caches class, field and
		/// method IDs from the "name.signature" strings used above. Those strings must match the
		/// Java class exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/SnmpV1", typeof (SnmpV1));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Tells the Java.Lang.Object base which member table to use for this type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Names the Java class at which calls stop being virtual, so that a managed subclass's
			// base calls reach this Java class's code.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass. It is compared with the runtime type to
			// decide between virtual and nonvirtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected SnmpV1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
	}
}

namespace Com.Zebra.Sdk.Comm.Snmp.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpV1']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpV1", DoNotGenerateAcw=true)]
	internal class SnmpV1Invoker : SnmpV1 {

		/// <summary>
		/// SnmpV1Invoker is the concrete type used to wrap Java SnmpV1 objects, because the
		/// abstract class cannot be instantiated. This constructor only wraps an existing handle.
		/// </summary>
		public SnmpV1Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Registered with SnmpV1Invoker as its own type. Calls made through an invoker therefore
		/// count as coming from the declaring type and go virtually to the real Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/SnmpV1", typeof (SnmpV1Invoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reporting the invoker type here keeps dispatch virtual, so abstract members resolve
			// to the concrete Java implementation.
			get { return _members.ManagedPeerType; }
		}
	}

}
