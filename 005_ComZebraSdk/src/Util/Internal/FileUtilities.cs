/*
 * Forwards managed calls to static methods of a Java class through JNI. Three wrappers take path
 * strings and return either a string or a PrinterFilePath peer. The other two push a managed
 * Stream to a Connection. Strings and the stream become local Java references that each wrapper
 * deletes in a finally block. Java-backed arguments are passed by their existing handles and kept
 * alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.IO;
using System.Text;
using Java.Lang;


namespace Com.Zebra.Sdk.Util.Internal {
	/// <summary>
	/// <para>A class for file transfer methods.</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/util/internal/FileUtilities
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/util/internal/FileUtilities", DoNotGenerateAcw=true)]
	public class FileUtilities : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle taken from the same _members table that every wrapper resolves through.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Com.Zebra.Sdk.Util.Internal.FileUtilities._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the shared member table to the base class for calls it makes on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this class as the point where the managed type maps onto its Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java instance; transfer decides how its reference is owned.
		/// </summary>
		protected FileUtilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Must name the Java class exactly, or every method lookup through this table fails at
		/// call time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/util/internal/FileUtilities", typeof (FileUtilities));

		[Register (".ctor", "()V", "")]
		public unsafe FileUtilities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, as when Java created the instance
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), binds the handle, then runs the Java
			// no-argument constructor, in that order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// The Java method name is capitalized here, and the registered name must keep that
		/// spelling to resolve.
		/// </summary>
		[Register ("GetFileNameOnPrinter", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFileNameOnPrinter (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GetFileNameOnPrinter.(Ljava/lang/String;)Ljava/lang/String;", __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		[Register ("changeExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ChangeExtension (string p0, string p1)
		{
			// Both strings become local Java references, and both are deleted in the finally block
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("changeExtension.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// Returns a managed peer for the Java PrinterFilePath the call produces.
		/// </summary>
		[Register ("parseDriveAndExtension", "(Ljava/lang/String;)Lcom/zebra/sdk/util/internal/PrinterFilePath;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFilePath ParseDriveAndExtension (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseDriveAndExtension.(Ljava/lang/String;)Lcom/zebra/sdk/util/internal/PrinterFilePath;", __a);
				// GetObject wraps the returned Java object in a PrinterFilePath peer and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFilePath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		[Register ("sendFileContentsInChunks", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/device/ProgressMonitor;Ljava/io/InputStream;I)V", "")]
		public static unsafe void SendFileContentsInChunks (global::Com.Zebra.Sdk.Comm.IConnection p0, global::Com.Zebra.Sdk.Device.IProgressMonitor p1, global::System.IO.Stream p2, int p3)
		{
			// Wraps the managed Stream in a Java InputStream adapter so Java code can read it, and
			// returns a local reference that is deleted afterwards.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				var __a = stackalloc JniArgumentValue [4];
				// Connection and monitor are cast to Java.Lang.Object for their handles. An
				// implementation not derived from it throws InvalidCastException here, while null
				// is passed as a null Java reference.
				__a [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__a [2] = new JniArgumentValue (native_p2);
				// Forwarded as a Java int with no check here.
				__a [3] = new JniArgumentValue (p3);
				_members.StaticMethods.InvokeVoidMethod ("sendFileContentsInChunks.(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/device/ProgressMonitor;Ljava/io/InputStream;I)V", __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				// Keeps the connection, monitor and stream alive while Java reads through the
				// adapter back into the managed stream.
				GC.KeepAlive (p2);
			}
		}


		/// <summary>
		/// Same path as the four-argument form, minus the progress monitor and the int argument.
		/// </summary>
		[Register ("sendFileContentsInChunks", "(Lcom/zebra/sdk/comm/Connection;Ljava/io/InputStream;)V", "")]
		public static unsafe void SendFileContentsInChunks (global::Com.Zebra.Sdk.Comm.IConnection p0, global::System.IO.Stream p1)
		{
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new JniArgumentValue (native_p1);
				// Returns nothing; any failure in the Java method reaches the caller as an
				// exception.
				_members.StaticMethods.InvokeVoidMethod ("sendFileContentsInChunks.(Lcom/zebra/sdk/comm/Connection;Ljava/io/InputStream;)V", __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
