/*
 * Bridges managed callers to static methods of a Java class through JNI. Each static wrapper turns
 * its arguments into JNI values, calls the Java method named by its name and signature in the
 * shared _members table, and converts the result back into a managed byte array or string. A
 * string argument becomes a new local Java string. A Java object argument is passed by its
 * existing handle. Each wrapper then releases or keeps alive its arguments in a finally block. No
 * instance is needed for any call; the constructors only create or wrap a Java object of this
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.IO;
using System.Text;
using Java.Lang;


namespace Com.Zebra.Sdk.Util.Internal {
	/// <summary>
	/// <para>A simple utility to read a file's contents.</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/util/internal/FileReader
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/util/internal/FileReader", DoNotGenerateAcw=true)]
	public class FileReader : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table rather than looked
		/// up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Com.Zebra.Sdk.Util.Internal.FileReader._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared member table, so instance calls made through it resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// peer stands for.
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
		/// Wraps a Java object that already exists; transfer says how this peer treats the incoming
		/// reference.
		/// </summary>
		protected FileReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per class that resolves and caches methods by name and signature. Every
		/// wrapper below depends on it, so the Java class name here must match the registered one.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zebra/sdk/util/internal/FileReader", typeof (FileReader));

		[Register (".ctor", "()V", "")]
		public unsafe FileReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass instantiated from Java already has its handle set, and creating a second
			// Java object here would leave that one unbound.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, which may be a subclass. It then
			// adopts the local reference before running the no-argument Java constructor, so the
			// peer is bound when the constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		[Register ("toByteArray", "(Ljava/io/File;)[B", "")]
		public static unsafe byte[] ToByteArray (global::Java.IO.File p0)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null File is passed as a null Java reference rather than rejected here; the
				// Java method decides what that means.
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the Java name plus its JNI descriptor, and a mismatch surfaces only
				// when the call is made.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toByteArray.(Ljava/io/File;)[B", __a);
				// Copies the returned Java byte[] into a new managed array and releases the local
				// reference to it.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be freed
				// mid-call.
				GC.KeepAlive (p0);
			}
		}


		[Register ("toByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ToByteArray (string p0)
		{
			// Creates a new local Java string for p0. The finally block deletes it whether the
			// call returns or throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toByteArray.(Ljava/lang/String;)[B", __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		[Register ("toByteArray", "(Ljava/lang/String;I)[B", "")]
		public static unsafe byte[] ToByteArray (string p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_p0);
				// The int is forwarded unchanged as a Java int; no range check is applied on this
				// side.
				__a [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toByteArray.(Ljava/lang/String;I)[B", __a);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Static overloads with a parameter, so they sit beside the inherited instance ToString()
		/// without replacing it.
		/// </summary>
		[Register ("toString", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public static unsafe string ToString (global::Java.IO.File p0)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Ljava/io/File;)Ljava/lang/String;", __a);
				// Converts the returned Java string to a managed string and frees its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}


		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToString (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Ljava/lang/String;)Ljava/lang/String;", __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		[Register ("toString", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string ToString (string p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Ljava/lang/String;I)Ljava/lang/String;", __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Same marshaling as ToString(string); only the Java method invoked differs.
		/// </summary>
		[Register ("toUtf8String", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToUtf8String (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toUtf8String.(Ljava/lang/String;)Ljava/lang/String;", __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		[Register ("toUtf8String", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string ToUtf8String (string p0, int p1)
		{
			// As the single-argument form, with p1 forwarded as a Java int.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toUtf8String.(Ljava/lang/String;I)Ljava/lang/String;", __a);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


	}
}
