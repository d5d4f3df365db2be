/*
 * Wraps a Java enum of printer connection kinds as a sealed Java.Lang.Enum so managed code can
 * read its constants and call its methods. Every getter and method goes through the shared
 * _members table, which finds a Java field or method by its name-and-signature id string and makes
 * the JNI call. No constant is cached on the managed side, so each getter does a fresh
 * static-field read and wraps the result. BitFieldValue, GetEnumSetFromBitmask and IntToEnum
 * convert between constants and plain ints, while ValueOf and Values work from the constant names
 * and the full list.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterInterface", DoNotGenerateAcw = true)]
	public sealed class PrinterInterface : global::Java.Lang.Enum {
		/// <summary>
		/// Battery holds no managed copy of the constant, so each read does a new JNI static-field
		/// lookup; a caller using it in a tight loop can store the result in a local.
		/// </summary>
		[global::Android.Runtime.Register ("BATTERY")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Battery {
			get {
				// The id is the Java field name, a dot, then its JNI type signature. If either
				// part stops matching the Java class, the lookup fails at run time, not at compile
				// time.
				const string __id = "BATTERY.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the local reference from the field read to the wrapper,
				// which then owns it and frees it, so repeated reads do not pile up JNI local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BLUETOOTH")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Bluetooth {
			get {
				const string __id = "BLUETOOTH.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ExternalWired and InternalWired are separate Java constants, each read through its own
		/// id string, so renaming one on the Java side breaks only that getter.
		/// </summary>
		[global::Android.Runtime.Register ("EXTERNAL_WIRED")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface ExternalWired {
			get {
				const string __id = "EXTERNAL_WIRED.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERNAL_WIRED")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface InternalWired {
			get {
				const string __id = "INTERNAL_WIRED.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PARALLEL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Parallel {
			get {
				const string __id = "PARALLEL.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SD_CARD")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface SdCard {
			get {
				const string __id = "SD_CARD.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SERIAL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Serial {
			get {
				const string __id = "SERIAL.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is an ordinary constant read like the others; which inputs make IntToEnum or
		/// GetEnumSetFromBitmask produce it is decided in Java.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("USB")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Usb {
			get {
				const string __id = "USB.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Values() returns every constant the Java class declares, so it also includes any
		/// constant that has no getter in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("WIRELESS")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface Wireless {
			get {
				const string __id = "WIRELESS.Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member of this wrapper: it binds to the Java class by its JNI name and
		/// resolves fields and methods by the id strings used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrinterInterface", typeof (PrinterInterface));

		/// <summary>
		/// Hides the inherited class_ref, so asking this type for its Java class returns this
		/// enum's class handle and not the base enum class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members makes the inherited Java.Lang.Object machinery resolve calls
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType tell the base type which Java class and managed
			// type this wrapper stands for. The base uses them when it decides how to dispatch
			// calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed half of that pair, taken from the same _members table, so the
			// two always agree.
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// The runtime uses this constructor to wrap a Java constant that already exists. Because
		/// it is internal, code outside this assembly cannot create new constants.
		/// </summary>
		internal PrinterInterface (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='bitFieldValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bitFieldValue", "()I", "")]
		public unsafe int BitFieldValue ()
		{
			const string __id = "bitFieldValue.()I";
			// The call is dispatched on this instance's Java object, so the int comes entirely
			// from Java, with no managed computation.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='getEnumSetFromBitmask' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> GetEnumSetFromBitmask (int p0)
		{
			// The Java method takes one int and returns a java.util.Set, as its (I)Ljava/util/Set;
			// signature shows.
			const string __id = "getEnumSetFromBitmask.(I)Ljava/util/Set;";
			// The single argument slot is allocated on the stack, which is why this method is
			// marked unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// JavaSet.FromJniHandle takes over the returned local reference and presents the Java
			// set as a collection of these constants.
			return global::Android.Runtime.JavaSet<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface IntToEnum (int p0)
		{
			// The int-to-constant mapping is done entirely in Java. This wrapper passes the int
			// through unchanged and does no range check of its own.
			const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject returns null when Java returns a zero handle, so callers should check the
			// result before using it.
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
			// NewString creates a Java copy of the managed name as a local reference, which this
			// method owns until the finally block runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try holds the call so the Java string is freed whether valueOf returns normally
			// or throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed on every path, including when Java rejects a name that matches no constant
				// and the exception reaches the caller.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterInterface']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface[] Values ()
		{
			// values takes no arguments, so the call below passes null for the argument pointer.
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/PrinterInterface;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of these wrappers from the returned Java array and
			// takes over its local reference.
			return (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface));
		}
	}
}
