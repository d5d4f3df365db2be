/*
 * Lets managed code build the Java MPF_UnwrapperStream decorator over a .NET Stream, read it byte
 * by byte and fetch the PrinterFileMetadata it exposes. Construction adapts the stream to a Java
 * InputStream, creates the Java object and binds it to this wrapper. After that, Read and
 * PrinterFileMetadata are plain virtual calls into Java. The n_Read and n_GetPrinterFileMetadata
 * handlers carry calls the other way, from Java into a managed override, through delegates built
 * once and cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MPF_UnwrapperStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/MPF_UnwrapperStream", DoNotGenerateAcw=true)]
	public class MPF_UnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase
	{
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when an existing Java instance must be wrapped; no Java constructor runs on this
		/// path.
		/// </summary>
		protected MPF_UnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			// Built lazily, so the delegate exists only once Java registration asks for it.
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.MPF_UnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.MPF_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MPF_UnwrapperStream']/constructor[@name='MPF_UnwrapperStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe MPF_UnwrapperStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so the rest of construction
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The adapter's local reference is released in finally; p0 itself is not closed or
			// disposed here.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocation and construction are split so that SetHandle can bind the new Java
				// object to this wrapper before its Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Prevents p0 from being collected while the Java constructor may still use the
				// adapter built over it.
				GC.KeepAlive (p0);
			}
		}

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
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.MPF_UnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.MPF_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed Read, so a subclass override is what Java sees through
			// this handler.
			return __this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MPF_UnwrapperStream']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				const string __id = "getPrinterFileMetadata.()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;";

				// Virtual dispatch honors an override in a Java subclass; the result wrapper owns
				// the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MPF_UnwrapperStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";

			// A result of -1 signals end of stream; any other value is one byte from 0 to 255.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Every member id above is resolved against the Java class named here, so this name must
		/// match the library's class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/MPF_UnwrapperStream", typeof (MPF_UnwrapperStream));
	}
}
