/*
 * Binds the Java interface of the callbacks of a printer discovery, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/interface[@name='DiscoveryHandler']"
	[Register ("com/zebra/sdk/printer/discovery/DiscoveryHandler", "", "Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandlerInvoker")]
	public partial interface IDiscoveryHandler : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/DiscoveryHandler", DoNotGenerateAcw=true)]
	internal partial class IDiscoveryHandlerInvoker : global::Java.Lang.Object, IDiscoveryHandler {
		/// <summary>
		/// Member table bound to the Java interface by JNI name. It yields the class handle, the
		/// JniPeerMembers value and ManagedPeerType.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_printer_discovery_DiscoveryHandler = new XAPeerMembers ("com/zebra/sdk/printer/discovery/DiscoveryHandler", typeof (IDiscoveryHandlerInvoker));

		static IntPtr java_class_ref {
			// Class of the interface as looked up through the member table. Validate uses it so
			// that only implementing objects are wrapped.
			get { return _members_com_zebra_sdk_printer_discovery_DiscoveryHandler.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member lookups by the base class go through this shared table.
			get { return _members_com_zebra_sdk_printer_discovery_DiscoveryHandler; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Concrete Java class of this particular object, obtained in the constructor. It is
			// not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The invoker type named in the member table, reported with ThresholdClass.
			get { return _members_com_zebra_sdk_printer_discovery_DiscoveryHandler.ManagedPeerType; }
		}

		/// <summary>
		/// Holds a global reference from construction until Dispose, which deletes it and sets it
		/// back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a Java handle as IDiscoveryHandler. transfer states whether the handle's ownership
		/// moves to the wrapper.
		/// </summary>
		public static IDiscoveryHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDiscoveryHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any object that is not an instance of the interface by throwing
			// InvalidCastException. This runs before the base constructor, so a rejected handle is
			// never stored.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.discovery.DiscoveryHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released once and cleared before the base disposal.
			// Clearing it is what makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDiscoveryHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Reads the class of the object just wrapped; the local reference GetObjectClass
			// returns expires with the JNI frame. It is promoted to a global one, and the local
			// one is freed so the local table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
