/*
 * Wraps a Java enum of media kinds as a sealed Java.Lang.Enum so managed code can use its three
 * constants. Each constant getter does a new static-field read through _members, and each method
 * is a single JNI call identified by a name-and-signature string. Value and IntToEnum convert
 * between a constant and an int, and ValueOf and Values work from names and the full list. Every
 * returned Java reference is handed to a wrapper or freed before the method returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterMediaType", DoNotGenerateAcw = true)]
	public sealed class PrinterMediaType : global::Java.Lang.Enum {
		/// <summary>
		/// Each read fetches the Java static field again and wraps it; nothing is stored on the
		/// managed side between reads.
		/// </summary>
		[global::Android.Runtime.Register ("BLACK_MARK")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType BlackMark {
			get {
				// The id pairs the field name with its JNI type signature. A mismatch with the
				// Java class only shows up at run time.
				const string __id = "BLACK_MARK.Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes ownership of the local reference returned by the field read
				// and frees it, so no JNI reference is left open.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CONTINUOUS")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType Continuous {
			get {
				const string __id = "CONTINUOUS.Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GAP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType Gap {
			get {
				const string __id = "GAP.Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Gap is the last constant with a getter; Values() returns whatever the Java class
				// declares, including any constant not exposed here.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves all of this class's fields and methods against the Java class named here; each
		/// id string below is looked up through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrinterMediaType", typeof (PrinterMediaType));

		/// <summary>
		/// Hides the inherited class_ref so this type reports its own Java class handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, this identifies the Java class and managed type this
			// wrapper represents when the base type dispatches calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used only to wrap existing Java constants; internal, so code outside this assembly
		/// cannot create new constants.
		/// </summary>
		internal PrinterMediaType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType IntToEnum (int p0)
		{
			// The Java method maps an int to a constant. What happens with an int that matches no
			// constant is decided there, not here.
			const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A zero handle from Java comes back as null from GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// Value has no arguments and returns a Java int. It runs on this instance's Java
			// object, so the number is whatever Java assigns to the constant.
			const string __id = "value.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;";
			// The name becomes a Java string through a local reference that must be freed; the
			// finally block below does this on both the success and the exception path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws for a name that is not a constant, so the string's
				// local reference is never leaked.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array of wrappers and takes over the
			// array's local reference.
			return (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType));
		}
	}
}
