/*
 * Wraps the Java UsbNativeCodeConnectionException, a ConnectionException subtype for USB
 * native-code connection failures, so .NET code can create one with a message. Its only public
 * constructor turns the message into a Java string, has the runtime allocate the Java object for
 * this instance's actual type, takes the returned reference as its handle and then runs the Java
 * constructor. The _members table supplies both the Java class and that constructor.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbNativeCodeConnectionException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/UsbNativeCodeConnectionException", DoNotGenerateAcw=true)]
	public class UsbNativeCodeConnectionException : global::Com.Zebra.Sdk.Comm.ConnectionException {

		/// <summary>
		/// Raw JNI handle of this Java exception class; new hides the ConnectionException version.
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
			// Returns this class's table so inherited members resolve against this exception
			// class.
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
		/// Wraps a Java exception object that already exists, so no Java constructor runs and no
		/// new message is set.
		/// </summary>
		protected UsbNativeCodeConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this managed type to the Java class name; the constructor below finds its Java
		/// constructor here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/UsbNativeCodeConnectionException", typeof (UsbNativeCodeConnectionException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbNativeCodeConnectionException']/constructor[@name='UsbNativeCodeConnectionException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public unsafe UsbNativeCodeConnectionException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference that the finally block deletes.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// SetHandle comes before FinishCreateInstance so the Java constructor runs on the
				// object this wrapper owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the message reference even if allocation or the Java constructor throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
