/*
 * Wraps a Java class that takes a connection and a string, either as constructor arguments or as
 * arguments to the static Send. Both paths pass the connection by the handle of its existing Java
 * object. The string goes across as a new Java string that is freed afterwards. The connection
 * wrapper is kept alive until Java returns, because only its handle crosses the boundary.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileRequester']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/MultipartFileRequester", DoNotGenerateAcw=true)]
	public class MultipartFileRequester : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, from _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without creating a new one.
		/// </summary>
		protected MultipartFileRequester (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileRequester']/constructor[@name='MultipartFileRequester' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)V", "")]
		public unsafe MultipartFileRequester (global::Com.Zebra.Sdk.Comm.IConnection p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already made the object and gave this wrapper its
			// handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// The connection must derive from Java.Lang.Object, or the cast throws
			// InvalidCastException; its handle is borrowed rather than turned into a new
			// reference, so it is not deleted below.
			__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The string is the only new local reference here, and the finally frees it.
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (p1);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
			try {
				// The same argument array goes to both calls: Start creates the Java object,
				// SetHandle binds it to this wrapper, and Finish runs the Java constructor with
				// the connection and the string.
				var o = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps the connection wrapper, and with it the borrowed handle, valid
				// until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/MultipartFileRequester", typeof (MultipartFileRequester));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileRequester']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("send", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)V", "")]
		public static unsafe void Send (global::Com.Zebra.Sdk.Comm.IConnection p0, string p1)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// The same rules as the constructor apply: p0 must be a Java.Lang.Object, and null is
			// passed as a null Java reference.
			__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			IntPtr native_p1 = (p1 == null) ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (p1);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
			try {
				// A Java exception from send surfaces as a managed exception, and the finally
				// still frees the string and keeps p0 reachable until then.
				_members.StaticMethods.InvokeVoidMethod ("send.(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
