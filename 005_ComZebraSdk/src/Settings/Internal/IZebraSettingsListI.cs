/*
 * Binds the Java interface of a list of printer settings, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Settings.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/interface[@name='ZebraSettingsListI']"
	[Register ("com/zebra/sdk/settings/internal/ZebraSettingsListI", "", "Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker")]
	public partial interface IZebraSettingsListI : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsListI", DoNotGenerateAcw=true)]
	internal partial class IZebraSettingsListIInvoker : global::Java.Lang.Object, IZebraSettingsListI {
		/// <summary>
		/// Describes the Java interface by its JNI name together with the managed invoker type;
		/// java_class_ref and the JniPeerMembers override both read this single static instance, so
		/// every wrapper shares one member cache.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_settings_internal_ZebraSettingsListI = new XAPeerMembers ("com/zebra/sdk/settings/internal/ZebraSettingsListI", typeof (IZebraSettingsListIInvoker));

		/// <summary>
		/// Handle of the interface type itself; only Validate uses it, to check that a handle
		/// really implements ZebraSettingsListI before a wrapper is built around it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_settings_internal_ZebraSettingsListI.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_settings_internal_ZebraSettingsListI; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns class_ref, the runtime class of the wrapped object stored by the
			// constructor, and not the interface handle, so it varies with the implementing class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_settings_internal_ZebraSettingsListI.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Finds the managed wrapper already registered for the handle, or creates a new one; with
		/// TransferLocalRef the wrapper takes over and later deletes the local reference, with
		/// DoNotTransfer the caller keeps it.
		/// </summary>
		public static IZebraSettingsListI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZebraSettingsListI> (handle, transfer);
		}

		/// <summary>
		/// Called within the base(...) argument, so it runs before Java.Lang.Object stores the
		/// handle; an object that is not a ZebraSettingsListI raises InvalidCastException naming
		/// its real Java class, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.settings.internal.ZebraSettingsListI"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference stays alive until it is explicitly deleted, so Dispose frees it
			// here; setting the field to zero keeps a repeated Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZebraSettingsListIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass lasts only for the current native
			// call; it is copied to a global reference that lives as long as this invoker and then
			// freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
