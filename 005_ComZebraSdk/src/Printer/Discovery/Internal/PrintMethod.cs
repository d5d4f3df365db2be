/*
 * Exposes the Java PrintMethod enum, whose two bound constants are DirectThermal and
 * ThermalTransfer. It also converts an integer into a constant, gives each constant's integer
 * through Value, and looks constants up by name or as a full list. All members resolve through the
 * static _members table bound to the Java class, and each call goes to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrintMethod", DoNotGenerateAcw=true)]
	public sealed class PrintMethod : global::Java.Lang.Enum {


		/// <summary>
		/// The Register name ties the property to the Java field DIRECT_THERMAL. Renaming the
		/// property is harmless, but changing this string breaks the lookup.
		/// </summary>
		[Register ("DIRECT_THERMAL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod DirectThermal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (_members.StaticFields.GetObjectValue ("DIRECT_THERMAL.Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THERMAL_TRANSFER")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod ThermalTransfer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (_members.StaticFields.GetObjectValue ("THERMAL_TRANSFER.Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this type's own JNI class handle. _members holds that
		/// handle, so callers must not release it.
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
		/// ThresholdClass and ThresholdType tell the base class where its non-virtual call boundary
		/// lies. Because the class is sealed, both always name this type.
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
		/// GetObject uses this constructor to wrap a Java reference it has received. transfer
		/// states how ownership of that handle passes to the new wrapper.
		/// </summary>
		internal PrintMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/PrintMethod", typeof (PrintMethod));

		/// <summary>
		/// Passes one int to Java unchanged and wraps whichever constant Java returns as a
		/// PrintMethod.
		/// </summary>
		[Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod IntToEnum (int p0)
		{
			const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			const string __id = "value.()I";
			try {
				// The call dispatches virtually on this instance, so the Java constant's own value
				// method answers.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;";

			// Turns the managed name into a Java string local reference that this method owns and
			// deletes in the finally block. For example, "THERMAL_TRANSFER" yields the same
			// constant as ThermalTransfer.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The cast holds because GetArray is given the element type PrintMethod and builds
				// an array of that type.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod));
			} finally {
			}
		}

	}
}
