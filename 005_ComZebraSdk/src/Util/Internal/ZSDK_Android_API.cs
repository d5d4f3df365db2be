/*
 * Exposes static Java packet-parsing routines to managed code. Each public method packs its
 * arguments into a stack buffer of JNI values and invokes the Java method through the shared
 * _members cache, using a name-and-signature key, then converts the result back. Methods taking a
 * byte array copy it into a fresh Java array before the call. Afterwards they copy that Java array
 * back into the caller's array and release its reference in a finally block. No state is kept
 * between calls; only _members is shared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/PacketParsingUtil", DoNotGenerateAcw=true)]
	public class PacketParsingUtil : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved, for other bindings in
		/// this assembly that need the class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member cache it uses to look up and invoke this type's Java
		/// methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for, which the runtime's invocation helpers compare with an instance's actual
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PacketParsingUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type, it caches the Java class and every method ID looked up by keys
		/// such as "byte2int.(B)I", so a key must match the Java name and signature exactly or the
		/// lookup fails when the method is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/util/internal/PacketParsingUtil", typeof (PacketParsingUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']/constructor[@name='PacketParsingUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PacketParsingUtil () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// constructor returns rather than creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation takes three ordered steps: allocate the Java object for this runtime type,
			// adopt its local reference as the handle, then run the no-argument Java constructor,
			// which needs the handle set by SetHandle first.
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']/method[@name='byte2int' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("byte2int", "(B)I", "")]
		public static unsafe int Byte2int (sbyte p0)
		{
			const string __id = "byte2int.(B)I";

			var __args = stackalloc JniArgumentValue [1];
			// sbyte matches Java's signed byte, so a value such as -1 reaches Java unchanged as -1
			// rather than as 255.
			__args [0] = new JniArgumentValue (p0);

			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']/method[@name='parseAddress' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("parseAddress", "([BII)Ljava/lang/String;", "")]
		public static unsafe string ParseAddress (byte[] p0, int p1, int p2)
		{
			const string __id = "parseAddress.([BII)Ljava/lang/String;";

			// The managed array is copied into a new Java byte[] local reference; the Java method
			// works on this copy, while p1 and p2 pass through as plain ints.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString turns the returned Java string into a managed one and releases the
				// local reference it took over.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back makes any writes the Java method made to its copy visible in p0, so
				// a 64-byte packet is copied twice per call. Deleting the local reference here,
				// even when the call threw, keeps repeated calls from filling Java's
				// local-reference table.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native work on it has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']/method[@name='parseBoolean' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("parseBoolean", "([BII)Z", "")]
		public static unsafe bool ParseBoolean (byte[] p0, int p1, int p2)
		{
			const string __id = "parseBoolean.([BII)Z";

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// A Java boolean comes back directly as a bool, so only the array needs cleanup.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']/method[@name='parseGeneralByte' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("parseGeneralByte", "([BII)Ljava/lang/String;", "")]
		public static unsafe string ParseGeneralByte (byte[] p0, int p1, int p2)
		{
			const string __id = "parseGeneralByte.([BII)Ljava/lang/String;";

			// Follows the same copy-in, call, copy-back pattern as ParseAddress; only the Java
			// method key differs.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']/method[@name='parseGeneralString' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("parseGeneralString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string ParseGeneralString (byte[] p0, int p1, int p2)
		{
			// Shares ParseGeneralByte's Java signature and differs only by method name in the key,
			// so swapping the two keys would call the other Java method without any error.
			const string __id = "parseGeneralString.([BII)Ljava/lang/String;";

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PacketParsingUtil']/method[@name='parseInteger' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("parseInteger", "([BII)I", "")]
		public static unsafe int ParseInteger (byte[] p0, int p1, int p2)
		{
			const string __id = "parseInteger.([BII)I";

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// A Java int returns as a C# int with no conversion.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

	}
}
