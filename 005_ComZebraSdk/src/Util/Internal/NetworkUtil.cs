/*
 * Exposes a Java helper whose one static method starts discovery of a single printer from an
 * address string and reports to a discovery handler. The string is turned into a Java string for
 * the call and freed afterwards, while the handler is passed by the handle of its existing Java
 * object. The public constructor builds a Java instance, but the static method needs none.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='NetworkUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/NetworkUtil", DoNotGenerateAcw=true)]
	public class NetworkUtil : global::Java.Lang.Object {


		/// <summary>
		/// Lookup table for this Java class; the static call below is found through it by its name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/NetworkUtil", typeof (NetworkUtil));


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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object.
		/// </summary>
		protected NetworkUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='NetworkUtil']/constructor[@name='NetworkUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor needs no argument array, so null is passed to both
			// creation steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='NetworkUtil']/method[@name='startSinglePrinterDiscovery' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler']]"
		[Register ("startSinglePrinterDiscovery", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void StartSinglePrinterDiscovery (string? p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler? p1)
		{
			// Creates a Java string local reference from the address; a null address becomes a
			// null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The handler must derive from Java.Lang.Object or this cast throws.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startSinglePrinterDiscovery.(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Only the handler needs KeepAlive, because the address was already copied into a
				// Java string, which is deleted just above.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
