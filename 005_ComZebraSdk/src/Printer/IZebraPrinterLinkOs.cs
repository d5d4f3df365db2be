/*
 * Binds the Java interface of a Link-OS printer, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='ZebraPrinterLinkOs']"
	[Register ("com/zebra/sdk/printer/ZebraPrinterLinkOs", "", "Com.Zebra.Sdk.Printer.IZebraPrinterLinkOsInvoker")]
	public partial interface IZebraPrinterLinkOs : global::Com.Zebra.Sdk.Printer.IZebraPrinter, IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ZebraPrinterLinkOs", DoNotGenerateAcw=true)]
	internal partial class IZebraPrinterLinkOsInvoker : global::Java.Lang.Object, IZebraPrinterLinkOs {
		/// <summary>
		/// JNI lookups for the ZebraPrinterLinkOs interface, with IZebraPrinterLinkOsInvoker as
		/// peer type.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_printer_ZebraPrinterLinkOs = new XAPeerMembers ("com/zebra/sdk/printer/ZebraPrinterLinkOs", typeof (IZebraPrinterLinkOsInvoker));

		static IntPtr java_class_ref {
			// Class handle of ZebraPrinterLinkOs. Validate requires instances to implement this
			// interface, not just the base ZebraPrinter.
			get { return _members_com_zebra_sdk_printer_ZebraPrinterLinkOs.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_printer_ZebraPrinterLinkOs; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The object's own Java class from the constructor, not the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_printer_ZebraPrinterLinkOs.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, owned until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IZebraPrinterLinkOs GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// transfer controls whether the wrapper takes over handle and frees it later.
			return global::Java.Lang.Object.GetObject<IZebraPrinterLinkOs> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Instance check that runs before the base constructor keeps the handle. A mismatch
			// throws InvalidCastException with the actual Java class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.ZebraPrinterLinkOs"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once, because it is zeroed right after.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZebraPrinterLinkOsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is valid only in this JNI frame. A
			// global copy is stored and the local one released straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A second lookup table for ZebraPrinter, whose members the inherited getter below is
		/// resolved against. getPrinterControlLanguage is declared on ZebraPrinter rather than on
		/// ZebraPrinterLinkOs.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_printer_ZebraPrinter = new XAPeerMembers ("com/zebra/sdk/printer/ZebraPrinter", typeof (IZebraPrinterLinkOsInvoker));

		/// <summary>
		/// Implements the member inherited from IZebraPrinter.
		/// </summary>
		public unsafe global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			get {
				const string __id = "getPrinterControlLanguage.()Lcom/zebra/sdk/printer/PrinterLanguage;";
				// The abstract invoke goes through the ZebraPrinter lookups, and the method is
				// dispatched on the object's Java class.
				var __rm = _members_com_zebra_sdk_printer_ZebraPrinter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is taken over by the wrapper, so nothing is deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
