/*
 * Exposes the static methods of a Java PrinterUtil class to C#. Each public method here marshals
 * its arguments into JNI values, invokes one Java static method, and turns any result back into a
 * managed value. Every call goes through the single static _members table, which finds the Java
 * method by a "name.signature" key that must match the method's Register attribute. All methods
 * follow the same order: create local references for strings and streams, fill a stack buffer in
 * signature order, invoke, then, in a finally block, delete the references they created and keep
 * object arguments alive until the call has returned.
 */
namespace Com.Zebra.Sdk.Printer {


	/// <summary>
	/// <para>Class with static methods to provide the most common uses of the printer. </para>
	/// </summary>
	/// <java-name>com/zebra/sdk/printer/PrinterUtil</java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterUtil", DoNotGenerateAcw=true)]
	public class PrinterUtil : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI class handle held by _members; ThresholdClass reads the same handle,
		/// so the two always agree.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the same static member table that the static
		/// methods use, so instance and static lookups resolve against one Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the managed peer type registered in _members, which the base runtime uses
		/// together with ThresholdClass when it decides how to dispatch calls on this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Both threshold values come from _members, so a wrong class name in that table would
		/// misdirect dispatch as well as every static call below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table, built once at type initialisation, that resolves and caches Java method IDs
		/// for this class. The JNI class name here must equal the one in the class's Register
		/// attribute, otherwise every method key below fails to resolve. The typeof argument ties
		/// the table to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/printer/PrinterUtil", typeof (PrinterUtil));

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes over,
		/// copies or ignores ownership of the handle. There is no public constructor, so callers
		/// use the static methods only.
		/// </summary>
		protected PrinterUtil (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>convertGraphic</java-name>
		[global::Android.Runtime.Register ("convertGraphic", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;IILjava/io/OutputStream;)V", "")]
		public static unsafe void ConvertGraphic (string? p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI? p1, int p2, int p3, global::System.IO.Stream? p4)
		{
			// Strings become JNI local references that this method owns. They are created before
			// the try block, and the finally block deletes them whether the Java call returns or
			// throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Wraps the managed Stream as a Java OutputStream, so the Java method writes its
			// output into p4. The resulting local reference is released in the finally block like
			// the string.
			var native_p4 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p4);
			try {
				// The buffer lives on the stack for this call only. Its length, 5, must equal the
				// parameter count in the JNI signature, and slot order must follow that signature:
				// string, image, int, int, stream.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A null image is passed as a null Java reference (IntPtr.Zero). Otherwise the
				// peer's existing handle is used without creating a new reference, which is why p1
				// is kept alive afterwards rather than deleted.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The two ints go straight into slots 2 and 3 by value, with no reference to
				// create or release.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				// The key string selects the exact Java overload. If the Java method throws, the
				// exception leaves this call after the finally block has released the references.
				_members.StaticMethods.InvokeVoidMethod ("convertGraphic.(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;IILjava/io/OutputStream;)V", __args);
			} finally {
				// Only references created in this method are deleted here. The handle of p1
				// belongs to its managed peer, and deleting it would break that peer.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				// KeepAlive stops the collector from finalising p1 and p4 while Java may still be
				// using their handles. Without it, a peer could be collected right after its
				// handle was read into the buffer.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <java-name>convertGraphic</java-name>
		[global::Android.Runtime.Register ("convertGraphic", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;Ljava/io/OutputStream;)V", "")]
		public static unsafe void ConvertGraphic (string? p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI? p1, global::System.IO.Stream? p2)
		{
			// Same marshalling as the five-argument overload but without the two ints, so the
			// stream is the third argument rather than the fifth.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p2 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p2);
			try {
				// Three slots to match the shorter signature; reusing the five-slot layout would
				// put the stream handle in the wrong position.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A null image again becomes a null Java reference; a non-null image lends its
				// handle, which stays owned by the peer.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("convertGraphic.(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;Ljava/io/OutputStream;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Keeps both object arguments reachable until the Java call and the reference
				// cleanup have finished.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>createBackup</java-name>
		[global::Android.Runtime.Register ("createBackup", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void CreateBackup (string? p0, string? p1)
		{
			// Both arguments are plain strings turned into local references. No managed peers are
			// involved, so there is nothing to keep alive.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Void call: the Java method's effect is its only outcome, and failures surface
				// only as exceptions.
				_members.StaticMethods.InvokeVoidMethod ("createBackup.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>createProfile</java-name>
		[global::Android.Runtime.Register ("createProfile", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void CreateProfile (string? p0, string? p1)
		{
			// Marshalling identical to CreateBackup; only the Java method name in the key differs.
			// Changing either method's parameters means updating both the Register signature and
			// the key string.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Key and Register signature must stay identical, or the method ID lookup in
				// _members fails at call time.
				_members.StaticMethods.InvokeVoidMethod ("createProfile.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>deleteFile</java-name>
		[global::Android.Runtime.Register ("deleteFile", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void DeleteFile (string? p0, string? p1)
		{
			// Two string arguments, released in the finally block. This overload returns nothing;
			// DeleteFileReportDeleted calls a different Java method that also returns names.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("deleteFile.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>deleteFileReportDeleted</java-name>
		[global::Android.Runtime.Register ("deleteFileReportDeleted", "(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[]? DeleteFileReportDeleted (string? p0, string? p1)
		{
			// Same two string arguments as DeleteFile, but this calls a Java method returning a
			// String array.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// InvokeObjectMethod yields a local reference to the returned Java array, which
				// belongs to this call until it is handed on.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deleteFileReportDeleted.(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", __args);
				// GetArray converts the Java String array into a managed string[].
				// TransferLocalRef hands it the returned reference to release, which is why __rm
				// is not deleted in the finally block.
				return (string[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>getObjectFromPrinter</java-name>
		[global::Android.Runtime.Register ("getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void GetObjectFromPrinter (global::System.IO.Stream? p0, string? p1, string? p2)
		{
			// The caller's Stream is wrapped as a Java OutputStream, so the Java method writes the
			// fetched data into p0 instead of returning it.
			var native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Void because the data travels through the stream argument; the overload taking
				// two strings returns it as a byte array instead.
				_members.StaticMethods.InvokeVoidMethod ("getObjectFromPrinter.(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Only p0 is kept alive, because it is the only argument backed by a managed
				// object whose handle Java uses.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <java-name>getObjectFromPrinter</java-name>
		[global::Android.Runtime.Register ("getObjectFromPrinter", "(Ljava/lang/String;Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? GetObjectFromPrinter (string? p0, string? p1)
		{
			// Overload without a stream: the Java method returns the data as a byte array.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The returned local reference points to a Java byte array and is owned until
				// passed to GetArray.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getObjectFromPrinter.(Ljava/lang/String;Ljava/lang/String;)[B", __args);
				// GetArray converts the Java byte[] to a managed byte[] and, through
				// TransferLocalRef, takes over releasing the returned reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>getObjectFromPrinterViaFtp</java-name>
		[global::Android.Runtime.Register ("getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void GetObjectFromPrinterViaFtp (global::System.IO.Stream? p0, string? p1, string? p2, string? p3)
		{
			// Stream variant of the FTP fetch: p0 is wrapped as a Java OutputStream that receives
			// the data, and three strings follow it in signature order.
			var native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			var native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				// Four slots: the stream first, then the three strings, matching the JNI
				// signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// Void result; the data is written into p0 during the call.
				_members.StaticMethods.InvokeVoidMethod ("getObjectFromPrinterViaFtp.(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the stream's managed object alive while Java may still be writing through
				// its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <java-name>getObjectFromPrinterViaFtp</java-name>
		[global::Android.Runtime.Register ("getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? GetObjectFromPrinterViaFtp (string? p0, string? p1, string? p2)
		{
			// Three string arguments; the Java method returns the fetched data as a byte array
			// rather than writing it to a stream.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Local reference to the returned Java byte array, handed to GetArray below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getObjectFromPrinterViaFtp.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)[B", __args);
				// Converted to a managed byte[]; TransferLocalRef makes the conversion responsible
				// for releasing the Java reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <java-name>getOdometerStatus</java-name>
		[global::Android.Runtime.Register ("getOdometerStatus", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string>? GetOdometerStatus (string? p0)
		{
			// Single string argument, converted to a local reference that the finally block
			// deletes.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java method returns a java.util.List, received as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOdometerStatus.(Ljava/lang/String;)Ljava/util/List;", __args);
				// FromJniHandle produces a managed IList<string> for the Java list and, through
				// TransferLocalRef, takes ownership of the returned reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>getPortStatus</java-name>
		[global::Android.Runtime.Register ("getPortStatus", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>? GetPortStatus (string? p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Returns a Java List whose elements map to the TcpPortStatus binding.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPortStatus.(Ljava/lang/String;)Ljava/util/List;", __args);
				// Same list conversion as GetOdometerStatus, but the elements are typed as
				// TcpPortStatus, so each Java element is surfaced as that managed type.
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>getPrinterStatus</java-name>
		[global::Android.Runtime.Register ("getPrinterStatus", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string>? GetPrinterStatus (string? p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A java.util.List of strings, converted exactly as in GetOdometerStatus.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPrinterStatus.(Ljava/lang/String;)Ljava/util/List;", __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>getSettingsFromPrinter</java-name>
		[global::Android.Runtime.Register ("getSettingsFromPrinter", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>? GetSettingsFromPrinter (string? p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The Java method returns a java.util.Map, received as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSettingsFromPrinter.(Ljava/lang/String;)Ljava/util/Map;", __args);
				// FromJniHandle produces a managed IDictionary keyed by string with Setting
				// values, and TransferLocalRef hands it the reference to release.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>listFiles</java-name>
		[global::Android.Runtime.Register ("listFiles", "(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[]? ListFiles (string? p0, string? p1)
		{
			// Two string arguments; the result is a Java String array.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("listFiles.(Ljava/lang/String;Ljava/lang/String;)[Ljava/lang/String;", __args);
				// Converted to a managed string[]; ownership of the returned reference passes to
				// GetArray.
				return (string[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>loadBackup</java-name>
		[global::Android.Runtime.Register ("loadBackup", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void LoadBackup (string? p0, string? p1)
		{
			// Two-string overload bound to the Java method with signature (String, String)V, a
			// separate Java method from the three-argument one.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("loadBackup.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>loadBackup</java-name>
		[global::Android.Runtime.Register ("loadBackup", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void LoadBackup (string? p0, string? p1, bool p2)
		{
			// Three-argument overload: the bool travels as a JNI boolean (Z) in the third slot.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The bool is passed by value, so it needs no reference and no cleanup.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("loadBackup.(Ljava/lang/String;Ljava/lang/String;Z)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>loadProfile</java-name>
		[global::Android.Runtime.Register ("loadProfile", "(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;)V", "")]
		public static unsafe void LoadProfile (string? p0, string? p1, global::Com.Zebra.Sdk.Printer.FileDeletionOption? p2)
		{
			// Two strings plus a FileDeletionOption object, passed in that order.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// A null option becomes a null Java reference; otherwise the option's own handle
				// is lent to the call.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("loadProfile.(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// The option's handle is borrowed, not created here, so it is kept alive rather
				// than deleted.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>loadProfile</java-name>
		[global::Android.Runtime.Register ("loadProfile", "(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", "")]
		public static unsafe void LoadProfile (string? p0, string? p1, global::Com.Zebra.Sdk.Printer.FileDeletionOption? p2, bool p3)
		{
			// Same as the three-argument LoadProfile with a trailing bool, which is the fourth
			// slot in the (String, String, FileDeletionOption, Z) signature.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Null option becomes IntPtr.Zero; a non-null option lends its peer handle, which
				// stays owned by the peer.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The bool goes by value in the last slot.
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				_members.StaticMethods.InvokeVoidMethod ("loadProfile.(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <java-name>printConfigLabel</java-name>
		[global::Android.Runtime.Register ("printConfigLabel", "(Ljava/lang/String;)V", "")]
		public static unsafe void PrintConfigLabel (string? p0)
		{
			// The single-string pattern used here is shared by the label, reset and restore
			// methods that follow: one local reference, one void call, one deletion.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("printConfigLabel.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>printDirectoryLabel</java-name>
		[global::Android.Runtime.Register ("printDirectoryLabel", "(Ljava/lang/String;)V", "")]
		public static unsafe void PrintDirectoryLabel (string? p0)
		{
			// Same single-string marshalling as PrintConfigLabel; only the Java method name in the
			// key differs.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("printDirectoryLabel.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>printNetworkConfigLabel</java-name>
		[global::Android.Runtime.Register ("printNetworkConfigLabel", "(Ljava/lang/String;)V", "")]
		public static unsafe void PrintNetworkConfigLabel (string? p0)
		{
			// Same single-string pattern, bound to printNetworkConfigLabel.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("printNetworkConfigLabel.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>quickStatus</java-name>
		[global::Android.Runtime.Register ("quickStatus", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? QuickStatus (string? p0)
		{
			// One string argument; unlike the other single-string methods, this one returns a
			// value.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The returned Java String arrives as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("quickStatus.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString converts it to a managed string and, through TransferLocalRef,
				// releases the Java reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>resetNetwork</java-name>
		[global::Android.Runtime.Register ("resetNetwork", "(Ljava/lang/String;)V", "")]
		public static unsafe void ResetNetwork (string? p0)
		{
			// Single-string void call bound to resetNetwork.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("resetNetwork.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>resetPrinter</java-name>
		[global::Android.Runtime.Register ("resetPrinter", "(Ljava/lang/String;)V", "")]
		public static unsafe void ResetPrinter (string? p0)
		{
			// Single-string void call bound to resetPrinter.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("resetPrinter.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>restoreNetworkDefaults</java-name>
		[global::Android.Runtime.Register ("restoreNetworkDefaults", "(Ljava/lang/String;)V", "")]
		public static unsafe void RestoreNetworkDefaults (string? p0)
		{
			// Single-string void call bound to restoreNetworkDefaults.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("restoreNetworkDefaults.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>restorePrinterDefaults</java-name>
		[global::Android.Runtime.Register ("restorePrinterDefaults", "(Ljava/lang/String;)V", "")]
		public static unsafe void RestorePrinterDefaults (string? p0)
		{
			// Single-string void call bound to restorePrinterDefaults.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod ("restorePrinterDefaults.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>sendContents</java-name>
		[global::Android.Runtime.Register ("sendContents", "(Ljava/lang/String;Ljava/io/InputStream;)V", "")]
		public static unsafe void SendContents (string? p0, global::System.IO.Stream? p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// InputStreamAdapter wraps the managed Stream as a Java InputStream, so the Java
			// method reads the contents from p1.
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("sendContents.(Ljava/lang/String;Ljava/io/InputStream;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 alive while Java may still be reading through its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <java-name>sendContents</java-name>
		[global::Android.Runtime.Register ("sendContents", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V", "")]
		public static unsafe void SendContents (string? p0, global::System.IO.Stream? p1, string? p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Stream in the middle slot, with a further string after it, matching the (String,
			// InputStream, String) signature.
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("sendContents.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Only the stream argument is backed by a managed object that must stay reachable.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <java-name>sendContents</java-name>
		[global::Android.Runtime.Register ("sendContents", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendContents (string? p0, string? p1)
		{
			// All-string overload: the contents go as a Java string rather than a stream.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("sendContents.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>sendContents</java-name>
		[global::Android.Runtime.Register ("sendContents", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SendContents (string? p0, string? p1, string? p2)
		{
			// Three strings, each turned into a local reference and released in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("sendContents.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <java-name>sendJSON</java-name>
		[global::Android.Runtime.Register ("sendJSON", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V", "")]
		public static unsafe void SendJSON (string? p0, global::System.IO.Stream? p1, string? p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The JSON contents are read by Java from p1 through an InputStream wrapper; strings
			// sit in the first and third slots.
			var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("sendJSON.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the wrapped stream alive until the call and the cleanup are done.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <java-name>setClock</java-name>
		[global::Android.Runtime.Register ("setClock", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetClock (string? p0, string? p1)
		{
			// Two strings passed unchanged to setClock. No parsing or validation happens on the
			// managed side.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("setClock.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>storeFile</java-name>
		[global::Android.Runtime.Register ("storeFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void StoreFile (string? p0, string? p1, string? p2)
		{
			// Three strings passed in order to storeFile; all three local references are released
			// in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("storeFile.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <java-name>updateFirmware</java-name>
		[global::Android.Runtime.Register ("updateFirmware", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public static unsafe void UpdateFirmware (string? p0, string? p1, long p2)
		{
			// Two strings and a long. The long goes by value as a JNI long (J), 64 bits, so the
			// full range of p2 reaches Java.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// No reference is created for the long, so only the two string references are
				// deleted below.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("updateFirmware.(Ljava/lang/String;Ljava/lang/String;J)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
