/*
 * Wraps a Java object that implements the MetadataProvider interface so managed code can read its
 * metadata. It also lets Java reach a managed implementation through n_GetPrinterFileMetadata. The
 * constructor checks the handle's Java type, then keeps a global reference to the object's runtime
 * class. The PrinterFileMetadata getter resolves its method ID against that class once and reuses
 * it, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/interface[@name='MetadataProvider']"
	[Register ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider", DoNotGenerateAcw=true)]
	internal class IMetadataProviderInvoker : Java.Lang.Object, IMetadataProvider {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not to the interface.
		/// Method IDs are looked up on it, and it lives until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface fails here with
			// InvalidCastException, before the base constructor can take ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.util.fileConversion.internal.MetadataProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is freed right after it is promoted, so only the global
			// copy stays alive.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java callback path: the wrapper is looked up without taking the caller's reference,
			// and the result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		IntPtr id_getPrinterFileMetadata;
		public global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			get {
				// Looked up on first use and cached per instance; the ID stays valid only while
				// class_ref is held.
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider", typeof (IMetadataProviderInvoker));
	}
}
