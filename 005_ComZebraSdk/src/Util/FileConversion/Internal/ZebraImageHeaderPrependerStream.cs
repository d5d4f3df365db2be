/*
 * Binds a Java input stream that is built from another input stream plus two int values and yields
 * its bytes one at a time. Construction adapts the .NET Stream into a Java InputStream and passes
 * it with p1 and p2 to the Java constructor. Each Read then returns the next byte through JNI, and
 * n_Read routes Java's read() to a managed override when a .NET subclass provides one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZebraImageHeaderPrependerStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/ZebraImageHeaderPrependerStream", DoNotGenerateAcw=true)]
	public class ZebraImageHeaderPrependerStream : global::Java.IO.InputStream {

		static Delegate cb_read;
#pragma warning disable 0169
		/// <summary>
		/// Cached once in cb_read, this delegate is what the Register connector on Read hands to
		/// the runtime for Java callbacks.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZebraImageHeaderPrependerStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZebraImageHeaderPrependerStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/ZebraImageHeaderPrependerStream", typeof (ZebraImageHeaderPrependerStream));
		[Register (".ctor", "(Ljava/io/InputStream;II)V", "")]
		public unsafe ZebraImageHeaderPrependerStream (global::System.IO.Stream p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// Arguments follow the Java signature's order (InputStream, int, int); p1 and p2
				// are passed unchanged, with no range check on the .NET side.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;II)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;II)V", this, __args);
			} finally {
				// Freed only after the Java constructor has returned; GC.KeepAlive keeps p0
				// reachable until that point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the reference.
		/// </summary>
		protected ZebraImageHeaderPrependerStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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
