/*
 * Binds the Java interface of the callbacks of a firmware update, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FirmwareUpdateHandler']"
	[Register ("com/zebra/sdk/printer/FirmwareUpdateHandler", "", "Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerInvoker")]
	public partial interface IFirmwareUpdateHandler : global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase, IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FirmwareUpdateHandler", DoNotGenerateAcw=true)]
	internal partial class IFirmwareUpdateHandlerInvoker : global::Java.Lang.Object, IFirmwareUpdateHandler {
		/// <summary>
		/// Member table for the Java interface FirmwareUpdateHandler, with this invoker as the
		/// managed peer type. java_class_ref and ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_printer_FirmwareUpdateHandler = new XAPeerMembers ("com/zebra/sdk/printer/FirmwareUpdateHandler", typeof (IFirmwareUpdateHandlerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used by Validate to test incoming objects. It
		/// differs from class_ref, which holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_printer_FirmwareUpdateHandler.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_printer_FirmwareUpdateHandler; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime class captured by the constructor, not the interface class. It
			// reads zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_printer_FirmwareUpdateHandler.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference that this invoker owns. It must be released exactly once, in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle as IFirmwareUpdateHandler. transfer says whether the
		/// caller's reference is handed over.
		/// </summary>
		public static IFirmwareUpdateHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFirmwareUpdateHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle of the wrong Java type
		/// throws InvalidCastException before any peer exists. The message names the object's
		/// actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FirmwareUpdateHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skipping the delete when the field is zero, and zeroing it afterwards, keeps a
			// second Dispose from freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is freed first; the base class then releases the object's own
			// handle.
			base.Dispose (disposing);
		}

		public IFirmwareUpdateHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that outlives the call, and the local
			// one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member table for the parent interface FirmwareUpdateHandlerBase, keyed to this invoker
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_printer_FirmwareUpdateHandlerBase = new XAPeerMembers ("com/zebra/sdk/printer/FirmwareUpdateHandlerBase", typeof (IFirmwareUpdateHandlerInvoker));
	}
}
