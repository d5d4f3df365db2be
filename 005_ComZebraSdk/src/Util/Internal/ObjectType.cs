/*
 * Mirrors a Java enum of stored-object kinds as a sealed managed type whose instances come only
 * from wrapping Java constants. Each static property reads one Java enum constant through the
 * shared _members table every time it is read and wraps it; nothing is cached on the managed side.
 * ValueOf maps a constant's Java name to its wrapper, and Values returns every constant as a new
 * managed array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/ObjectType", DoNotGenerateAcw=true)]
	public sealed class ObjectType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='ANYobj']"
		[Register ("ANYobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType ANYobj {
			// Every read performs a fresh JNI static field lookup and wrap, so a caller reading
			// this in a loop can hold the result in a local.
			get {
				// The key is the Java field name, a dot, and then the field's JNI type signature;
				// both parts must match the Java declaration exactly.
				var __v = _members.StaticFields.GetObjectValue ("ANYobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				// The wrapper takes over the local reference from the field read. The trailing !
				// only assumes the Java field is not null; it does not check.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='ASCobj']"
		[Register ("ASCobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType ASCobj {
			// Same lookup as the other constants: the name ASCobj plus the ObjectType signature,
			// resolved against the class held in _members.
			get {
				var __v = _members.StaticFields.GetObjectValue ("ASCobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BAEobj']"
		[Register ("BAEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BAEobj {
			// Reading any constant makes JNI initialize the Java enum class first if it has not
			// been initialized yet.
			get {
				var __v = _members.StaticFields.GetObjectValue ("BAEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BASICobj']"
		[Register ("BASICobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BASICobj {
			// The Java field name BASICobj is also the string that ValueOf accepts for this
			// constant.
			get {
				var __v = _members.StaticFields.GetObjectValue ("BASICobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BCODEobj']"
		[Register ("BCODEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BCODEobj {
			// If the Java class has no field with this exact name and type, the lookup throws the
			// first time this getter runs.
			get {
				var __v = _members.StaticFields.GetObjectValue ("BCODEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BMPobj']"
		[Register ("BMPobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BMPobj {
			// Nothing is stored in managed code; the value lives in the Java class's static field
			// and is fetched on each access.
			get {
				var __v = _members.StaticFields.GetObjectValue ("BMPobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BZNCRYPobj']"
		[Register ("BZNCRYPobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BZNCRYPobj {
			// ValueOf("BZNCRYPobj") reaches the same Java constant that this getter reads.
			get {
				var __v = _members.StaticFields.GetObjectValue ("BZNCRYPobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='CACHEobj']"
		[Register ("CACHEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType CACHEobj {
			// The local reference from GetObjectValue is owned by the returned wrapper, so no
			// DeleteLocalRef is needed here.
			get {
				var __v = _members.StaticFields.GetObjectValue ("CACHEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='CSVobj']"
		[Register ("CSVobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType CSVobj {
			// Declared non-nullable; the ! after GetObject suppresses the nullable warning rather
			// than testing the value.
			get {
				var __v = _members.StaticFields.GetObjectValue ("CSVobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='DBCobj']"
		[Register ("DBCobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType DBCobj {
			// Looked up by the key DBCobj.Lcom/zebra/sdk/util/internal/ObjectType;, the same form
			// every constant here uses.
			get {
				var __v = _members.StaticFields.GetObjectValue ("DBCobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='DEFAULTobj']"
		[Register ("DEFAULTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType DEFAULTobj {
			// Read like every other constant; its name gets no special handling in this code.
			get {
				var __v = _members.StaticFields.GetObjectValue ("DEFAULTobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='EFORMATobj']"
		[Register ("EFORMATobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType EFORMATobj {
			// EFORMATobj and FORMATobj are separate Java fields with separate lookup keys.
			get {
				var __v = _members.StaticFields.GetObjectValue ("EFORMATobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='EXCODEobj']"
		[Register ("EXCODEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType EXCODEobj {
			// Static, so it can be read without any ObjectType instance; the first read may
			// initialize the Java class.
			get {
				var __v = _members.StaticFields.GetObjectValue ("EXCODEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='FNTENCobj']"
		[Register ("FNTENCobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType FNTENCobj {
			// Uses the static field accessor of _members rather than an instance one, because Java
			// enum constants are static fields.
			get {
				var __v = _members.StaticFields.GetObjectValue ("FNTENCobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='FONTobj']"
		[Register ("FONTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType FONTobj {
			// Each call wraps the current value of the Java field, which for an enum constant is
			// final and does not change.
			get {
				var __v = _members.StaticFields.GetObjectValue ("FONTobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='FORMATobj']"
		[Register ("FORMATobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType FORMATobj {
			// The Register attribute and the lookup string both name the Java field FORMATobj, so
			// the two stay in agreement.
			get {
				var __v = _members.StaticFields.GetObjectValue ("FORMATobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='GETobj']"
		[Register ("GETobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType GETobj {
			// The Register attribute lets tooling map this property to the Java field; the lookup
			// itself uses only the string below.
			get {
				var __v = _members.StaticFields.GetObjectValue ("GETobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='GIMAGEobj']"
		[Register ("GIMAGEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType GIMAGEobj {
			// GIMAGEobj and PIMAGEobj are separate constants, each with its own field lookup.
			get {
				var __v = _members.StaticFields.GetObjectValue ("GIMAGEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='HTMobj']"
		[Register ("HTMobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType HTMobj {
			// An error thrown by the Java class initializer would surface here as a Java exception
			// on the first read.
			get {
				var __v = _members.StaticFields.GetObjectValue ("HTMobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='IMGobj']"
		[Register ("IMGobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType IMGobj {
			// The wrapper's Handle refers to the Java constant itself, so passing this object back
			// to Java passes that constant.
			get {
				var __v = _members.StaticFields.GetObjectValue ("IMGobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='KEYobj']"
		[Register ("KEYobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType KEYobj {
			// The mapping from name to field is by string only, so a typo in the key string still
			// compiles but throws at run time.
			get {
				var __v = _members.StaticFields.GetObjectValue ("KEYobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='LABELobj']"
		[Register ("LABELobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType LABELobj {
			// Returned with the ! operator, so callers get no nullable warning even though
			// GetObject's result type allows null.
			get {
				var __v = _members.StaticFields.GetObjectValue ("LABELobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MAGICobj']"
		[Register ("MAGICobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MAGICobj {
			// MAGICobj and MAGobj are different Java fields, and only their key strings tell them
			// apart.
			get {
				var __v = _members.StaticFields.GetObjectValue ("MAGICobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MAGobj']"
		[Register ("MAGobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MAGobj {
			// Follows the same pattern: read the static field, wrap it with ownership transfer,
			// and assert non-null.
			get {
				var __v = _members.StaticFields.GetObjectValue ("MAGobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MIBobj']"
		[Register ("MIBobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MIBobj {
			// The signature part of the key makes the lookup fail if the Java field's type were
			// anything other than ObjectType.
			get {
				var __v = _members.StaticFields.GetObjectValue ("MIBobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MIRobj']"
		[Register ("MIRobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MIRobj {
			// ValueOf("MIRobj") returns the same Java constant.
			get {
				var __v = _members.StaticFields.GetObjectValue ("MIRobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MULobj']"
		[Register ("MULobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MULobj {
			// Unlike ValueOf, this needs no arguments or cleanup, because no Java string is
			// created.
			get {
				var __v = _members.StaticFields.GetObjectValue ("MULobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='NRD_TLSobj']"
		[Register ("NRD_TLSobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType NRDTLSobj {
			// The property name drops the underscore but the Java field keeps it, so ValueOf needs
			// "NRD_TLSobj", not the property name.
			get {
				// The lookup string keeps the underscore; changing it to match the property name
				// would fail to find the field.
				var __v = _members.StaticFields.GetObjectValue ("NRD_TLSobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='NULLobj']"
		[Register ("NULLobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType NULLobj {
			// Read and wrapped like every other constant; the getter treats this name no
			// differently.
			get {
				var __v = _members.StaticFields.GetObjectValue ("NULLobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PAC_FASTobj']"
		[Register ("PAC_FASTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PACFASTobj {
			// As with NRD_TLSobj, the Java name PAC_FASTobj keeps the underscore that the property
			// name drops.
			get {
				var __v = _members.StaticFields.GetObjectValue ("PAC_FASTobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PARSERobj']"
		[Register ("PARSERobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PARSERobj {
			// Each read creates a local reference that the wrapper then owns, so reading constants
			// in a tight loop repeats that JNI work every time.
			get {
				var __v = _members.StaticFields.GetObjectValue ("PARSERobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PCXobj']"
		[Register ("PCXobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PCXobj {
			// Maps to the Java field PCXobj; the Register attribute and the lookup string name the
			// same field.
			get {
				var __v = _members.StaticFields.GetObjectValue ("PCXobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PIMAGEobj']"
		[Register ("PIMAGEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PIMAGEobj {
			// A different Java field from GIMAGEobj; the two lookups never return the same
			// constant.
			get {
				var __v = _members.StaticFields.GetObjectValue ("PIMAGEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PMAPobj']"
		[Register ("PMAPobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PMAPobj {
			// The constant's name and ordinal live on the Java side and are reachable through the
			// Java.Lang.Enum base of this wrapper.
			get {
				var __v = _members.StaticFields.GetObjectValue ("PMAPobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='STORAGEobj']"
		[Register ("STORAGEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType STORAGEobj {
			// ValueOf("STORAGEobj") resolves to this constant, but "storageobj" does not, because
			// Java enum names are case-sensitive.
			get {
				var __v = _members.StaticFields.GetObjectValue ("STORAGEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TTEobj']"
		[Register ("TTEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TTEobj {
			// TTEobj, TTFobj and TTlistobj are three separate Java fields; note the lower-case
			// letters in TTlistobj's key.
			get {
				var __v = _members.StaticFields.GetObjectValue ("TTEobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TTFobj']"
		[Register ("TTFobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TTFobj {
			// Fetched by its exact key; nothing here relates it to TTEobj or TTlistobj.
			get {
				var __v = _members.StaticFields.GetObjectValue ("TTFobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TTlistobj']"
		[Register ("TTlistobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TTlistobj {
			// The key mixes upper and lower case, and the lookup is case-sensitive, so the string
			// must stay exactly as written.
			get {
				var __v = _members.StaticFields.GetObjectValue ("TTlistobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TXTobj']"
		[Register ("TXTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TXTobj {
			// The ! assumes Java has set this field, which holds once the enum class has finished
			// initializing.
			get {
				var __v = _members.StaticFields.GetObjectValue ("TXTobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='WMLobj']"
		[Register ("WMLobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType WMLobj {
			// The last of the constant getters; all of them share the _members table declared
			// below.
			get {
				var __v = _members.StaticFields.GetObjectValue ("WMLobj.Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the getters but ready before any of them runs, because static field
		/// initializers execute when the type is first used. It ties the Java enum class to this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/ObjectType", typeof (ObjectType));

		/// <summary>
		/// Raw JNI class handle, for direct JNI calls elsewhere in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's lookup table.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class is sealed, so no managed subclass exists and these thresholds always describe
		/// this exact type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create constants; wrappers arise only
		/// from Java references such as the field reads above.
		/// </summary>
		internal ObjectType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/util/internal/ObjectType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.Internal.ObjectType ValueOf (string? p0)
		{
			// Converts the name to a Java string. ValueOf("ASCobj") returns the ASCobj constant,
			// while a name that is not a constant makes Java's valueOf throw
			// IllegalArgumentException, which reaches the caller as an exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A null name becomes a null Java reference, and Java's enum valueOf throws for it
				// rather than returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/util/internal/ObjectType;", __args);
				// The wrapper takes ownership of the returned reference, and ! marks the result
				// non-null, since Java's enum valueOf either returns a constant or throws.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the temporary Java string whether or not valueOf threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/util/internal/ObjectType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.Internal.ObjectType?[]? Values ()
		{
			// Java's enum values() returns a fresh array on each call, in the Java declaration
			// order, which need not match the order of the properties above.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zebra/sdk/util/internal/ObjectType;", null);
			// GetArray turns the Java array into a managed array of ObjectType wrappers and takes
			// ownership of the array reference; changing the managed array does not change the
			// enum.
			return (global::Com.Zebra.Sdk.Util.Internal.ObjectType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Util.Internal.ObjectType));
		}

	}
}
