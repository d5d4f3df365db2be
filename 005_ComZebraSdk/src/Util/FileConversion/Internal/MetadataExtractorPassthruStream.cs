/*
 * Managed peer for a Java input-stream decorator that is built over another stream and exposes
 * printer file metadata. The public constructor adapts a .NET Stream into a Java InputStream and
 * creates the Java object around it. Read and PrinterFileMetadata forward to the Java methods by
 * virtual dispatch. The static n_ handlers run the other way: they let Java reach a managed
 * override through the delegates cached in cb_read and cb_getPrinterFileMetadata.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MetadataExtractorPassthruStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/MetadataExtractorPassthruStream", DoNotGenerateAcw=true)]
	public class MetadataExtractorPassthruStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected MetadataExtractorPassthruStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			// Created once and cached, so every registration of the handler reuses one marshaling
			// delegate.
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.MetadataExtractorPassthruStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.MetadataExtractorPassthruStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MetadataExtractorPassthruStream']/constructor[@name='MetadataExtractorPassthruStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe MetadataExtractorPassthruStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound to this wrapper, the constructor stops here so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a Java InputStream that reads from p0; it is freed in finally
			// whether creation succeeds or throws.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java object is allocated for this.GetType() and bound by SetHandle before
				// FinishCreateInstance runs the Java constructor. Calls made during construction
				// therefore already find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java constructor has returned.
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
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.MetadataExtractorPassthruStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.MetadataExtractorPassthruStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's read lands here and goes to the managed Read, which forwards back to Java
			// unless a subclass overrides it.
			return __this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MetadataExtractorPassthruStream']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				const string __id = "getPrinterFileMetadata.()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// reference builds up across calls.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MetadataExtractorPassthruStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";

			// Passes Java's result through unchanged: per the InputStream contract, a byte from 0
			// to 255, or -1 at end of stream.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Binds the Java class name to this type; every member id above is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/MetadataExtractorPassthruStream", typeof (MetadataExtractorPassthruStream));
	}
}
