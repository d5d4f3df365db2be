/*
 * Gives managed code a concrete type for an abstract Java class from the library's internal
 * discovery package. The runtime uses it to wrap a Java object of that class when no more specific
 * managed type exists for it. Its one override passes setSocketOptions through to the Java object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal	{
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/BroadcastA
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/BroadcastA", DoNotGenerateAcw=true)]
	internal class BroadcastAInvoker : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {

		/// <summary>
		/// Public so that the runtime can wrap a Java handle whose class is the abstract type.
		/// </summary>
		public BroadcastAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's own member table, so calls resolve against the Java class it was
			// registered with.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected override unsafe void SetSocketOptions (global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The abstract-method call dispatches on the Java object, so the implementation of
				// its real class runs, and a null socket is passed as Java null.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setSocketOptions.(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", this, __args);
			} finally {
				// Keeps the socket wrapper alive until Java returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Pairs the abstract class's JNI name with this concrete type rather than with BroadcastA
		/// itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/BroadcastA", typeof (BroadcastAInvoker));
	}
}
