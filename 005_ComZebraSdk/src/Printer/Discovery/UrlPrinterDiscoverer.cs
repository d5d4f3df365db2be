/*
 * Lets managed code start printer discovery from a web address by calling a static method on a
 * Java class. Every call goes through the shared _members table, which finds the Java class by its
 * JNI name and looks up methods by name plus signature. FindPrinters builds a Java string from the
 * address and passes it with the handler's handle. Results reach the handler, not the caller.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Com.Zebra.Sdk.Printer.Discovery;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Util;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery	{
	/// <summary>
	/// <para>URL Printer Discoverer    Discovery implementation that discovers printers of a URL.    </para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer", DoNotGenerateAcw=true)]
	public class UrlPrinterDiscoverer : global::Java.Lang.Object {


		/// <summary>
		/// The raw JNI class handle, read from the same _members table that every member call here
		/// uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold properties read from _members, so the Java class and the managed type
			// they report always stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer says who owns the
		/// handle.
		/// </summary>
		protected UrlPrinterDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("findPrinters", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (string p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			// This creates a JNI local reference, which the finally block must delete on every
			// path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument slots must follow the signature's order: the string first, then the
				// handler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key is "name.signature" and must match the Java method exactly, or the
				// lookup fails at call time.
				_members.StaticMethods.InvokeVoidMethod ("findPrinters.(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the handler's managed wrapper alive until the Java call returns, so its
				// handle stays valid during the call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type, and every member call above resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer", typeof (UrlPrinterDiscoverer));
	}
}
