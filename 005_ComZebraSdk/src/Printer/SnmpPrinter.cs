/*
 * Wraps a Java printer class so that managed code can call its methods, and Java can call back
 * into managed subclasses that override them. Each Java method has two matching paths. The managed
 * member turns its arguments into JNI values, invokes the Java method through the shared
 * `_members` table and converts the result back. A static `n_` callback, reached through a lazily
 * cached delegate, lets Java reach a managed override. Strings cross as JNI local references: they
 * are created before each call and released in `finally` blocks. A constructor must bind the Java
 * peer before any member is used, because every call goes through this object's handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/SnmpPrinter", DoNotGenerateAcw=true)]
	public class SnmpPrinter : global::Java.Lang.Object {

		/// <summary>
		/// Returns the Java class handle held by the shared peer-members table, so every use refers
		/// to the same class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` machinery this class's own lookup table, so methods
		/// and fields resolve against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime to compare the declaring class with the instance's actual type when
		/// it decides how to dispatch a call on a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of `ThresholdClass`, taken from the same table so the two always
		/// describe the same type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SnmpPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static table per Java class name; every method call, field access and constructor
		/// below resolves its target through it by the `__id` strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/SnmpPrinter", typeof (SnmpPrinter));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/constructor[@name='SnmpPrinter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SnmpPrinter (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this wrapper, so creating a
			// second Java instance here would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string as a local reference; it has to be released in `finally` even
			// when the Java constructor throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// class. The handle is set before `FinishCreateInstance` runs the Java
				// constructor, so any callback made during construction already finds this
				// wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The string reference is only needed for the call; releasing it keeps the
				// thread's JNI local reference table from filling up in long-running code.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/constructor[@name='SnmpPrinter' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SnmpPrinter (string p0, string p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: skip creation when a Java peer is
			// already bound.
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p2 = JNIEnv.NewString (p2);
			// The order is the same as the one-argument constructor: start creation, take over the
			// handle, finish construction. The only difference is three string arguments packed
			// into the stack buffer in declaration order.
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three string references are released together, whether construction
				// succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the delegate for the Java callback; it is built once, on the first request, and
		/// reused after that.
		/// </summary>
		static Delegate cb_getDiscoTimeoutInMSec;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `DiscoTimeoutInMSec`; the runtime asks for it when
		/// it binds Java's native method to a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetDiscoTimeoutInMSecHandler ()
		{
			if (cb_getDiscoTimeoutInMSec == null)
				cb_getDiscoTimeoutInMSec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDiscoTimeoutInMSec);
			return cb_getDiscoTimeoutInMSec;
		}

		/// <summary>
		/// Called from Java. It finds the managed wrapper for the Java `this` without taking
		/// ownership of that reference, then reads the property, so a managed override is the one
		/// that runs.
		/// </summary>
		static int n_GetDiscoTimeoutInMSec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiscoTimeoutInMSec;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java int returned by `getDiscoTimeoutInMSec` ("()I" is no arguments, int
		/// result); ints cross JNI by value, so no reference cleanup is needed.
		/// </summary>
		protected virtual unsafe int DiscoTimeoutInMSec {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='getDiscoTimeoutInMSec' and count(parameter)=0]"
			[Register ("getDiscoTimeoutInMSec", "()I", "GetGetDiscoTimeoutInMSecHandler")]
			get {
				const string __id = "getDiscoTimeoutInMSec.()I";
				try {
					// `null` arguments because the Java method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getGetCommunityName;
#pragma warning disable 0169
		static Delegate GetGetGetCommunityNameHandler ()
		{
			if (cb_getGetCommunityName == null)
				cb_getGetCommunityName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetCommunityName);
			return cb_getGetCommunityName;
		}

		/// <summary>
		/// The string from the managed getter goes back to Java as a new local reference, which the
		/// JNI return hands to the caller.
		/// </summary>
		static IntPtr n_GetGetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCommunityName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='getGetCommunityName' and count(parameter)=0]"
		public virtual unsafe string GetCommunityName {
			[Register ("getGetCommunityName", "()Ljava/lang/String;", "GetGetGetCommunityNameHandler")]
			get {
				// The property is named `GetCommunityName`, but the Java method it calls is
				// `getGetCommunityName`. The `__id` must match that Java name and signature
				// exactly, or the method lookup fails.
				const string __id = "getGetCommunityName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the returned Java string into a managed string and, with
					// `TransferLocalRef`, releases the local reference the call produced; a Java
					// null comes back as a managed null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSetCommunityName;
#pragma warning disable 0169
		static Delegate GetGetSetCommunityNameHandler ()
		{
			if (cb_getSetCommunityName == null)
				cb_getSetCommunityName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSetCommunityName);
			return cb_getSetCommunityName;
		}

		/// <summary>
		/// Same shape as the community-name callback above, but it reads `SetCommunityName`.
		/// </summary>
		static IntPtr n_GetSetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SetCommunityName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='getSetCommunityName' and count(parameter)=0]"
		public virtual unsafe string SetCommunityName {
			[Register ("getSetCommunityName", "()Ljava/lang/String;", "GetGetSetCommunityNameHandler")]
			get {
				// Despite the name, this is read-only: it invokes Java's `getSetCommunityName` and
				// returns that string; it sets nothing.
				const string __id = "getSetCommunityName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getConnection_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConnection_Ljava_lang_String_Handler ()
		{
			if (cb_getConnection_Ljava_lang_String_ == null)
				cb_getConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConnection_Ljava_lang_String_);
			return cb_getConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of `GetConnection`. The incoming string is copied
		/// without transfer because the Java caller still owns that reference.
		/// </summary>
		static IntPtr n_GetConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection __ret = __this.GetConnection (p0);
			// Turns the managed result into a fresh local reference owned by the Java caller; a
			// null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='getConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;", "GetGetConnection_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection GetConnection (string p0)
		{
			// The signature shows a `java.lang.String` in and a `com/zebra/sdk/comm/Connection`
			// object out.
			const string __id = "getConnection.(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object behind the managed `IConnection` interface;
				// `TransferLocalRef` gives the call's local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getOidValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOidValue_Ljava_lang_String_Handler ()
		{
			if (cb_getOidValue_Ljava_lang_String_ == null)
				cb_getOidValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOidValue_Ljava_lang_String_);
			return cb_getOidValue_Ljava_lang_String_;
		}

		static IntPtr n_GetOidValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed `GetOidValue` result goes back to Java as a new local string reference.
			return JNIEnv.NewString (__this.GetOidValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='getOidValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOidValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOidValue_Ljava_lang_String_Handler")]
		public virtual unsafe string GetOidValue (string p0)
		{
			// Sends `p0` to Java's `getOidValue` and returns the string Java produces, or null
			// when Java returns null.
			const string __id = "getOidValue.(Ljava/lang/String;)Ljava/lang/String;";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_;
#pragma warning disable 0169
		static Delegate GetGetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_Handler ()
		{
			if (cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ == null)
				cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_);
			return cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_;
		}

		static IntPtr n_GetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// `p2` is wrapped without transfer, so the Java caller keeps ownership of its
			// reference.
			global::Com.Zebra.Sdk.Settings.Internal.SettingType p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.Snmp.Internal.Snmp __ret = __this.GetSnmpImpl (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='getSnmpImpl' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zebra.sdk.settings.internal.SettingType']]"
		[Register ("getSnmpImpl", "(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/settings/internal/SettingType;)Lcom/zebra/sdk/comm/snmp/internal/Snmp;", "GetGetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_Handler")]
		protected virtual unsafe global::Com.Zebra.Sdk.Comm.Snmp.Internal.Snmp GetSnmpImpl (string p0, string p1, global::Com.Zebra.Sdk.Settings.Internal.SettingType p2)
		{
			// Takes two strings and a `SettingType`; only the two strings get new local
			// references, so only they are released in `finally`.
			const string __id = "getSnmpImpl.(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/settings/internal/SettingType;)Lcom/zebra/sdk/comm/snmp/internal/Snmp;";
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null `p2` is sent as a zero handle, which is a Java null. Otherwise `p2`'s
				// existing handle is borrowed, not copied, so it needs no release.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.Snmp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps `p2` reachable until the Java call has returned, so the managed object
				// cannot be collected and its handle released while Java is still using it.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The int overload of `setOidValue` has its own delegate, because the two overloads have
		/// different JNI signatures.
		/// </summary>
		static Delegate cb_setOidValue_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetOidValue_Ljava_lang_String_IHandler ()
		{
			if (cb_setOidValue_Ljava_lang_String_I == null)
				cb_setOidValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetOidValue_Ljava_lang_String_I);
			return cb_setOidValue_Ljava_lang_String_I;
		}

		/// <summary>
		/// Callback for a managed override of the int overload; the int arrives by value and the
		/// string is copied without taking ownership.
		/// </summary>
		static void n_SetOidValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOidValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='setOidValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setOidValue", "(Ljava/lang/String;I)V", "GetSetOidValue_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetOidValue (string p0, int p1)
		{
			// "(Ljava/lang/String;I)V" picks the Java overload that takes a string and an int; the
			// string overload below shares the Java name and differs only in this signature.
			const string __id = "setOidValue.(Ljava/lang/String;I)V";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes straight into the argument buffer; only the string reference needs
				// releasing afterwards.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setOidValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOidValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setOidValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setOidValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetOidValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_setOidValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of the string overload; both strings are copied without
		/// transfer.
		/// </summary>
		static void n_SetOidValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOidValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']/method[@name='setOidValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setOidValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetOidValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOidValue (string p0, string p1)
		{
			// Both values cross as Java strings, so both local references are released in
			// `finally`, even when the Java method throws.
			const string __id = "setOidValue.(Ljava/lang/String;Ljava/lang/String;)V";
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
