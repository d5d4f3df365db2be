/*
 * Four static Print overloads forward to the Java class's static print methods. Each one wraps the
 * managed input and output streams as Java stream objects, turns its string arguments into Java
 * strings and calls the method chosen by its exact JNI descriptor. It then releases every local
 * reference in a finally block. The overloads differ only by an optional leading string and an
 * optional trailing boolean, which is passed by value. There is no public constructor, so a
 * wrapper instance exists only when the runtime wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {
	[Register("com/zebra/sdk/printer/XmlPrinter", DoNotGenerateAcw=true)]
	public class XmlPrinter : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The __id descriptor strings in the Print methods are looked up against this class name
		/// through StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/XmlPrinter", typeof (XmlPrinter));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime uses this constructor, to wrap an existing Java reference.
		/// </summary>
		protected XmlPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("print", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V", "")]
		public static unsafe void Print (global::System.IO.Stream p0, string p1, string p2, global::System.IO.Stream p3)
		{
			// This descriptor must match both the Register attribute and the order of the argument
			// slots: input stream, string, string, output stream.
			const string __id = "print.(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V";
			// The managed Stream is wrapped as a Java InputStream, and Java reads it through this
			// adapter; p3 is wrapped as a Java OutputStream in the same way.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The call is synchronous, so the Java method has finished with both streams by
				// the time this returns.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// All four references are deleted even if the Java call throws, so repeated calls
				// do not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the managed streams reachable until the Java call has returned, so the
				// adapters never point at collected objects.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// This overload adds a trailing boolean, passed directly as a JNI value, so it has no
		/// reference to delete.
		/// </summary>
		[Register ("print", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V", "")]
		public static unsafe void Print (global::System.IO.Stream p0, string p1, string p2, global::System.IO.Stream p3, bool p4)
		{
			const string __id = "print.(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V";
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Here a string comes first, so the streams move to p1 and p4 and the descriptor starts
		/// with java/lang/String.
		/// </summary>
		[Register ("print", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V", "")]
		public static unsafe void Print (string p0, global::System.IO.Stream p1, string p2, string p3, global::System.IO.Stream p4)
		{
			const string __id = "print.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Five references are deleted in this overload, one for each non-primitive
				// argument.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				// The kept-alive streams follow the shifted positions, p1 and p4, not p0 and p3.
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// This overload combines the leading string with the trailing boolean, giving six slots in
		/// descriptor order.
		/// </summary>
		[Register ("print", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V", "")]
		public static unsafe void Print (string p0, global::System.IO.Stream p1, string p2, string p3, global::System.IO.Stream p4, bool p5)
		{
			const string __id = "print.(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The boolean fills the last slot, index 5, after the output stream, in line with
				// the Z at the end of the descriptor.
				__args [5] = new JniArgumentValue (p5);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p1);
				// Only the two streams are kept alive, because the strings were already copied
				// into Java strings before the call.
				GC.KeepAlive (p4);
			}
		}

	}
}
