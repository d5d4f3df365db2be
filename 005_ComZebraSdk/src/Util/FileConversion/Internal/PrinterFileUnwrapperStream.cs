/*
 * Managed peer for a Java stream decorator that is built from an InputStream plus a
 * PrinterWrappingType and exposes read and getPrinterFileMetadata. Its constructor adapts the .NET
 * Stream, passes both arguments to the Java constructor and binds the new Java object to this
 * wrapper. Read and PrinterFileMetadata then forward by virtual call. Java reaches managed
 * overrides of those two members through the static n_ handlers and their cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterFileUnwrapperStream", DoNotGenerateAcw=true)]
	public class PrinterFileUnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase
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
		/// Wrapping path for an existing Java instance; neither constructor argument is involved.
		/// </summary>
		protected PrinterFileUnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']/constructor[@name='PrinterFileUnwrapperStream' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.zebra.sdk.util.fileConversion.internal.PrinterWrappingType']]"
		[Register (".ctor", "(Ljava/io/InputStream;Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V", "")]
		public unsafe PrinterFileUnwrapperStream (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so the Java constructor never runs
			// twice for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Only p0 needs a new local reference; p1 is already a Java object and passes its own
			// handle.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 is sent to Java as a null reference instead of failing here. p1's
				// handle is borrowed, so finally deletes nothing for it.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V", this.GetType (), __args);
				// SetHandle binds the allocated object before FinishCreateInstance runs the Java
				// constructor, so callbacks during construction resolve to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				// p1's raw handle was passed without a new reference. p1 must therefore stay
				// reachable until the Java constructor returns, or its reference could be released
				// first.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			// Built at most once; later registrations get the cached delegate.
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's read is routed to the managed Read, which calls back into Java unless it is
			// overridden.
			return __this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				const string __id = "getPrinterFileMetadata.()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference becomes owned by the new wrapper.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";

			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			// Java's value passes through as is: one byte as 0 to 255, or -1 at end of stream.
			return __rm;
		}

		/// <summary>
		/// Every id above resolves against the Java class named here; changing this name breaks all
		/// of them at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/PrinterFileUnwrapperStream", typeof (PrinterFileUnwrapperStream));
	}
}
