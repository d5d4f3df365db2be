/*
 * Exposes the Java PrinterFileType enum to managed code: each static property reads one enum
 * constant, and the static methods map strings to constants. Every property access does a fresh
 * JNI static field read and wraps the result. Java enum constants are single instances, so
 * repeated reads of one property refer to the same Java object. Values lists all constants in Java
 * declaration order, and ValueOf requires an exact constant name. GetUnwrappedType leaves the
 * mapping from its string to the Java library.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterFileType", DoNotGenerateAcw=true)]
	public sealed class PrinterFileType : global::Java.Lang.Enum, global::Java.IO.ISerializable
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='BMP']"
		[Register ("BMP")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Bmp {
			get {
				// The id pairs the Java field name with its type signature, and only this string
				// decides the lookup. A field name absent from the Java class makes the access
				// throw.
				const string __id = "BMP.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef gives GetObject the local reference from the field read, so
					// none builds up across repeated accesses.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='FIRMWARE']"
		[Register ("FIRMWARE")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Firmware {
			get {
				// Same pattern as Bmp; each access repeats the JNI field read rather than caching
				// the constant.
				const string __id = "FIRMWARE.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='FONT']"
		[Register ("FONT")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Font {
			get {
				// The id names the Java field FONT; the C# property name plays no part in the
				// lookup.
				const string __id = "FONT.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='NRD']"
		[Register ("NRD")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Nrd {
			get {
				// The Java field is NRD and the property is Nrd; only the upper-case name in the
				// id must match.
				const string __id = "NRD.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='PAC']"
		[Register ("PAC")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Pac {
			get {
				// Read the same way as the others; PAC in the id must stay spelled exactly as the
				// Java field is.
				const string __id = "PAC.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='PCX']"
		[Register ("PCX")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Pcx {
			get {
				// Each constant property holds no state; its value always comes from the Java
				// class.
				const string __id = "PCX.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='PRINTER_GRF']"
		[Register ("PRINTER_GRF")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType PrinterGrf {
			get {
				// Here the Java name PRINTER_GRF differs from the C# name PrinterGrf, so ValueOf
				// needs "PRINTER_GRF", not "PrinterGrf".
				const string __id = "PRINTER_GRF.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='PRINTER_PNG']"
		[Register ("PRINTER_PNG")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType PrinterPng {
			get {
				// Likewise, ValueOf("PRINTER_PNG") returns this constant, while the C# spelling
				// PrinterPng does not match.
				const string __id = "PRINTER_PNG.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='UNSUPPORTED']"
		[Register ("UNSUPPORTED")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Unsupported {
			get {
				// UNSUPPORTED is an ordinary constant of the enum and is read like the rest; it
				// also appears in the array returned by Values.
				const string __id = "UNSUPPORTED.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/field[@name='ZPL']"
		[Register ("ZPL")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Zpl {
			get {
				// ValueOf("ZPL") returns this constant, because the Java field is named ZPL.
				const string __id = "ZPL.Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handle of the Java enum class, shared through _members by all constants and methods.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the binding runtime wraps Java constants; managed code cannot
		/// construct a new enum value.
		/// </summary>
		internal PrinterFileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/method[@name='getUnwrappedType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUnwrappedType", "(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType GetUnwrappedType (string? p0)
		{
			// The argument becomes a local reference to a Java string, deleted in finally even
			// when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static Java call; which PrinterFileType a given string yields is decided
				// entirely by the Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnwrappedType.(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", __args);
				// The ! only silences the nullable warning; it adds no runtime check on the
				// returned object.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType ValueOf (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches the declared name exactly: "ZPL" yields Zpl, while
				// "zpl" or "Zpl" raises IllegalArgumentException from Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;";

			// Java's values() returns the constants in declaration order as a new array. GetArray
			// turns it into a managed PrinterFileType[] and takes over the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType));
		}

		/// <summary>
		/// Ties this type to the Java enum class; every field and method id above is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/PrinterFileType", typeof (PrinterFileType));
	}
}
