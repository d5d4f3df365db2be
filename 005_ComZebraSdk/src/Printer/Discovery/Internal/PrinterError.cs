/*
 * Binds the Java enum of printer error states in the same way as the protocol binding. Static
 * properties fetch each Java constant, and static methods turn names, ints and masks into
 * constants, all through one shared JniPeerMembers table. Unlike the protocol type, each instance
 * exposes two int accessors, Segment and BitFieldValue, and both conversion helpers take two ints
 * instead of one. Every call crosses JNI and returns a wrapper that owns the local reference it
 * was handed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// Register maps this sealed type to the existing Java class, and DoNotGenerateAcw keeps a Java
	/// callable wrapper from being generated for it.
	/// </summary>
	[Register ("com/zebra/sdk/printer/discovery/internal/PrinterError", DoNotGenerateAcw=true)]
	public sealed class PrinterError : global::Java.Lang.Enum {


		/// <summary>
		/// Every get performs a fresh static field read over JNI. The text after the dot is the JNI
		/// descriptor of PrinterError itself, so renaming the Java constant or moving the class
		/// breaks only this string, at first access.
		/// </summary>
		[Register ("BASIC_FORCED")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError BasicForced {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("BASIC_FORCED.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BASIC_RUNTIME_ERROR")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError BasicRuntimeError {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("BASIC_RUNTIME_ERROR.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEAD_OPEN")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError HeadOpen {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("HEAD_OPEN.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INVALID_HEAD")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError InvalidHead {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("INVALID_HEAD.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MEDIA_OUT")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError MediaOut {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("MEDIA_OUT.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MOTOR_OVERTEMP")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError MotorOvertemp {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("MOTOR_OVERTEMP.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NONE")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError None {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("NONE.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAPER_FEED_ERROR")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError PaperFeedError {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("PAPER_FEED_ERROR.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAUSED")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError Paused {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("PAUSED.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRINTHEAD_SHUTDOWN")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError PrintheadShutdown {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("PRINTHEAD_SHUTDOWN.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIBBON_OUT")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError RibbonOut {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("RIBBON_OUT.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THERMISTOR_FAULT")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError ThermistorFault {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticFields.GetObjectValue ("THERMISTOR_FAULT.Lcom/zebra/sdk/printer/discovery/internal/PrinterError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the Java class handle from the shared table. It hides the base Enum member of
		/// the same name, so asking this type for its class yields PrinterError.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created in the type initializer, so it exists before any property or method here runs.
		/// Every string passed to StaticFields, StaticMethods or InstanceMethods is resolved and
		/// cached against this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrinterError", typeof (PrinterError));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides read the same table as class_ref, so the Java class and managed
		/// type they report always agree with it.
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
		/// Used only by the runtime to wrap a Java reference it already holds, and transfer decides
		/// who deletes that reference.
		/// </summary>
		internal PrinterError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A virtual Java call that takes no arguments and returns an int. Together with Segment,
		/// it is one of the two ints an instance exposes to callers.
		/// </summary>
		[Register ("bitFieldValue", "()I", "")]
		public unsafe int BitFieldValue ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bitFieldValue.()I", this, null);
		}

		/// <summary>
		/// Builds a Java set of constants from two ints and returns it as an ICollection through
		/// JavaSet. The (II) signature fixes the order as p0 first and p1 second, and their meaning
		/// comes from the Java method, so swapped arguments are not caught here.
		/// </summary>
		[Register ("getEnumSetFromBitmask", "(II)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> GetEnumSetFromBitmask (int p0, int p1)
		{
			// The two argument slots live on the stack only for the length of this call, which is
			// why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return global::Android.Runtime.JavaSet<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getEnumSetFromBitmask.(II)Ljava/util/Set;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolves a single constant from two ints through Java's intToEnum. As with the set
		/// helper, p0 and p1 go in that order and are not checked on the managed side.
		/// </summary>
		[Register ("intToEnum", "(II)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", "")]
		public static unsafe Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError IntToEnum (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (_members.StaticMethods.InvokeObjectMethod ("intToEnum.(II)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("segment", "()I", "")]
		public unsafe int Segment ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("segment.()I", this, null);
		}

		/// <summary>
		/// Finds a constant through the enum's implicit valueOf, which needs the exact constant
		/// name. ValueOf("HEAD_OPEN") gives HeadOpen, whereas "HeadOpen" throws
		/// IllegalArgumentException in Java, which comes back here as a managed exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", "")]
		public static unsafe Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError ValueOf (string p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", __args);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java copy of p0 is a local reference this method created, so finally deletes
				// it on both the success path and the throw path. Without this, each call would
				// leave one more local reference alive.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Java's values() returns a new array on each call, and GetArray turns it into a new
		/// managed PrinterError array in Java declaration order. Callers can change that array
		/// without affecting later calls.
		/// </summary>
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", "")]
		public static unsafe Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError[] Values ()
		{
			return (PrinterError[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError));
		}

	}
}
