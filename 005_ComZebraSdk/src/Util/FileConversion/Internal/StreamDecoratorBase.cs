/*
 * Binds an abstract Java input stream that decorates another stream and also reports printer file
 * metadata through IMetadataProvider. A managed subclass supplies PrinterFileMetadata and Read.
 * When Java asks such an object for its metadata, the registered handler routes the call through
 * n_GetPrinterFileMetadata to that override. When a Java object of an unbound subclass reaches
 * .NET typed as this class, StreamDecoratorBaseInvoker wraps it and forwards both abstract members
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", DoNotGenerateAcw=true)]
	public abstract class StreamDecoratorBase : global::Java.IO.InputStream, global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider {

		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI callback once and caches it; the connector name in the Register
		/// attribute on the getter points here.
		/// </summary>
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		private static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the Java caller
			// then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
		public abstract global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", typeof (StreamDecoratorBase));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected StreamDecoratorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// For managed subclasses: runs Java's no-argument constructor, unless the Java side
		/// already created this object and set Handle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe StreamDecoratorBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", DoNotGenerateAcw=true)]
	internal class StreamDecoratorBaseInvoker : StreamDecoratorBase {
		public StreamDecoratorBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so ThresholdType equals the invoker's own type and calls on
		/// it dispatch virtually to the real Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", typeof (StreamDecoratorBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				const string __id = "getPrinterFileMetadata.()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;";
			try {
				// InvokeAbstractObjectMethod always dispatches virtually, so the
				// getPrinterFileMetadata of the object's actual Java class runs; the wrapper takes
				// over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// This member is implicitly defined by InputStream.
		[global::Android.Runtime.Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			// Java's read() is abstract in InputStream, so it too is dispatched virtually to the
			// actual Java class.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

	}
}
