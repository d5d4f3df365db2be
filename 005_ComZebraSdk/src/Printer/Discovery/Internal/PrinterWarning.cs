/*
 * Exposes the Java PrinterWarning enum to managed code: its constants as static properties, each
 * constant's bit and segment numbers, conversion from two integers into one constant or a set of
 * constants, and lookup by name or as a full list. Every member goes through the shared static
 * _members table bound to the Java class. Each call therefore crosses into Java, and no managed
 * state is kept besides that table. Every returned Java object reference is handed to a wrapper
 * with TransferLocalRef, which takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	/// <summary>
	/// Sealed, so no managed subclass exists. DoNotGenerateAcw skips producing a Java callable
	/// wrapper because the Java class already exists and is only consumed here.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterWarning", DoNotGenerateAcw=true)]
	public sealed class PrinterWarning : global::Java.Lang.Enum {


		[Register ("BATTERY_LOW")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning BatteryLow {
			get {
				// The key is the Java field name and its JNI type signature joined by a dot. The
				// field is read afresh on every call, and GetObject takes over the local reference
				// that the read returns.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> (_members.StaticFields.GetObjectValue ("BATTERY_LOW.Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEAD_UNDER_TEMP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning HeadUnderTemp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> (_members.StaticFields.GetObjectValue ("HEAD_UNDER_TEMP.Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NONE is a real enum constant read like the others, so it arrives as an object rather
		/// than as null.
		/// </summary>
		[Register ("NONE")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning None {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> (_members.StaticFields.GetObjectValue ("NONE.Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RFID_ERROR")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning RfidError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> (_members.StaticFields.GetObjectValue ("RFID_ERROR.Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIBBON_IN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning RibbonIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> (_members.StaticFields.GetObjectValue ("RIBBON_IN.Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		internal PrinterWarning (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared below the members that use it, this static readonly field is still set by the
		/// type initializer before any of them runs. Its JNI class name must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrinterWarning", typeof (PrinterWarning));

		/// <summary>
		/// Takes no arguments and returns an int, as "()I" states. Bit values can be OR-ed into a
		/// mask: if two constants report 1 and 4, together they give 5.
		/// </summary>
		[Register ("bitFieldValue", "()I", "")]
		public unsafe int BitFieldValue ()
		{
			// This name-and-signature key must match the Java method exactly, or the lookup fails
			// at run time.
			const string __id = "bitFieldValue.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Both integers go to Java unchanged and in the same order. Java decides which constants
		/// go into the set, and the result comes back as an ICollection of PrinterWarning.
		/// </summary>
		[Register ("getEnumSetFromBitmask", "(II)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> GetEnumSetFromBitmask (int p0, int p1)
		{
			const string __id = "getEnumSetFromBitmask.(II)Ljava/util/Set;";

			// The argument block lives on the stack, so it needs no freeing and stays valid until
			// the Java call has returned.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JavaSet<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes the same two integers as GetEnumSetFromBitmask but yields one constant instead of
		/// a set.
		/// </summary>
		[Register ("intToEnum", "(II)Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning IntToEnum (int p0, int p1)
		{
			const string __id = "intToEnum.(II)Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Like BitFieldValue, asks the Java constant for its number on every call rather than
		/// caching it.
		/// </summary>
		[Register ("segment", "()I", "")]
		public unsafe int Segment ()
		{
			const string __id = "segment.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is released
				// on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning));
			} finally {
			}
		}

	}
}
