/*
 * Exposes a Java object holding a certificate string, a list of result messages and a
 * signing-request object, so managed code can read and write all three. Each property getter or
 * setter calls the matching Java method through the shared _members table, using an id made of the
 * method name and its JNI signature. For each property, a static n_ callback and a cached delegate
 * let Java calls reach the managed property when a managed subclass overrides it. Constructors
 * create a new Java object only when the base constructor has not already attached a handle.
 * Strings and lists passed to Java become local references, which the setters delete once the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal
{
	/// <summary>
	/// The registration ties this type to the named Java class, and DoNotGenerateAcw means no Java
	/// wrapper class is produced for it, so it binds to the existing class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/util/internal/CertificateInfo", DoNotGenerateAcw=true)]
	public class CertificateInfo : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base member and returns the JNI class handle that the shared _members table
		/// resolved for this binding's Java class.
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
			// Together with ThresholdType, reports the Java class and managed type this binding
			// declares, so the runtime can tell an instance of this exact type from a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer tells the
		/// wrapper whether it takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected CertificateInfo (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CertificateInfo ()
			: base (
				global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when Java
			// created the object first, so creating another Java object here would leave two
			// unrelated instances.
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// GetType() is passed so a managed subclass gets its own Java type, and SetHandle
				// must take over the new local reference before FinishCreateInstance runs the Java
				// constructor on this.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V", "")]
		public unsafe CertificateInfo (global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo p0)
			: base (
				global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is passed to Java as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned, so its handle stays
				// valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_getCertificate;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on first use and caches it; the Register attribute on
		/// Certificate names this method, so the runtime asks it for a callback when it registers a
		/// managed override.
		/// </summary>
		static global::System.Delegate GetGetCertificateHandler ()
		{
			if (cb_getCertificate is null)
				cb_getCertificate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertificate);
			return cb_getCertificate;
		}

		static nint n_GetCertificate (nint jnienv, nint native__this)
		{
			// Finds the managed wrapper for Java's this without taking ownership, then reads
			// Certificate through the virtual property, so an override's value is what Java sees,
			// returned as a new Java string.
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Certificate);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setCertificate_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetCertificate_Ljava_lang_String_Handler ()
		{
			if (cb_setCertificate_Ljava_lang_String_ is null)
				cb_setCertificate_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCertificate_Ljava_lang_String_);
			return cb_setCertificate_Ljava_lang_String_;
		}

		static void n_SetCertificate_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string; DoNotTransfer leaves the
			// reference owned by the Java caller.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Certificate = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? Certificate {
			[global::Android.Runtime.RegisterAttribute ("getCertificate", "()Ljava/lang/String;", "GetGetCertificateHandler")]
			get {
				const string __id = "getCertificate.()Ljava/lang/String;";
				// Calls getCertificate on the Java object, and TransferLocalRef lets GetString
				// release the returned local reference after reading it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setCertificate", "(Ljava/lang/String;)V", "GetSetCertificate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCertificate.(Ljava/lang/String;)V";
				// The new Java string is deleted in the finally block even if the Java call
				// throws, so repeated sets do not build up local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static global::System.Delegate? cb_getResultMessages;
#pragma warning disable 0169
		static global::System.Delegate GetGetResultMessagesHandler ()
		{
			if (cb_getResultMessages is null)
				cb_getResultMessages = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultMessages);
			return cb_getResultMessages;
		}

		static nint n_GetResultMessages (nint jnienv, nint native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list handle that Java receives as this
			// method's return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ResultMessages);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setResultMessages_Ljava_util_List_;
#pragma warning disable 0169
		static global::System.Delegate GetSetResultMessages_Ljava_util_List_Handler ()
		{
			if (cb_setResultMessages_Ljava_util_List_ is null)
				cb_setResultMessages_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResultMessages_Ljava_util_List_);
			return cb_setResultMessages_Ljava_util_List_;
		}

		static void n_SetResultMessages_Ljava_util_List_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list argument as an IList<string> without taking over the caller's
			// reference.
			global::System.Collections.Generic.IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ResultMessages = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string>? ResultMessages {
			[global::Android.Runtime.RegisterAttribute ("getResultMessages", "()Ljava/util/List;", "GetGetResultMessagesHandler")]
			get {
				const string __id = "getResultMessages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper produced by
				// FromJniHandle.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setResultMessages", "(Ljava/util/List;)V", "GetSetResultMessages_Ljava_util_List_Handler")]
			set {
				const string __id = "setResultMessages.(Ljava/util/List;)V";
				// Produces a local Java list handle for the argument, which is freed in the
				// finally block once setResultMessages has been called.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until after the Java call, so the handle
					// built from it stays valid while Java uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static global::System.Delegate? cb_getUserRequestInfo;
#pragma warning disable 0169
		static global::System.Delegate GetGetUserRequestInfoHandler ()
		{
			if (cb_getUserRequestInfo is null)
				cb_getUserRequestInfo = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserRequestInfo);
			return cb_getUserRequestInfo;
		}

		static nint n_GetUserRequestInfo (nint jnienv, nint native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java peer of the request object, as read
			// through the possibly overridden UserRequestInfo property.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UserRequestInfo);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_;
#pragma warning disable 0169
		static global::System.Delegate GetSetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_Handler ()
		{
			if (cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ is null)
				cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_);
			return cb_setUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_;
		}

		static void n_SetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo? __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the request argument, leaving ownership of
			// its reference with Java.
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UserRequestInfo = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo? UserRequestInfo {
			[global::Android.Runtime.RegisterAttribute ("getUserRequestInfo", "()Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;", "GetGetUserRequestInfoHandler")]
			get {
				const string __id = "getUserRequestInfo.()Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; a zero handle from Java
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setUserRequestInfo", "(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V", "GetSetUserRequestInfo_Lcom_zebra_sdk_util_internal_CertificateSigningRequestInfo_Handler")]
			set {
				const string __id = "setUserRequestInfo.(Lcom/zebra/sdk/util/internal/CertificateSigningRequestInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle; otherwise the peer's own handle is
					// passed directly, so no local reference needs deleting afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The single peer-member table shared by all members: it is keyed by the Java class name
		/// and resolves method ids by their name-and-signature strings, and class_ref, the
		/// Threshold members, both constructors and every property depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/CertificateInfo", typeof (CertificateInfo));
	}
}
