/*
 * Makes a Java certificate-request object usable from C# as a Java.Lang.Object peer whose twelve
 * string properties each forward to a Java getter or setter. When C# reads or writes a property,
 * the accessor looks up the Java method in the shared _members table by its name and signature,
 * converts the string across JNI, and invokes it. When Java calls one of these methods, each
 * Register attribute names a handler factory that the runtime uses to bind the Java method to a
 * static n_ method. That n_ method finds the managed peer and calls the virtual property, so a
 * managed subclass override is what Java callers see. Every accessor needs a live Java handle, so
 * an instance must come from one of the constructors before any property is touched.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/CertificateSigningRequestInfo", DoNotGenerateAcw=true)]
	public class CertificateSigningRequestInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the path where Java reads this value; it stays null until
		/// GetGetCommonNameHandler first runs, which is the connector named in the getter's
		/// Register attribute.
		/// </summary>
		static Delegate cb_getCommonName;
		/// <summary>
		/// Setter counterpart, typed as an Action because the Java setter returns void; the
		/// _Ljava_lang_String_ suffix mirrors the single String parameter in the JNI signature.
		/// </summary>
		static Delegate cb_setCommonName_Ljava_lang_String_;
		
		static Delegate cb_getCompanyCity;
		static Delegate cb_setCompanyCity_Ljava_lang_String_;
		
		static Delegate cb_getCompanyCountry;
		static Delegate cb_setCompanyCountry_Ljava_lang_String_;
		
		static Delegate cb_getCompanyEmailAddress;
		static Delegate cb_setCompanyEmailAddress_Ljava_lang_String_;
		
		static Delegate cb_getCompanyPhoneNumber;
		static Delegate cb_setCompanyPhoneNumber_Ljava_lang_String_;
		
		static Delegate cb_getCompanyPostalCode;
		static Delegate cb_setCompanyPostalCode_Ljava_lang_String_;
		
		static Delegate cb_getCompanyState;
		static Delegate cb_setCompanyState_Ljava_lang_String_;
		
		static Delegate cb_getCompanyStreetAddress;
		static Delegate cb_setCompanyStreetAddress_Ljava_lang_String_;
		
		static Delegate cb_getCsr;
		static Delegate cb_setCsr_Ljava_lang_String_;
		
		static Delegate cb_getOrganizationName;
		static Delegate cb_setOrganizationName_Ljava_lang_String_;
		
		static Delegate cb_getOrganizationUnitName;
		static Delegate cb_setOrganizationUnitName_Ljava_lang_String_;
		
		/// <summary>
		/// Last get/set delegate pair, for Uid. Every pair here follows the names
		/// cb_get&lt;Name&gt; and cb_set&lt;Name&gt;_Ljava_lang_String_, and the handler factories
		/// below use these fields by name, so renaming a field means updating its factory too.
		/// </summary>
		static Delegate cb_getUid;
		static Delegate cb_setUid_Ljava_lang_String_;
		
		/// <summary>
		/// Raw JNI class handle of the Java type, read from _members rather than looked up again;
		/// new hides the inherited member of the same name, so code in this class resolves to this
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so inherited Java.Lang.Object
			// operations resolve methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, marks where virtual dispatch stops. For an instance of
			// a managed subclass, calls are made non-virtually against this class, so they reach
			// the Java implementation instead of looping back into the managed override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass; an instance whose runtime type differs from
			// this one is treated as a subclass for that dispatch decision.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or must leave it to the caller.
		/// </summary>
		protected CertificateSigningRequestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static member table shared by every instance. It resolves methods from the __id keys
		/// used below and keeps them for reuse. The class name string must match the Java type
		/// exactly, or every lookup through it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/CertificateSigningRequestInfo", typeof (CertificateSigningRequestInfo));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/constructor[@name='CertificateSigningRequestInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CertificateSigningRequestInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when the runtime
			// builds this peer for an object Java created; creating another one here would leave
			// that first object unconnected.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the no-argument constructor. Passing GetType()
			// rather than this class means a managed subclass gets an instance of its own Java
			// counterpart class, which is what lets Java reach its overrides.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new object to this peer and takes over the returned local reference, so
			// the peer, not the JNI frame, owns the object's lifetime from here on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction after the handle is set, so any call back into managed code
			// during the Java constructor already finds this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetCommonNameHandler ()
		{
			// Builds the delegate on the first request and returns the cached one after that. The
			// cast fixes the shape JNI expects: environment pointer, receiver handle, and a handle
			// for the returned string.
			if (cb_getCommonName == null)
				cb_getCommonName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommonName);
			return cb_getCommonName;
		}

		static IntPtr n_GetCommonName (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java receiver back to its managed peer; DoNotTransfer because native__this
			// belongs to the JNI call frame and must not be released here.
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override runs, and returns a new local
			// reference that Java takes over when this native method returns; a null string is
			// passed back as a zero handle, which Java sees as null.
			return JNIEnv.NewString (__this.CommonName);
		}

		/// <summary>
		/// Connector named in the setter's Register attribute; it binds setCommonName to
		/// n_SetCommonName_Ljava_lang_String_ and caches the wrapper in the matching cb_ field.
		/// </summary>
		static Delegate GetSetCommonName_Ljava_lang_String_Handler ()
		{
			if (cb_setCommonName_Ljava_lang_String_ == null)
				cb_setCommonName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonName_Ljava_lang_String_);
			return cb_setCommonName_Ljava_lang_String_;
		}

		static void n_SetCommonName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without deleting the argument
			// reference, which the JNI caller still owns; a null Java argument gives a null
			// string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so a subclass override receives the value. If
			// that override calls base, the outbound setter below calls Java non-virtually rather
			// than coming back here.
			__this.CommonName = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCommonName' and count(parameter)=0]"
		public virtual unsafe string CommonName {
			// Links this getter to Java getCommonName and its JNI signature, and names the
			// connector the runtime calls when Java must be able to invoke this member on a
			// managed subclass.
			[Register ("getCommonName", "()Ljava/lang/String;", "GetGetCommonNameHandler")]
			get {
				// Lookup key made of the method name plus its JNI signature; it must match the
				// Java declaration exactly, and a mismatch only shows up when the call is first
				// made.
				const string __id = "getCommonName.()Ljava/lang/String;";
				
				// The invoke compares this instance's type with the declaring type: an exact
				// instance gets a virtual call, while a managed subclass gets a non-virtual one,
				// so base.CommonName inside an override reaches Java code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned reference to a managed string and, with TransferLocalRef,
				// frees that local reference afterwards; a null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration; the connector named here is
			// GetSetCommonName_Ljava_lang_String_Handler, not the getter's.
			[Register ("setCommonName", "(Ljava/lang/String;)V", "GetSetCommonName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCommonName.(Ljava/lang/String;)V";
				// Creates a Java copy of value as a local reference; a null value becomes a zero
				// handle, which reaches Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Stack space for the single JNI argument, valid only while this accessor
					// runs; this is why the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference even if the Java call throws. Without this, each
					// assignment would keep a slot in the thread's local reference table, and a
					// long loop on a thread that never returns to Java could fill it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// CompanyCity repeats the CommonName pattern of connector, two inbound bridges and
		/// outbound property. Only the Java names and the cb_ field differ, so a change to one
		/// block usually belongs in all twelve.
		/// </summary>
		static Delegate GetGetCompanyCityHandler ()
		{
			if (cb_getCompanyCity == null)
				cb_getCompanyCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyCity);
			return cb_getCompanyCity;
		}

		static IntPtr n_GetCompanyCity (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is the object Java invoked getCompanyCity on; mapping it back to the
			// peer is what lets a subclass answer with its own value.
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CompanyCity);
		}

		static Delegate GetSetCompanyCity_Ljava_lang_String_Handler ()
		{
			if (cb_setCompanyCity_Ljava_lang_String_ == null)
				cb_setCompanyCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyCity_Ljava_lang_String_);
			return cb_setCompanyCity_Ljava_lang_String_;
		}

		static void n_SetCompanyCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// An empty Java string arrives as an empty managed string and a null one as null, so
			// the property setter can tell the two apart.
			__this.CompanyCity = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCompanyCity' and count(parameter)=0]"
		public virtual unsafe string CompanyCity {
			[Register ("getCompanyCity", "()Ljava/lang/String;", "GetGetCompanyCityHandler")]
			get {
				const string __id = "getCompanyCity.()Ljava/lang/String;";
				
				// Every read crosses into Java, so reading CompanyCity in a loop makes one JNI
				// call per read; callers that need it often should keep the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompanyCity", "(Ljava/lang/String;)V", "GetSetCompanyCity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompanyCity.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The argument is read straight from the stack buffer, so no argument array is
					// allocated on the managed heap for this call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for getCompanyCountry; the Func shape matches a Java method that takes no
		/// arguments and returns an object reference.
		/// </summary>
		static Delegate GetGetCompanyCountryHandler ()
		{
			if (cb_getCompanyCountry == null)
				cb_getCompanyCountry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyCountry);
			return cb_getCompanyCountry;
		}

		static IntPtr n_GetCompanyCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java gets a new string object on every call, so two calls from Java yield two
			// distinct objects with the same text.
			return JNIEnv.NewString (__this.CompanyCountry);
		}

		static Delegate GetSetCompanyCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCompanyCountry_Ljava_lang_String_ == null)
				cb_setCompanyCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyCountry_Ljava_lang_String_);
			return cb_setCompanyCountry_Ljava_lang_String_;
		}

		static void n_SetCompanyCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The conversion copies the characters, so the managed string stays valid after the
			// JNI frame releases its argument.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CompanyCountry = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCompanyCountry' and count(parameter)=0]"
		public virtual unsafe string CompanyCountry {
			[Register ("getCompanyCountry", "()Ljava/lang/String;", "GetGetCompanyCountryHandler")]
			get {
				const string __id = "getCompanyCountry.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Without TransferLocalRef, the returned reference would keep its slot until
				// control returns to Java.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompanyCountry", "(Ljava/lang/String;)V", "GetSetCompanyCountry_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompanyCountry.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether InvokeVirtualVoidMethod returned or threw, so an exception from
					// Java setCompanyCountry still releases native_value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Email connector; the cb_ field checked, assigned and returned must be the same one, or
		/// the cache would hand back another property's bridge.
		/// </summary>
		static Delegate GetGetCompanyEmailAddressHandler ()
		{
			if (cb_getCompanyEmailAddress == null)
				cb_getCompanyEmailAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyEmailAddress);
			return cb_getCompanyEmailAddress;
		}

		static IntPtr n_GetCompanyEmailAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value comes from the managed property, so for a subclass instance Java sees
			// whatever the override computes rather than a stored Java field.
			return JNIEnv.NewString (__this.CompanyEmailAddress);
		}

		static Delegate GetSetCompanyEmailAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setCompanyEmailAddress_Ljava_lang_String_ == null)
				cb_setCompanyEmailAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyEmailAddress_Ljava_lang_String_);
			return cb_setCompanyEmailAddress_Ljava_lang_String_;
		}

		static void n_SetCompanyEmailAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is only read here, never deleted; its release is left to the JNI
			// frame that passed it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CompanyEmailAddress = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCompanyEmailAddress' and count(parameter)=0]"
		public virtual unsafe string CompanyEmailAddress {
			[Register ("getCompanyEmailAddress", "()Ljava/lang/String;", "GetGetCompanyEmailAddressHandler")]
			get {
				const string __id = "getCompanyEmailAddress.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompanyEmailAddress", "(Ljava/lang/String;)V", "GetSetCompanyEmailAddress_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompanyEmailAddress.(Ljava/lang/String;)V";
				// native_value is created before the try, so if NewString itself throws there is
				// nothing to delete and the finally block is never entered.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Phone number connector; it has no callers in C# and is found only through its name in
		/// the Register attribute, so that name must not change.
		/// </summary>
		static Delegate GetGetCompanyPhoneNumberHandler ()
		{
			if (cb_getCompanyPhoneNumber == null)
				cb_getCompanyPhoneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyPhoneNumber);
			return cb_getCompanyPhoneNumber;
		}

		static IntPtr n_GetCompanyPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CompanyPhoneNumber);
		}

		static Delegate GetSetCompanyPhoneNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setCompanyPhoneNumber_Ljava_lang_String_ == null)
				cb_setCompanyPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyPhoneNumber_Ljava_lang_String_);
			return cb_setCompanyPhoneNumber_Ljava_lang_String_;
		}

		static void n_SetCompanyPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets an override decide where the value lives; the
			// base setter stores it on the Java side.
			__this.CompanyPhoneNumber = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCompanyPhoneNumber' and count(parameter)=0]"
		public virtual unsafe string CompanyPhoneNumber {
			[Register ("getCompanyPhoneNumber", "()Ljava/lang/String;", "GetGetCompanyPhoneNumberHandler")]
			get {
				const string __id = "getCompanyPhoneNumber.()Ljava/lang/String;";
				
				// A null argument pointer passes no parameters, matching the empty parentheses in
				// the getter's JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompanyPhoneNumber", "(Ljava/lang/String;)V", "GetSetCompanyPhoneNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompanyPhoneNumber.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Postal code connector; holding the delegate in a static field keeps it reachable for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate GetGetCompanyPostalCodeHandler ()
		{
			if (cb_getCompanyPostalCode == null)
				cb_getCompanyPostalCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyPostalCode);
			return cb_getCompanyPostalCode;
		}

		static IntPtr n_GetCompanyPostalCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The environment pointer is passed to GetObject so the peer lookup uses the calling
			// thread's JNI environment.
			return JNIEnv.NewString (__this.CompanyPostalCode);
		}

		static Delegate GetSetCompanyPostalCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCompanyPostalCode_Ljava_lang_String_ == null)
				cb_setCompanyPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyPostalCode_Ljava_lang_String_);
			return cb_setCompanyPostalCode_Ljava_lang_String_;
		}

		static void n_SetCompanyPostalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever Java passes is stored as given; nothing on this path trims it or checks its
			// format.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CompanyPostalCode = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCompanyPostalCode' and count(parameter)=0]"
		public virtual unsafe string CompanyPostalCode {
			[Register ("getCompanyPostalCode", "()Ljava/lang/String;", "GetGetCompanyPostalCodeHandler")]
			get {
				const string __id = "getCompanyPostalCode.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompanyPostalCode", "(Ljava/lang/String;)V", "GetSetCompanyPostalCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompanyPostalCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references belong to the current thread and native frame, so this
					// delete is the only release native_value gets while managed code runs.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// State connector; getter connectors all use Func&lt;IntPtr, IntPtr, IntPtr&gt;, while
		/// setter connectors use Action&lt;IntPtr, IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetGetCompanyStateHandler ()
		{
			if (cb_getCompanyState == null)
				cb_getCompanyState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyState);
			return cb_getCompanyState;
		}

		static IntPtr n_GetCompanyState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CompanyState);
		}

		static Delegate GetSetCompanyState_Ljava_lang_String_Handler ()
		{
			if (cb_setCompanyState_Ljava_lang_String_ == null)
				cb_setCompanyState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyState_Ljava_lang_String_);
			return cb_setCompanyState_Ljava_lang_String_;
		}

		static void n_SetCompanyState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Reaches the virtual setter, so a CompanyState override that skips base never passes
			// the value on to Java.
			__this.CompanyState = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCompanyState' and count(parameter)=0]"
		public virtual unsafe string CompanyState {
			[Register ("getCompanyState", "()Ljava/lang/String;", "GetGetCompanyStateHandler")]
			get {
				const string __id = "getCompanyState.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompanyState", "(Ljava/lang/String;)V", "GetSetCompanyState_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompanyState.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Applies the same subclass check as the getters, so a base.CompanyState
					// assignment inside an override reaches Java setCompanyState directly.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Street address connector; after the first call it returns the cached wrapper, so binding
		/// the method again does not create a new delegate.
		/// </summary>
		static Delegate GetGetCompanyStreetAddressHandler ()
		{
			if (cb_getCompanyStreetAddress == null)
				cb_getCompanyStreetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyStreetAddress);
			return cb_getCompanyStreetAddress;
		}

		static IntPtr n_GetCompanyStreetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a zero handle when the property is null, so Java callers of
			// getCompanyStreetAddress must allow for null.
			return JNIEnv.NewString (__this.CompanyStreetAddress);
		}

		static Delegate GetSetCompanyStreetAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setCompanyStreetAddress_Ljava_lang_String_ == null)
				cb_setCompanyStreetAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyStreetAddress_Ljava_lang_String_);
			return cb_setCompanyStreetAddress_Ljava_lang_String_;
		}

		static void n_SetCompanyStreetAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CompanyStreetAddress = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCompanyStreetAddress' and count(parameter)=0]"
		public virtual unsafe string CompanyStreetAddress {
			[Register ("getCompanyStreetAddress", "()Ljava/lang/String;", "GetGetCompanyStreetAddressHandler")]
			get {
				const string __id = "getCompanyStreetAddress.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A string containing line breaks passes through unchanged, because the conversion
				// copies every character without interpreting any of them.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompanyStreetAddress", "(Ljava/lang/String;)V", "GetSetCompanyStreetAddress_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompanyStreetAddress.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Csr connector; Csr is wired exactly like the address fields, with no extra handling for
		/// longer text.
		/// </summary>
		static Delegate GetGetCsrHandler ()
		{
			if (cb_getCsr == null)
				cb_getCsr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCsr);
			return cb_getCsr;
		}

		static IntPtr n_GetCsr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the whole value in one call; no length is checked on this path.
			return JNIEnv.NewString (__this.Csr);
		}

		static Delegate GetSetCsr_Ljava_lang_String_Handler ()
		{
			if (cb_setCsr_Ljava_lang_String_ == null)
				cb_setCsr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCsr_Ljava_lang_String_);
			return cb_setCsr_Ljava_lang_String_;
		}

		static void n_SetCsr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// After this assignment the managed side holds only its own copy; later changes on the
			// Java side are not reflected in p0.
			__this.Csr = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getCsr' and count(parameter)=0]"
		public virtual unsafe string Csr {
			[Register ("getCsr", "()Ljava/lang/String;", "GetGetCsrHandler")]
			get {
				const string __id = "getCsr.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCsr", "(Ljava/lang/String;)V", "GetSetCsr_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCsr.(Ljava/lang/String;)V";
				// Sends the full managed text to Java in one call; native_value is released in the
				// finally block once Java has its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Organization name connector; the delegate it returns wraps n_GetOrganizationName, so the
		/// two names must stay in step.
		/// </summary>
		static Delegate GetGetOrganizationNameHandler ()
		{
			if (cb_getOrganizationName == null)
				cb_getOrganizationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrganizationName);
			return cb_getOrganizationName;
		}

		static IntPtr n_GetOrganizationName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads OrganizationName through the property rather than a field, so an override's
			// value, not the base value, is returned to Java.
			return JNIEnv.NewString (__this.OrganizationName);
		}

		static Delegate GetSetOrganizationName_Ljava_lang_String_Handler ()
		{
			if (cb_setOrganizationName_Ljava_lang_String_ == null)
				cb_setOrganizationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrganizationName_Ljava_lang_String_);
			return cb_setOrganizationName_Ljava_lang_String_;
		}

		static void n_SetOrganizationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A setter override that throws makes the exception start in this bridge, which Java
			// called directly.
			__this.OrganizationName = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getOrganizationName' and count(parameter)=0]"
		public virtual unsafe string OrganizationName {
			[Register ("getOrganizationName", "()Ljava/lang/String;", "GetGetOrganizationNameHandler")]
			get {
				const string __id = "getOrganizationName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOrganizationName", "(Ljava/lang/String;)V", "GetSetOrganizationName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOrganizationName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// If Java rejects the value and throws, the exception surfaces from this call
					// after the finally block has already released native_value.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Organization unit connector; like every connector it is static, because the runtime
		/// calls it before any instance is involved.
		/// </summary>
		static Delegate GetGetOrganizationUnitNameHandler ()
		{
			if (cb_getOrganizationUnitName == null)
				cb_getOrganizationUnitName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrganizationUnitName);
			return cb_getOrganizationUnitName;
		}

		static IntPtr n_GetOrganizationUnitName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reference returned here is created on Java's behalf and is not freed in managed
			// code.
			return JNIEnv.NewString (__this.OrganizationUnitName);
		}

		static Delegate GetSetOrganizationUnitName_Ljava_lang_String_Handler ()
		{
			if (cb_setOrganizationUnitName_Ljava_lang_String_ == null)
				cb_setOrganizationUnitName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrganizationUnitName_Ljava_lang_String_);
			return cb_setOrganizationUnitName_Ljava_lang_String_;
		}

		static void n_SetOrganizationUnitName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the property, so OrganizationUnitName overrides see every value Java
			// sets.
			__this.OrganizationUnitName = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getOrganizationUnitName' and count(parameter)=0]"
		public virtual unsafe string OrganizationUnitName {
			[Register ("getOrganizationUnitName", "()Ljava/lang/String;", "GetGetOrganizationUnitNameHandler")]
			get {
				const string __id = "getOrganizationUnitName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the value Java currently holds, so it reflects any change made by Java
				// code since the last read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOrganizationUnitName", "(Ljava/lang/String;)V", "GetSetOrganizationUnitName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOrganizationUnitName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uid connector, the last pair in the class; it follows the same lazy caching as all the
		/// others.
		/// </summary>
		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUid);
			return cb_getUid;
		}

		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh string built from the managed Uid, even when that value came
			// from Java originally.
			return JNIEnv.NewString (__this.Uid);
		}

		static Delegate GetSetUid_Ljava_lang_String_Handler ()
		{
			if (cb_setUid_Ljava_lang_String_ == null)
				cb_setUid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUid_Ljava_lang_String_);
			return cb_setUid_Ljava_lang_String_;
		}

		static void n_SetUid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null or empty uid from Java is stored as given, without any check here.
			__this.Uid = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/method[@name='getUid' and count(parameter)=0]"
		public virtual unsafe string Uid {
			[Register ("getUid", "()Ljava/lang/String;", "GetGetUidHandler")]
			get {
				const string __id = "getUid.()Ljava/lang/String;";
				
				// For a managed subclass this call is non-virtual, so base.Uid inside an override
				// reaches Java getUid instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUid", "(Ljava/lang/String;)V", "GetSetUid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUid.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference on every path; without it, repeated Uid
					// assignments on one thread would keep adding local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
