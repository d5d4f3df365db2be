/*
 * Makes a Java enum of choices for deleting stored printer files usable from managed code. Each
 * static property reads the matching Java static field on every access and wraps the reference it
 * gets back. ValueOf and Values call the enum's static Java methods. Every field read and method
 * call goes through the shared _members table, which also supplies the class handle and managed
 * type that the runtime reads. There is no public constructor, so instances only ever come from
 * existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']"
namespace Com.Zebra.Sdk.Printer
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FileDeletionOption", DoNotGenerateAcw=true)]
	public sealed class FileDeletionOption : global::Java.Lang.Enum {
		/// <summary>
		/// Links the JNI class name to this managed type. Every field read, static call and
		/// Threshold override resolves through this table, so the string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/FileDeletionOption", typeof (FileDeletionOption));

		[global::Android.Runtime.Register ("ALL")]
		public static global::Com.Zebra.Sdk.Printer.FileDeletionOption All {
			get {
				// The lookup key joins the Java field name to its JNI type signature.
				// GetObjectValue returns a new local reference, and TransferLocalRef lets
				// GetObject release it, so repeated reads do not pile up references.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (_members.StaticFields.GetObjectValue ("ALL.Lcom/zebra/sdk/printer/FileDeletionOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CLONEABLE")]
		public static global::Com.Zebra.Sdk.Printer.FileDeletionOption Cloneable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (_members.StaticFields.GetObjectValue ("CLONEABLE.Lcom/zebra/sdk/printer/FileDeletionOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NONE")]
		public static global::Com.Zebra.Sdk.Printer.FileDeletionOption None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (_members.StaticFields.GetObjectValue ("NONE.Lcom/zebra/sdk/printer/FileDeletionOption;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands out the class handle owned by _members rather than a new reference, so callers
		/// must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		internal FileDeletionOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/FileDeletionOption;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.FileDeletionOption ValueOf (string p0)
		{
			// The managed string is copied into a Java string local reference, and the finally
			// block releases it even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// An unknown name makes Java's valueOf throw, and that exception reaches the
				// caller here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/FileDeletionOption;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/FileDeletionOption;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.FileDeletionOption[] Values ()
		{
			// Java's values() returns a fresh array on each call. GetArray copies its elements
			// into a new managed array and takes over the local reference, so changing the result
			// never affects the Java side.
			return (global::Com.Zebra.Sdk.Printer.FileDeletionOption[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zebra/sdk/printer/FileDeletionOption;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FileDeletionOption));
		}

	}
}
