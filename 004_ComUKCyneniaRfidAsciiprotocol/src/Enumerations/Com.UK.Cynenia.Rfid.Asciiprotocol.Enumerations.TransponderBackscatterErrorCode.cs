/*
 * Exposes the Java class of transponder backscatter error codes to C#. Each code lives in a static
 * Java field, is fetched through JNI on each property read and is wrapped as a
 * TransponderBackscatterErrorCode. Parse passes a string to the Java Parse method, GetValues
 * returns the Java getValues array as a C# array, and PrivateValues wraps the PRIVATE_VALUES array
 * field as a list. All lookups use the static _members table, keyed by the JNI class name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode", DoNotGenerateAcw=true)]
	public class TransponderBackscatterErrorCode : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/field[@name='GENERAL_ERROR']"
		[Register ("GENERAL_ERROR")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode GeneralError {
			get {
				// In GENERAL_ERROR.Lcom/.../TransponderBackscatterErrorCode; the field name comes
				// before the dot and its type after it. The returned local reference passes to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> (_members.StaticFields.GetObjectValue ("GENERAL_ERROR.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/field[@name='MEMORY_DOES_NOT_EXIST_OR_THE_PC_VALUE_IS_NOT_SUPPORTED']"
		[Register ("MEMORY_DOES_NOT_EXIST_OR_THE_PC_VALUE_IS_NOT_SUPPORTED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode MemoryDoesNotExistOrThePcValueIsNotSupported {
			get {
				// This is the longest field name in the class, and the ID string must repeat it
				// exactly, followed by the type descriptor after the dot.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> (_members.StaticFields.GetObjectValue ("MEMORY_DOES_NOT_EXIST_OR_THE_PC_VALUE_IS_NOT_SUPPORTED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/field[@name='MEMORY_IS_LOCK_OR_PERMALOCKED']"
		[Register ("MEMORY_IS_LOCK_OR_PERMALOCKED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode MemoryIsLockOrPermalocked {
			get {
				// Each read is a fresh JNI field access, so the property costs a call into Java
				// every time.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> (_members.StaticFields.GetObjectValue ("MEMORY_IS_LOCK_OR_PERMALOCKED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode NotSpecified {
			get {
				// Uses the same NOT_SPECIFIED name as the other enumeration classes here, but
				// reads this class's field and is typed as this class.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> PrivateValues {
			get {
				// The descriptor starts with [, which marks an array of this class. FromJniHandle
				// wraps it as an IList rather than a C# array.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/field[@name='TRANSPONDER_DOES_NOT_SUPPORT_ERROR_SPECIFIC_CODES']"
		[Register ("TRANSPONDER_DOES_NOT_SUPPORT_ERROR_SPECIFIC_CODES")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode TransponderDoesNotSupportErrorSpecificCodes {
			get {
				// Read the same way as GENERAL_ERROR; only the field name in the ID string
				// differs.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> (_members.StaticFields.GetObjectValue ("TRANSPONDER_DOES_NOT_SUPPORT_ERROR_SPECIFIC_CODES.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/field[@name='TRANSPONDER_HAS_INSUFFICIENT_POWER']"
		[Register ("TRANSPONDER_HAS_INSUFFICIENT_POWER")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode TransponderHasInsufficientPower {
			get {
				// This is the last value property. A further Java field would need its own
				// property with a matching name.descriptor string.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> (_members.StaticFields.GetObjectValue ("TRANSPONDER_HAS_INSUFFICIENT_POWER.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the EnumerationBase class_ref with new so this type returns its own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static table, so lookups are shared across
			// instances.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// Java class handle that, with ThresholdType, lets Java.Interop tell calls on this
			// class from calls on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object. There is no public constructor, so values come from the
		/// properties, Parse or GetValues.
		/// </summary>
		protected TransponderBackscatterErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode Parse (string parameter)
		{
			// Converts the argument to a Java string held by a local reference that this method
			// must release.
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			try {
				// A single argument slot on the stack for the one String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// The Java Parse method decides which text maps to which code, and what happens to
				// text that matches none.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Placed in finally so the argument's local reference is released even when the
				// Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderBackscatterErrorCode']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode;";
			// Null argument pointer, because getValues takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray takes over the returned local reference and produces a managed array of
			// this type.
			return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderBackscatterErrorCode));
		}

		/// <summary>
		/// Pairs the JNI class name with the managed type; every ID string above is resolved
		/// against the class it names.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderBackscatterErrorCode", typeof (TransponderBackscatterErrorCode));
	}
}
