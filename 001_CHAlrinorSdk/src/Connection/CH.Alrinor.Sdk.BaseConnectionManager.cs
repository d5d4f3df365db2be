/*
 * Lets managed code hold and call a Java object of the abstract BaseConnectionManager class by
 * wrapping its JNI handle and sending each abstract member to the Java implementation. Every call
 * goes through one shared static JniPeerMembers table, registered under the Java class name. Each
 * method is looked up by its Java name plus JNI signature string. Methods without parameters pass
 * null arguments. VerifyConnection turns its string into a Java local reference and frees that
 * reference afterwards.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']"
	[Register ("ch/alrinor/sdk/connection/BaseConnectionManager", DoNotGenerateAcw=true)]
	internal class BaseConnectionManagerInvoker : BaseConnectionManager {
		/// <summary>
		/// The handle and ownership flag go straight to the base class, which keeps, copies or
		/// releases the JNI reference according to the JniHandleOwnership value.
		/// </summary>
		public BaseConnectionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so base-class member lookups resolve against this
			// Java class.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type bound to _members, which is BaseConnectionManagerInvoker
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static, so each method ID is resolved once for the type and reused by every instance
		/// instead of per object.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("ch/alrinor/sdk/connection/BaseConnectionManager", typeof (BaseConnectionManagerInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='checkConnectionMethodsAvailable' and count(parameter)=0]"
		[Register ("checkConnectionMethodsAvailable", "()Z", "GetCheckConnectionMethodsAvailableHandler")]
		public override unsafe bool CheckConnectionMethodsAvailable ()
		{
			const string __id = "checkConnectionMethodsAvailable.()Z";
			// "()Z" means no parameters and a boolean result, hence the null argument pointer; the
			// abstract invoke dispatches virtually to whatever override the Java object's real
			// class provides.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler")]
		public override unsafe void Connect ()
		{
			const string __id = "connect.()V";
			// "()V" means no parameters and a void return; the remaining parameterless methods
			// follow the same pattern with their own name and signature.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='connectToDevice' and count(parameter)=0]"
		[Register ("connectToDevice", "()V", "GetConnectToDeviceHandler")]
		protected override unsafe void ConnectToDevice ()
		{
			const string __id = "connectToDevice.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='enableFunctionality' and count(parameter)=0]"
		[Register ("enableFunctionality", "()V", "GetEnableFunctionalityHandler")]
		public override unsafe void EnableFunctionality ()
		{
			const string __id = "enableFunctionality.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='findAvailableDevices' and count(parameter)=0]"
		[Register ("findAvailableDevices", "()V", "GetFindAvailableDevicesHandler")]
		public override unsafe void FindAvailableDevices ()
		{
			const string __id = "findAvailableDevices.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='stopDiscovery' and count(parameter)=0]"
		[Register ("stopDiscovery", "()V", "GetStopDiscoveryHandler")]
		public override unsafe void StopDiscovery ()
		{
			const string __id = "stopDiscovery.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public override unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.connection']/class[@name='BaseConnectionManager']/method[@name='verifyConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("verifyConnection", "(Ljava/lang/String;)Z", "GetVerifyConnection_Ljava_lang_String_Handler")]
		public override unsafe bool VerifyConnection (string p0)
		{
			const string __id = "verifyConnection.(Ljava/lang/String;)Z";
			// Creates a Java string local reference from the managed string; it must be released
			// before returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot matches the single String parameter in the signature; the buffer
				// is only valid inside this method call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls don't pile up entries in
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
