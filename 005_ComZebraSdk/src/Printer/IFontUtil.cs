/*
 * Binds the Java interface of the font download operations of a printer, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FontUtil']"
	[Register ("com/zebra/sdk/printer/FontUtil", "", "Com.Zebra.Sdk.Printer.IFontUtilInvoker")]
	public partial interface IFontUtil : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FontUtil", DoNotGenerateAcw=true)]
	internal partial class IFontUtilInvoker : global::Java.Lang.Object, IFontUtil {
		/// <summary>
		/// Member table for the FontUtil interface with this invoker as managed type.
		/// java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_printer_FontUtil = new XAPeerMembers ("com/zebra/sdk/printer/FontUtil", typeof (IFontUtilInvoker));

		/// <summary>
		/// Interface class handle; Validate's instance test is its only use.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zebra_sdk_printer_FontUtil.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zebra_sdk_printer_FontUtil; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// This is the wrapped object's concrete class from the constructor, not the FontUtil
			// interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zebra_sdk_printer_FontUtil.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global reference, released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a JNI handle into its managed IFontUtil. transfer tells the runtime whether it now
		/// owns the reference.
		/// </summary>
		public static IFontUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFontUtil> (handle, transfer);
		}

		/// <summary>
		/// Runs before base construction, so handing in an object that is not a FontUtil throws
		/// InvalidCastException before the wrapper exists. The message gives the object's real
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FontUtil"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference and then clearing it keeps a double Dispose from
			// freeing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The object handle itself is left for the base class to release.
			base.Dispose (disposing);
		}

		public IFontUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference lasts only for the current JNI frame. It is copied to a
			// global reference stored in class_ref, and then the local copy is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
