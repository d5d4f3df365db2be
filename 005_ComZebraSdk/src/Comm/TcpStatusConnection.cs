/*
 * Wraps the Java TcpStatusConnection class so .NET code can create and hold a network link to a
 * printer's status port, inheriting connection behaviour from TcpConnection and declaring
 * IStatusConnection. Every constructor follows the same order: return early if a Java object is
 * already bound, turn the arguments into JNI values, ask the Java runtime to allocate the object
 * for this instance's actual type, take ownership of the returned reference, then run the Java
 * constructor. All Java lookups go through the shared _members table, which the override
 * properties also hand to the base class. DefaultStatusTcpPort is a C# const, so its value is
 * copied into every calling assembly when that assembly is built.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/TcpStatusConnection", DoNotGenerateAcw=true)]
	public class TcpStatusConnection : global::Com.Zebra.Sdk.Comm.TcpConnection, global::Com.Zebra.Sdk.Comm.IStatusConnection {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']/field[@name='DEFAULT_STATUS_TCP_PORT']"
		[Register ("DEFAULT_STATUS_TCP_PORT")]
		public const int DefaultStatusTcpPort = (int) 9200;

		/// <summary>
		/// Raw JNI handle of this Java class, read from _members. The new modifier hides the base
		/// class's class_ref, so code in this assembly that names this type gets this class's
		/// handle rather than TcpConnection's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors", Justification = "Required as the class is not sealed, and both overloads need chaining ")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes inherited members resolve Java methods
			// against TcpStatusConnection rather than against a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The same Java class handle as class_ref, handed to the base binding runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1033:Interface methods should be callable by child types", Justification = "Required to reduce API surface area.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is TcpStatusConnection itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, so no Java constructor
		/// runs; transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected TcpStatusConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this managed type to the Java class name once per process; every constructor here
		/// finds its Java constructor in this table by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/TcpStatusConnection", typeof (TcpStatusConnection));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']/constructor[@name='TcpStatusConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.internal.ConnectionInfo']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.MaintainabilityRules", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		protected unsafe TcpStatusConnection (global::Com.Zebra.Sdk.Comm.Internal.ConnectionInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, and
			// allocating another would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null ConnectionInfo is sent to Java as a null reference instead of failing
				// here, so any check on it happens in the Java constructor.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() rather than the declared type lets a managed subclass get its
				// own Java counterpart allocated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance so the Java constructor runs
				// on the object this wrapper now owns; TransferLocalRef lets the wrapper take over
				// the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", this, __args);
			} finally {
				// Keeps p0's wrapper reachable until the JNI call has returned, so its handle
				// cannot be released mid-call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']/constructor[@name='TcpStatusConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		public unsafe TcpStatusConnection (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string local reference from p0; the finally block deletes it whether or
			// not construction throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting a local reference only drops this frame's hold on the string; if the
				// Java object kept the string, its own reference still keeps it alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']/constructor[@name='TcpStatusConnection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		public unsafe TcpStatusConnection (string? p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same sequence as the one-string constructor, with the port-style int carried
			// alongside the string in a two-slot argument array.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Ints go to Java by value, unchanged, so any range check on p1 happens on the
				// Java side.
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']/constructor[@name='TcpStatusConnection' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;III)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:Do not call overridable methods in constructors")]
		public unsafe TcpStatusConnection (string? p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only p0 needs a local reference; p1, p2 and p3 are copied into the argument array in
			// the order given, and that order must match the (String, int, int, int) signature.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;III)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The signature string must stay identical to the one used in StartCreateInstance,
				// or the runtime would look for a different Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;III)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
