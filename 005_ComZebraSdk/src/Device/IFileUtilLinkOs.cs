/*
 * Binds the Java interface of the file operations on a Link-OS device, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Device {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='FileUtilLinkOs']"
	[Register ("com/zebra/sdk/device/FileUtilLinkOs", "", "Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker")]
	public partial interface IFileUtilLinkOs : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/device/FileUtilLinkOs", DoNotGenerateAcw=true)]
	internal partial class IFileUtilLinkOsInvoker : global::Java.Lang.Object, IFileUtilLinkOs {
		/// <summary>
		/// Resolves the Java interface by its JNI name and caches its class and method lookups. The
		/// invoker type given here is what ManagedPeerType reports below.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_device_FileUtilLinkOs = new XAPeerMembers ("com/zebra/sdk/device/FileUtilLinkOs", typeof (IFileUtilLinkOsInvoker));

		/// <summary>
		/// Class reference of the interface itself, not of the wrapped object's concrete class
		/// (that one is class_ref). Validate tests incoming handles against this one.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_device_FileUtilLinkOs.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_device_FileUtilLinkOs; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete Java class of this instance, taken in the constructor, rather
			// than the interface class. It reads zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_device_FileUtilLinkOs.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java reference. transfer tells whether the reference
		/// passed in is taken over or stays with the caller.
		/// </summary>
		public static IFileUtilLinkOs GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFileUtilLinkOs> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument of the base constructor call, so a handle of the wrong Java type
		/// throws InvalidCastException before any wrapper state exists. The message names the
		/// handle's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.FileUtilLinkOs"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference before the base releases the instance handle.
			// Zeroing it afterwards keeps a second Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileUtilLinkOsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local reference from GetObjectClass is only valid in the current JNI frame. It
			// is promoted to a global one that lives until Dispose, and the local one is freed at
			// once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
