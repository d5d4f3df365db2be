/*
 * Binds the Java interface of a printer: its connection, its status and the command language it speaks,
 * and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='ZebraPrinter']"
	[Register ("com/zebra/sdk/printer/ZebraPrinter", "", "Com.Zebra.Sdk.Printer.IZebraPrinterInvoker")]
	public partial interface IZebraPrinter : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Bound to the Java getter getPrinterControlLanguage. The connector string names
		/// GetGetPrinterControlLanguageHandler on IZebraPrinterInvoker in the Com.Zebra.Sdk
		/// assembly, which lets Java call into a managed implementation of this interface.
		/// </summary>
		global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			[Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler:Com.Zebra.Sdk.Printer.IZebraPrinterInvoker, Com.Zebra.Sdk")] get;
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/ZebraPrinter", DoNotGenerateAcw=true)]
	internal partial class IZebraPrinterInvoker : global::Java.Lang.Object, IZebraPrinter {
		/// <summary>
		/// JNI lookups for com/zebra/sdk/printer/ZebraPrinter, used both for the instance check and
		/// for invoking getPrinterControlLanguage.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_printer_ZebraPrinter = new XAPeerMembers ("com/zebra/sdk/printer/ZebraPrinter", typeof (IZebraPrinterInvoker));

		static IntPtr java_class_ref {
			// Handle of the ZebraPrinter interface class that Validate tests against.
			get { return _members_com_zebra_sdk_printer_ZebraPrinter.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_printer_ZebraPrinter; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The wrapped object's concrete Java class, held as a global reference in class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_printer_ZebraPrinter.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference created in the constructor and released by Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IZebraPrinter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZebraPrinter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException, naming the object's Java class, before the base
			// constructor stores a handle of the wrong type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.ZebraPrinter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete turns a repeated Dispose into a no-op for this reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZebraPrinterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted from local to global so it outlives the current JNI
			// frame, and the local one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built on the first request and reused for all later ones.
		/// </summary>
		static Delegate cb_getPrinterControlLanguage;
#pragma warning disable 0169
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		/// <summary>
		/// Entry point for Java calls into a managed IZebraPrinter. The peer is looked up without
		/// taking over Java's this reference, and the result is returned as a new local reference
		/// that Java then owns.
		/// </summary>
		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IZebraPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}
#pragma warning restore 0169

		public unsafe global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			get {
				const string __id = "getPrinterControlLanguage.()Lcom/zebra/sdk/printer/PrinterLanguage;";
				// Uses the abstract invoke because the interface method has no body of its own;
				// the call is dispatched on the Java object's class. __id joins the method name
				// and its JNI signature with a dot.
				var __rm = _members_com_zebra_sdk_printer_ZebraPrinter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
