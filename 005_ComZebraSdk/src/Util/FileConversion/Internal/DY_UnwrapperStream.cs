/*
 * Wraps a Java stream class that derives from ZplUnwrapperStreamBase and is built over a .NET
 * Stream. The constructor hands the Stream to Java as an InputStream. The only member the class
 * adds is TypeToUnwrap, whose getter calls the Java getTypeToUnwrap and returns the result as a
 * PrinterWrappingType wrapper. When a managed subclass overrides that getter, Java reaches the
 * override through the GetGetTypeToUnwrapHandler and n_GetTypeToUnwrap pair. That pair finds the
 * managed wrapper for the Java object and returns its answer as a JNI handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream", DoNotGenerateAcw=true)]
	public class DY_UnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream']/method[@name='getTypeToUnwrap' and count(parameter)=0]"
		protected override unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			// The third Register argument names the handler factory, which lets Java calls to
			// getTypeToUnwrap be routed to a managed override.
			[Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get {
				const string __id = "getTypeToUnwrap.()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
				try {
					// When called from a managed subclass, the call is made non-virtually, so an
					// override that reads base.TypeToUnwrap reaches the Java implementation
					// instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference and yields the managed wrapper for
					// that Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// JNI class handle of the bound Java class, owned by _members.
		/// </summary>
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

		/// <summary>
		/// Runtime entry point for wrapping an existing Java object.
		/// </summary>
		protected DY_UnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached so the delegate is built once, on the first request, and then reused.
		/// </summary>
		static Delegate cb_getTypeToUnwrap;
#pragma warning disable 0169
		static Delegate GetGetTypeToUnwrapHandler ()
		{
			if (cb_getTypeToUnwrap == null)
				cb_getTypeToUnwrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeToUnwrap);
			return cb_getTypeToUnwrap;
		}

		/// <summary>
		/// Java passes a borrowed reference to its object, hence DoNotTransfer. The override's
		/// result is turned into a new local handle that the Java caller receives.
		/// </summary>
		static IntPtr n_GetTypeToUnwrap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TypeToUnwrap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream']/constructor[@name='DY_UnwrapperStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DY_UnwrapperStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java peer is already attached, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Wraps the .NET Stream as a Java InputStream so the Java constructor can take it as
			// its argument.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The runtime type is passed so a managed subclass gets its own Java peer class,
				// and SetHandle takes ownership of the new reference.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Freeing the local reference releases only this JNI slot, not the Java object it
				// points to, and it runs even if construction throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Maps this type to its Java class, and the getter id and constructor signature above are
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream", typeof (DY_UnwrapperStream));
	}
}
