/*
 * Binds the Java interface that is told the progress of a file transfer, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='ProgressMonitor']"
	[Register ("com/zebra/sdk/device/ProgressMonitor", "", "Com.Zebra.Sdk.Device.IProgressMonitorInvoker")]
	public partial interface IProgressMonitor : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/device/ProgressMonitor", DoNotGenerateAcw=true)]
	internal partial class IProgressMonitorInvoker : global::Java.Lang.Object, IProgressMonitor {
		/// <summary>
		/// Looks up the Java interface by its JNI name and keeps its class and method lookups.
		/// ManagedPeerType later reports the invoker type passed here.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_device_ProgressMonitor = new XAPeerMembers ("com/zebra/sdk/device/ProgressMonitor", typeof (IProgressMonitorInvoker));

		/// <summary>
		/// Static class reference of the interface, used only for the instance check in Validate.
		/// It differs from the per-instance class_ref field.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_device_ProgressMonitor.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_device_ProgressMonitor; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the runtime Java class of the wrapped object, which the
			// constructor stored in class_ref, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_device_ProgressMonitor.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is set in the constructor and released and
		/// zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looks up or creates the managed peer for handle. With TransferLocalRef or
		/// TransferGlobalRef the wrapper takes over that reference; with DoNotTransfer the caller
		/// keeps it.
		/// </summary>
		public static IProgressMonitor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProgressMonitor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the Java object does not implement the interface,
			// so no invoker ever wraps a foreign type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.ProgressMonitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted only while it is non-zero. It is then reset,
			// so repeated disposal stays harmless, and the base Dispose runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProgressMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class is read through the handle the base constructor already stored.
			// The resulting local reference is turned into a global one and then deleted, so the
			// frame's local table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
