using System;
using System.Runtime.CompilerServices;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_UnwrapperStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DZ_UnwrapperStream", DoNotGenerateAcw=true)]
	public class DZ_UnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_UnwrapperStream']/method[@name='getTypeToUnwrap' and count(parameter)=0]"
		protected override unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			[Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get {
				const string __id = "getTypeToUnwrap.()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		protected DZ_UnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getTypeToUnwrap;
#pragma warning disable 0169
		static Delegate GetGetTypeToUnwrapHandler ()
		{
			if (cb_getTypeToUnwrap == null)
				cb_getTypeToUnwrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeToUnwrap);
			return cb_getTypeToUnwrap;
		}

		static IntPtr n_GetTypeToUnwrap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_UnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TypeToUnwrap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_UnwrapperStream']/constructor[@name='DZ_UnwrapperStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DZ_UnwrapperStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/DZ_UnwrapperStream", typeof (DZ_UnwrapperStream));
	}
}
