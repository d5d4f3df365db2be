/*
 * Binds the Java interface of the file operations on a device, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='FileUtil']"
	[Register ("com/zebra/sdk/device/FileUtil", "", "Com.Zebra.Sdk.Device.IFileUtilInvoker")]
	public partial interface IFileUtil : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/device/FileUtil", DoNotGenerateAcw=true)]
	internal partial class IFileUtilInvoker : global::Java.Lang.Object, IFileUtil {
		/// <summary>
		/// Static table for the Java interface, providing both the interface handle and the member
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_device_FileUtil = new XAPeerMembers ("com/zebra/sdk/device/FileUtil", typeof (IFileUtilInvoker));

		static IntPtr java_class_ref {
			// Interface handle against which Validate checks each incoming object.
			get { return _members_com_zebra_sdk_device_FileUtil.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member lookups by the base class go through this interface table.
			get { return _members_com_zebra_sdk_device_FileUtil; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Concrete class of the wrapped object, captured per instance, instead of the
			// interface handle.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type from the table.
			get { return _members_com_zebra_sdk_device_FileUtil.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Converts a raw handle to the interface type; transfer controls whether ownership of the
		/// reference moves.
		/// </summary>
		public static IFileUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFileUtil> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so an object that does not implement the
		/// interface is rejected with InvalidCastException before binding.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.FileUtil"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Because the field is checked and then zeroed, calling Dispose again does not free
			// the same reference a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base releases the instance reference after the class reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order: validate, let the base bind the handle, then read the bound Handle to fetch its
		/// class.
		/// </summary>
		public IFileUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference, tied to the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it outlives this constructor and backs
			// ThresholdClass.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is released immediately so local reference slots are not used up
			// by repeated wrapping.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
