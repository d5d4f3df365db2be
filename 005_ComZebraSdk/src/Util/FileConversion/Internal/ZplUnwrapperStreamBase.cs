/*
 * Binds an abstract Java stream decorator that unwraps printer-packaged data of one
 * PrinterWrappingType, read byte by byte. Subclasses report which wrapping they remove through
 * TypeToUnwrap. PrinterFileMetadata, abstract in StreamDecoratorBase, gets a concrete getter here
 * that calls the Java implementation. Java reaches managed overrides of all three members through
 * the n_ handlers. ZplUnwrapperStreamBaseInvoker covers Java objects of unbound subclasses by
 * forwarding TypeToUnwrap to Java and inheriting the rest.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase", DoNotGenerateAcw=true)]
	public abstract class ZplUnwrapperStreamBase : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase {
	
		/// <summary>
		/// Each class keeps its own delegate cache, so this one wraps this class's
		/// n_GetPrinterFileMetadata rather than the one in StreamDecoratorBase.
		/// </summary>
		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		private static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				const string __id = "getPrinterFileMetadata.()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;";
			try {
				// InvokeVirtualObjectMethod calls Java's getPrinterFileMetadata virtually on
				// objects of exactly this type. When a managed subclass calls
				// base.PrinterFileMetadata, the call is non-virtual, so the override is not
				// re-entered.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}
	
		static Delegate cb_getTypeToUnwrap;
#pragma warning disable 0169
		static Delegate GetGetTypeToUnwrapHandler ()
		{
			if (cb_getTypeToUnwrap == null)
				cb_getTypeToUnwrap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeToUnwrap);
			return cb_getTypeToUnwrap;
		}

		/// <summary>
		/// Java calls this when its code asks a managed subclass for the wrapping type; the
		/// PrinterWrappingType returned by the override goes back as a local reference.
		/// </summary>
		private static IntPtr n_GetTypeToUnwrap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TypeToUnwrap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']/method[@name='getTypeToUnwrap' and count(parameter)=0]"
		protected abstract global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			// Each managed subclass overrides this getter to return the PrinterWrappingType it
			// handles, for example Dz; the Register connector lets Java code call that override.
			[Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase", typeof (ZplUnwrapperStreamBase));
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

		protected ZplUnwrapperStreamBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Read is bound again here with its own cache and handler, so a Java read() on a managed
		/// subclass lands on that subclass's Read.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		// This member is implicitly defined by InputStream.
		[global::Android.Runtime.Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Only reachable from managed subclasses, since the class is abstract: runs the Java
		/// no-argument constructor, and is skipped when Java created the object first and Handle is
		/// already set.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ZplUnwrapperStreamBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase", DoNotGenerateAcw=true)]
	internal class ZplUnwrapperStreamBaseInvoker : ZplUnwrapperStreamBase {
		public ZplUnwrapperStreamBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so a call on the invoker counts as a call on its exact type
		/// and goes through Java's virtual dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase", typeof (ZplUnwrapperStreamBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			[Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get {
				const string __id = "getTypeToUnwrap.()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				// InvokeAbstractObjectMethod always dispatches virtually, so the actual Java
				// class's getTypeToUnwrap answers, and the returned constant is wrapped with its
				// local reference handed over.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

	}
}
