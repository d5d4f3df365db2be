/*
 * Exposes a Java input stream that reads PNG data from a wrapped stream and returns converted
 * bytes one at a time. The constructor adapts a .NET Stream into a Java InputStream and builds the
 * Java object around it. After that, each Read call crosses JNI to the Java read(), and n_Read
 * carries Java calls back to a managed override of Read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterPngToGrfConverterStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterPngToGrfConverterStream", DoNotGenerateAcw=true)]
	public class PrinterPngToGrfConverterStream : global::Java.IO.InputStream {

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Reached when Java calls read() on an object backed by a managed subclass; DoNotTransfer
		/// leaves the caller's JNI reference alone.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterPngToGrfConverterStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterPngToGrfConverterStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		// This member is implicitly defined by InputStream.
		[global::Android.Runtime.Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			// Returns a byte from 0 to 255, or -1 at end of stream; a managed subclass calling
			// base.Read() gets a non-virtual call, so it does not loop back into its own override.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/PrinterPngToGrfConverterStream", typeof (PrinterPngToGrfConverterStream));
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe PrinterPngToGrfConverterStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The local reference to the adapted stream is freed in finally once the Java
			// constructor holds its own, and GC.KeepAlive keeps p0 reachable until then.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StartCreateInstance allocates the Java object, SetHandle takes over its
				// reference, and only then does FinishCreateInstance run the Java constructor, so
				// these three steps must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		protected PrinterPngToGrfConverterStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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

	}
}
