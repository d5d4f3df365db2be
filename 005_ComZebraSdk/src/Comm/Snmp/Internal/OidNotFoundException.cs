/*
 * Wraps the Java OidNotFoundException, which derives directly from Java.Lang.Exception and belongs
 * to the package's snmp internal namespace. It can be built with no message or with one, and both
 * constructors allocate, take the handle and run the Java constructor in that order through
 * _members. ToString is bound both ways: .NET calls go to Java's toString, and Java calls on a
 * managed subclass come back through n_ToString to the managed override.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Snmp.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='OidNotFoundException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/OidNotFoundException", DoNotGenerateAcw=true)]
	public class OidNotFoundException : global::Java.Lang.Exception {

		/// <summary>
		/// Raw JNI handle of this Java class; new hides the Java.Lang.Exception version.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors", Justification = "Required as the class is not sealed, and both overloads need chaining ")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table so inherited members resolve against
			// OidNotFoundException.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle handed to the base binding runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java OidNotFoundException that already exists without running a constructor.
		/// </summary>
		protected OidNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this managed type to the Java class name; both constructors and ToString look up
		/// their Java members here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/snmp/internal/OidNotFoundException", typeof (OidNotFoundException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='OidNotFoundException']/constructor[@name='OidNotFoundException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		public unsafe OidNotFoundException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;


			// A constructor with no arguments passes null instead of an argument array, and no
			// local references need freeing, which is why there is no try block.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='OidNotFoundException']/constructor[@name='OidNotFoundException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		public unsafe OidNotFoundException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as above: a bound Java object means nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference that is deleted in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is taken before the Java constructor runs so it runs on the object
				// this wrapper owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to toString; it stays null until first requested.
		/// </summary>
		static Delegate? cb_toString;
#pragma warning disable 0169
		/// <summary>
		/// Named in ToString's Register attribute; the delegate is built on the first call and
		/// reused afterwards.
		/// </summary>
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// Runs when Java calls toString on an object whose wrapper is a managed subclass: it finds
		/// the wrapper without taking Java's reference and returns a new Java string of the managed
		/// ToString result.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.Snmp.Internal.OidNotFoundException __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Snmp.Internal.OidNotFoundException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='OidNotFoundException']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public override unsafe string ToString ()
		{
			// The key is the method name, a dot, then the JNI signature, and it must match the
			// Register attribute above.
			const string __id = "toString.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies Java's text into a .NET string and frees the returned local reference, so
			// .NET ToString shows the Java exception's own text.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
