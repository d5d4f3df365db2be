/*
 * Binds the Java interface of the object that asks the user for USB permission, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm']/interface[@name='UsbPermissionRequestor']"
	[Register ("com/zebra/sdk/comm/UsbPermissionRequestor", "", "Com.Zebra.Sdk.Comm.IUsbPermissionRequestorInvoker")]
	public partial interface IUsbPermissionRequestor : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/UsbPermissionRequestor", DoNotGenerateAcw=true)]
	internal partial class IUsbPermissionRequestorInvoker : global::Java.Lang.Object, IUsbPermissionRequestor {
		/// <summary>
		/// Peer-member table for the Java interface, built once for the invoker type; the class
		/// handle below and the peer members this invoker reports are all taken from it.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_comm_UsbPermissionRequestor = new XAPeerMembers ("com/zebra/sdk/comm/UsbPermissionRequestor", typeof (IUsbPermissionRequestorInvoker));

		/// <summary>
		/// Handle of the Java interface itself. Validate tests instances against it, whereas
		/// class_ref holds the concrete class of the one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_comm_UsbPermissionRequestor.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the interface's member table, so member lookups made through
			// the base resolve against the interface's JNI name.
			get { return _members_com_zebra_sdk_comm_UsbPermissionRequestor; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference captured in the constructor, not the
			// interface handle, so the base class works against the wrapped object's actual Java
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_comm_UsbPermissionRequestor.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker: created in the constructor, deleted in Dispose,
		/// and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as the interface; transfer says whether the caller's JNI reference is
		/// taken over or left to the caller.
		/// </summary>
		public static IUsbPermissionRequestor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUsbPermissionRequestor> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so an object that does not implement the
		/// interface throws InvalidCastException before the base class takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.UsbPermissionRequestor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below make a repeated Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first; the base then disposes the wrapped instance's
			// own reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Steps run in order: Validate checks the handle, the base binds it, and only then is the
		/// class read from the bound Handle.
		/// </summary>
		public IUsbPermissionRequestorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets ThresholdClass use it for the object's whole
			// lifetime.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the local copy at once so repeated wrapping does not fill the local reference
			// table.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
