/*
 * Exposes the Java PrintMode enum: twelve bound constants as static properties, conversion from an
 * integer, each constant's integer through Value, and lookup by name or as a full list. All
 * members share the static _members table bound to the Java class. Every property read or method
 * call goes through JNI to that class and wraps the reference it gets back as a PrintMode.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	/// <summary>
	/// The JNI name in this attribute and the one given to _members must agree, since both identify
	/// the same Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrintMode", DoNotGenerateAcw=true)]
	public sealed class PrintMode : global::Java.Lang.Enum {


		/// <summary>
		/// Each read asks Java for the APPLICATOR field again rather than keeping a managed copy.
		/// Java enum constants are singletons, so repeated reads refer to the same Java object.
		/// </summary>
		[Register ("APPLICATOR")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode Applicator {
			get {
				// TransferLocalRef lets GetObject take ownership of the local reference from
				// GetObjectValue and release it. This keeps repeated reads from piling up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("APPLICATOR.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CUTTER")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode Cutter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("CUTTER.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DELAYED_CUT")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode DelayedCut {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("DELAYED_CUT.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The three linerless modes below are separate constants with their own Java field names,
		/// and nothing in this class groups them.
		/// </summary>
		[Register ("LINERLESS_PEEL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode LinerlessPeel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("LINERLESS_PEEL.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LINERLESS_REWIND")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode LinerlessRewind {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("LINERLESS_REWIND.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LINERLESS_TEAR")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode LinerlessTear {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("LINERLESS_TEAR.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PACE")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode Pace {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("PACE.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name drops the Java underscores. PartialCutter therefore maps to the field
		/// PARTIAL_CUTTER through the Register attribute, not through its own name.
		/// </summary>
		[Register ("PARTIAL_CUTTER")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode PartialCutter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("PARTIAL_CUTTER.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PEEL_OFF")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode PeelOff {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("PEEL_OFF.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REWIND")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode Rewind {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("REWIND.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// RFID becomes Rfid only in managed casing; ValueOf still needs "RFID".
		/// </summary>
		[Register ("RFID")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode Rfid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("RFID.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEAR_OFF")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode TearOff {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (_members.StaticFields.GetObjectValue ("TEAR_OFF.Lcom/zebra/sdk/printer/discovery/internal/PrintMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table to the Java.Lang.Object base class, so its own field and
		/// method lookups target the Java PrintMode class.
		/// </summary>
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

		/// <summary>
		/// Reports the managed type held by _members, which is PrintMode itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot wrap arbitrary handles as PrintMode.
		/// Instances come from the properties and methods here.
		/// </summary>
		internal PrintMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once for the type. It holds the class handle and caches the field and method
		/// lookups that every member uses.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrintMode", typeof (PrintMode));

		/// <summary>
		/// Sends one int to Java and wraps the returned constant. Which integers map to which
		/// constant is decided on the Java side.
		/// </summary>
		[Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrintMode;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode IntToEnum (int p0)
		{
			const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/PrintMode;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The integer comes from the Java value method, not from the constant's position in
		/// Values.
		/// </summary>
		[Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// _members caches the method lookup under this key, so the key must match the Java
			// method's name and signature.
			const string __id = "value.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Names are matched exactly and case-sensitively against Java field names.
		/// ValueOf("TEAR_OFF") gives the same constant as TearOff, while "TearOff" matches nothing
		/// and makes Java throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrintMode;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrintMode;";

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lists the constants in Java declaration order, fetched fresh from Java on each call.
		/// </summary>
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrintMode;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/PrintMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a PrintMode[] from the Java array and, because of
				// TransferLocalRef, releases the array's local reference.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMode));
			} finally {
			}
		}

	}
}
