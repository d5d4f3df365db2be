/*
 * Mirrors a Java enum of wrapping kinds as a sealed class whose instances only ever wrap the Java
 * constants. Each static property reads its constant from the Java class on every access and
 * returns the managed peer for it. ValueOf looks a constant up by its exact name, and Values
 * returns all of them in declaration order. The only constructor is internal and just wraps an
 * existing Java reference, so .NET code cannot add values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/enum[@name='PrinterWrappingType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType", DoNotGenerateAcw=true)]
	public sealed class PrinterWrappingType : global::Java.Lang.Enum, global::Java.IO.ISerializable {

		/// <summary>
		/// Binds member lookups to the Java enum class; the field and method signature strings
		/// below are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType", typeof (PrinterWrappingType));
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for when it chooses between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry for wrapping an existing Java constant; transfer decides whether this peer
		/// takes over the given reference.
		/// </summary>
		internal PrinterWrappingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each getter builds its field ID from the constant's name and type signature and reads
		/// the static field. It wraps the returned local reference with TransferLocalRef, so the
		/// wrapper takes it over and no local reference is left behind.
		/// </summary>
		[global::Android.Runtime.Register ("CISDF")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Cisdf {
			get {
				const string __id = "CISDF.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Same lookup as Cisdf; the field name inside __id must match the Java constant exactly,
		/// because it is resolved only at run time.
		/// </summary>
		[global::Android.Runtime.Register ("DC")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Dc {
			get {
				const string __id = "DC.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		[global::Android.Runtime.Register ("DG")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Dg {
			get {
				const string __id = "DG.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		[global::Android.Runtime.Register ("DY")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Dy {
			get {
				const string __id = "DY.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		[global::Android.Runtime.Register ("DZ")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Dz {
			get {
				const string __id = "DZ.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		[global::Android.Runtime.Register ("HZO")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Hzo {
			get {
				const string __id = "HZO.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		[global::Android.Runtime.Register ("MPF")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Mpf {
			get {
				const string __id = "MPF.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		[global::Android.Runtime.Register ("UNSUPPORTED")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType Unsupported {
			get {
				const string __id = "UNSUPPORTED.Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/enum[@name='PrinterWrappingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType ValueOf (string p0)
		{
			// JNIEnv.NewString copies p0 into a Java string held as a local reference, which is
			// freed in finally whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java valueOf matches the name exactly, case included, and throws
				// IllegalArgumentException when no constant has that name. For example,
				// ValueOf("DZ") gives the same constant as Dz, while ValueOf("dz") throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/enum[@name='PrinterWrappingType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;";
			try {
				// The Java values() builds a new array on each call, listing the constants in
				// declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray copies the Java array into a managed array of wrappers and,
				// through TransferLocalRef, releases the Java array's local reference; changing
				// the returned array affects neither the enum nor later calls.
				return (global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType));
			} finally {
			}
		}

	}
}
