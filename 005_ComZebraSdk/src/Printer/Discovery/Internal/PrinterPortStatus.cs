/*
 * Wraps a Java enum of printer port states, such as door open, paper out or online, as a sealed
 * Java.Lang.Enum. Each constant getter reads the Java static field through the shared _members
 * table on every access and wraps the returned reference. Value turns a constant into an int, and
 * IntToEnum turns an int back into a constant; both conversions happen entirely in Java. ValueOf
 * looks up a constant by its exact Java name, and Values returns all constants as a new managed
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterPortStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterPortStatus", DoNotGenerateAcw = true)]
	public sealed class PrinterPortStatus : global::Java.Lang.Enum {
		/// <summary>
		/// DoorOpen does a new JNI static-field read on each access; callers that check the state
		/// often can keep the returned wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("DOOR_OPEN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus DoorOpen {
			get {
				// The id is the field name followed by its JNI type signature, separated by a dot.
				// Renaming the Java field breaks this getter only at run time.
				const string __id = "DOOR_OPEN.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives ownership of the field read's local reference to the
				// wrapper, which frees it, so polling the constants does not fill the JNI local
				// reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// None is a real constant with its own Java object, not a null value; comparing a status
		/// with it needs this getter's result, not a null check.
		/// </summary>
		[global::Android.Runtime.Register ("NONE")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus None {
			get {
				const string __id = "NONE.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OFFLINE")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus Offline {
			get {
				const string __id = "OFFLINE.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ONLINE")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus Online {
			get {
				const string __id = "ONLINE.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PaperJammed and PaperOut are separate constants, each read through its own id, so each
		/// getter depends only on its own field name in Java.
		/// </summary>
		[global::Android.Runtime.Register ("PAPER_JAMMED")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus PaperJammed {
			get {
				const string __id = "PAPER_JAMMED.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PAPER_OUT")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus PaperOut {
			get {
				const string __id = "PAPER_OUT.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PRINTER_ERROR")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus PrinterError {
			get {
				const string __id = "PRINTER_ERROR.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TONER_LOW")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus TonerLow {
			get {
				const string __id = "TONER_LOW.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is an ordinary constant; whether IntToEnum returns it for an unrecognised int is
		/// decided in Java.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves every field and method id in this class against the Java class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrinterPortStatus", typeof (PrinterPortStatus));

		/// <summary>
		/// Hides the inherited class_ref so this type's own Java class handle is returned.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object uses this table to route inherited calls to this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// With ThresholdType, this tells the base type which Java class and managed type this
			// wrapper corresponds to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Only wraps Java constants that already exist; being internal, it stops code outside this
		/// assembly from creating new statuses.
		/// </summary>
		internal PrinterPortStatus (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterPortStatus']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus IntToEnum (int p0)
		{
			// The int is passed to Java unchanged. This wrapper does no range check, so any int
			// reaches the Java mapping.
			const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// A zero handle from Java comes back as null, so callers of IntToEnum should handle a
			// null status.
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterPortStatus']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// Runs Java's value() on this constant's object and returns its int directly. The
			// number is assigned in Java, so it can differ from the constant's position in
			// Values().
			const string __id = "value.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterPortStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
			// Creates a Java string for the name as a local reference; it must be freed after the
			// call, which the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A matching name returns its wrapper, and the local reference from the call is
				// handed over to it.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Also runs when valueOf throws for an unmatched name, so the string's local
				// reference is freed on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterPortStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/PrinterPortStatus;";
			// values takes no arguments, so null is passed for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of status wrappers from the Java array and takes
			// over the array's local reference.
			return (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus));
		}
	}
}
