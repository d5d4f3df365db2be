/*
 * Wraps the Java UsbConnection class: a printer link over Android USB, built from a UsbManager and
 * a UsbDevice, with an optional permission requestor and read-only name properties. Calls from
 * .NET go out through _members by method name plus JNI signature. Calls from Java into a managed
 * subclass come back through the static n_ callbacks, each found through the handler method named
 * in its property's Register attribute; each handler builds its delegate on first use and then
 * reuses it. Every n_ callback finds the managed wrapper for the Java this, reads the managed
 * property, which a subclass may override, and turns the result into a new JNI reference for Java.
 */
using Android.Hardware.Usb;
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Com.Zebra.Sdk.Comm
{
	/// <summary>
	/// DoNotGenerateAcw means no Java class is produced for this wrapper; the vendor's Java class
	/// is used as it stands.
	/// </summary>
	[Register ("com/zebra/sdk/comm/UsbConnection", DoNotGenerateAcw=true)]
	public class UsbConnection : global::Com.Zebra.Sdk.Comm.ConnectionA
	{
		/// <summary>
		/// Per-class lookup table for the Java class; the constructor and every property below
		/// resolve Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/UsbConnection", typeof (UsbConnection));

		/// <summary>
		/// Raw JNI handle of the Java UsbConnection class; new hides the ConnectionA version.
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
			// Hands this class's table to the base so inherited calls resolve against
			// UsbConnection.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java UsbConnection without running a Java constructor.
		/// </summary>
		protected UsbConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/constructor[@name='UsbConnection' and count(parameter)=2 and parameter[1][@type='android.hardware.usb.UsbManager'] and parameter[2][@type='android.hardware.usb.UsbDevice']]"
		[Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/hardware/usb/UsbDevice;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public unsafe UsbConnection (global::Android.Hardware.Usb.UsbManager? p0, global::Android.Hardware.Usb.UsbDevice? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when a Java object is already bound, so one wrapper never owns two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __args = stackalloc JniArgumentValue [2];
				// Both arguments go over as raw handles, and a null manager or device becomes a
				// Java null; the Java constructor decides what null means.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature string fixes the argument order: manager first, device second.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/hardware/usb/UsbDevice;)V", this.GetType (), __args);
				// The handle is set before the Java constructor runs so that it runs on the object
				// this wrapper owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/hardware/usb/UsbDevice;)V", this, __args);
			} finally {
				// Keeps both managed wrappers alive until Java has finished using their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDeviceName; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_getDeviceName;
#pragma warning disable 0169
		/// <summary>
		/// Named in DeviceName's Register attribute; the delegate is built on the first call and
		/// every later call returns the same one.
		/// </summary>
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceName);
			return cb_getDeviceName;
		}

		/// <summary>
		/// Runs when Java calls getDeviceName on an object whose wrapper is a managed subclass: it
		/// finds the wrapper without taking over Java's reference, reads DeviceName and returns a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getDeviceName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe string? DeviceName {
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature; _members uses it to
				// find and cache the Java method.
				const string __id = "getDeviceName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the returned local reference once the
				// text is copied into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getManager;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getManager, built once and cached in cb_getManager.
		/// </summary>
		static Delegate GetGetManagerHandler ()
		{
			if (cb_getManager == null)
				cb_getManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetManager);
			return cb_getManager;
		}

		static IntPtr n_GetManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the manager's Java object to
			// return to its caller.
			return JNIEnv.ToLocalJniHandle (__this.Manager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getManager' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe global::Android.Hardware.Usb.UsbManager? Manager {
			[Register ("getManager", "()Landroid/hardware/usb/UsbManager;", "GetGetManagerHandler")]
			get {
				const string __id = "getManager.()Landroid/hardware/usb/UsbManager;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses the wrapper that already exists for this Java manager or makes
				// a new one, and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRequestor;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getRequestor, built once and cached in cb_getRequestor.
		/// </summary>
		static Delegate GetGetRequestorHandler ()
		{
			if (cb_getRequestor == null)
				cb_getRequestor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestor);
			return cb_getRequestor;
		}

		static IntPtr n_GetRequestor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the requestor's Java object as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Requestor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setRequestor, paired with the getter's handler above.
		/// </summary>
		static Delegate? cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_;
#pragma warning disable 0169
		static Delegate GetSetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_Handler ()
		{
			if (cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ == null)
				cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_);
			return cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_;
		}

		/// <summary>
		/// Converts the Java argument to its managed IUsbPermissionRequestor wrapper without taking
		/// its reference, because the JNI caller owns it, then assigns it through the Requestor
		/// setter that a subclass may override.
		/// </summary>
		static void n_SetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor? p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Requestor = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getRequestor' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor? Requestor {
			[Register ("getRequestor", "()Lcom/zebra/sdk/comm/UsbPermissionRequestor;", "GetGetRequestorHandler")]
			get {
				const string __id = "getRequestor.()Lcom/zebra/sdk/comm/UsbPermissionRequestor;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The interface type parameter makes GetObject return a managed
				// IUsbPermissionRequestor for whatever Java object comes back.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRequestor", "(Lcom/zebra/sdk/comm/UsbPermissionRequestor;)V", "GetSetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_Handler")]
			set {
				const string __id = "setRequestor.(Lcom/zebra/sdk/comm/UsbPermissionRequestor;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object throws InvalidCastException for an
					// IUsbPermissionRequestor implementation that does not derive from it; a null
					// value reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the requestor's wrapper alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSimpleConnectionName;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getSimpleConnectionName, built once and cached in
		/// cb_getSimpleConnectionName.
		/// </summary>
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public override unsafe string? SimpleConnectionName {
			// This override of the ConnectionA member gets the name from the Java
			// getSimpleConnectionName rather than building it in .NET.
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				const string __id = "getSimpleConnectionName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string and frees its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
