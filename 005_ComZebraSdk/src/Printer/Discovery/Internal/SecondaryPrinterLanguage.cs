/*
 * Exposes the Java SecondaryPrinterLanguage enum: three bound constants, each constant's bit
 * value, conversion of one integer into a single constant or a set of constants, and lookup by
 * name or as a full list. All members resolve through the static _members table. Each call goes to
 * the Java class and wraps what it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage", DoNotGenerateAcw=true)]
	public sealed class SecondaryPrinterLanguage : global::Java.Lang.Enum {


		/// <summary>
		/// Sgd is the managed spelling of the Java field SGD. The Register name, not the property
		/// name, selects the field.
		/// </summary>
		[Register ("SGD")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage Sgd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (_members.StaticFields.GetObjectValue ("SGD.Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SNMP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage Snmp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (_members.StaticFields.GetObjectValue ("SNMP.Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UNKNOWN is an ordinary constant, so reading it never yields null.
		/// </summary>
		[Register ("UNKNOWN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base class_ref and returns the class handle owned by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's own Java class. Since no managed subclass can exist, the value never
		/// changes.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when GetObject wraps a Java reference returned by the calls in this class.
		/// </summary>
		internal SecondaryPrinterLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage", typeof (SecondaryPrinterLanguage));

		/// <summary>
		/// Returns the constant's bit from Java. For example, constants reporting 1 and 2 combine
		/// with OR into the mask 3.
		/// </summary>
		[Register ("bitFieldValue", "()I", "")]
		public unsafe int BitFieldValue ()
		{
			const string __id = "bitFieldValue.()I";
			try {
				// Virtual dispatch on this instance. The number is never cached, so each call
				// crosses JNI.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Takes a single integer, unlike the two-integer PrinterWarning form. The mask goes to
		/// Java unchanged, and Java builds the set, so which bits are recognised is decided there.
		/// </summary>
		[Register ("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> GetEnumSetFromBitmask (int p0)
		{
			const string __id = "getEnumSetFromBitmask.(I)Ljava/util/Set;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The Java Set's local reference is handed to JavaSet with TransferLocalRef and
			// exposed as an ICollection of SecondaryPrinterLanguage.
			return global::Android.Runtime.JavaSet<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// One int in, one constant out; the managed side adds nothing to the conversion.
		/// </summary>
		[Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage IntToEnum (int p0)
		{
			const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;";

			// The Java string made here is a local reference this method owns, and the finally
			// block deletes it whether valueOf returns or throws. For example, "SNMP" returns the
			// Snmp constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a managed array of all constants in Java declaration order and frees the
				// Java array's local reference.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage));
			} finally {
			}
		}

	}
}
