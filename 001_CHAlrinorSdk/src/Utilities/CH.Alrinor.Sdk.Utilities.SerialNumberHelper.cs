/*
 * Turns an Android Bluetooth LE ScanRecord into a string by calling a static method on a Java
 * class; this type is only the managed wrapper for that class. Every call is resolved through a
 * member table keyed by the Java class name. The static method needs no instance, so the
 * constructors matter only when a Java object is actually wanted.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace CH.Alrinor.Sdk.Utilities {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Utilities/SerialNumberHelper", DoNotGenerateAcw=true)]
	public sealed class SerialNumberHelper : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class lookup and caches method IDs. Each call below finds its target by a
		/// "name.signature" string, so a mismatch with the Java class only shows up at run time, on
		/// first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Utilities/SerialNumberHelper", typeof (SerialNumberHelper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SerialNumberHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.Utilities']/class[@name='SerialNumberHelper']/constructor[@name='SerialNumberHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Constructors are not a fast path.")]
		public unsafe SerialNumberHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so a second Java object
			// must not be created here.
			if (Handle != IntPtr.Zero)
				return;

			// The new Java object's local reference is handed to the wrapper with
			// TransferLocalRef, so the wrapper owns it and the local reference is not leaked.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Utilities']/class[@name='SerialNumberHelper']/method[@name='getDeviceSerialNumber' and count(parameter)=1 and parameter[1][@type='android.bluetooth.le.ScanRecord']]"
		[global::Android.Runtime.Register ("getDeviceSerialNumber", "(Landroid/bluetooth/le/ScanRecord;)Ljava/lang/String;", "")]
		public static unsafe string GetDeviceSerialNumber (global::Android.Bluetooth.LE.ScanRecord scanRecord)
		{
			const string __id = "getDeviceSerialNumber.(Landroid/bluetooth/le/ScanRecord;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null record is passed to Java as a null reference; it is not rejected here.
				__args [0] = new JniArgumentValue ((scanRecord == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanRecord).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string to a managed string and releases the local
				// reference; a null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the ScanRecord wrapper reachable until Java returns, so the collector
				// cannot finalize it and free its handle during the call.
				GC.KeepAlive (scanRecord);
			}
		}

	}
}
