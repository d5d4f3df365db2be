/*
 * Binds the Java interface of an object whose settings can be read and changed, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Settings {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']"
	[Register ("com/zebra/sdk/settings/SettingsProvider", "", "Com.Zebra.Sdk.Settings.ISettingsProviderInvoker")]
	public partial interface ISettingsProvider : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/settings/SettingsProvider", DoNotGenerateAcw=true)]
	internal partial class ISettingsProviderInvoker : global::Java.Lang.Object, ISettingsProvider {
		/// <summary>
		/// Describes the Java interface to Java.Interop by its JNI name and the managed invoker
		/// type; java_class_ref and the JniPeerMembers override both read from this one static
		/// instance, shared by every wrapper of this interface.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_settings_SettingsProvider = new XAPeerMembers ("com/zebra/sdk/settings/SettingsProvider", typeof (ISettingsProviderInvoker));

		/// <summary>
		/// Handle of the Java interface itself, used only by Validate to test whether an object
		/// implements it; it differs from the instance field class_ref, which holds the class of
		/// the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_settings_SettingsProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_settings_SettingsProvider; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of the wrapped Java object that the constructor stored,
			// not the interface handle, so two invokers wrapping objects of different implementing
			// classes give different values here.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_settings_SettingsProvider.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper already registered for the handle, or builds one; transfer
		/// says whether the wrapper takes over a local reference (TransferLocalRef) or leaves it
		/// with the caller (DoNotTransfer).
		/// </summary>
		public static ISettingsProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISettingsProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument of the constructor, so a Java object that does not
		/// implement the interface is rejected with InvalidCastException before any wrapper exists;
		/// the message names the object's own Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.settings.SettingsProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is a global reference, which JNI never frees on its own, so it is deleted
			// here; zeroing it afterwards makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISettingsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only until the current native
			// call returns, so it is promoted to a global reference for the wrapper's lifetime and
			// the local one is freed at once to keep the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
