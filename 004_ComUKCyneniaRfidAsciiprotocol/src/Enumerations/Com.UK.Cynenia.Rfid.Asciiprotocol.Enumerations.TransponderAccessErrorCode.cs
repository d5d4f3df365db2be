/*
 * Mirrors a Java enumeration-style class of transponder access error codes. Each value is a static
 * Java field, read through JNI every time its property is called and wrapped as a managed
 * TransponderAccessErrorCode. Parse hands a string to the Java Parse method and GetValues calls
 * Java getValues, while PrivateValues exposes the PRIVATE_VALUES array field as a list. None of
 * these members keep state in C#. They all go through the single static _members table, which maps
 * the JNI class name to this type and resolves each field or method from a name.descriptor string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode", DoNotGenerateAcw=true)]
	public class TransponderAccessErrorCode : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='COMMAND_FORMAT_ERROR']"
		[Register ("COMMAND_FORMAT_ERROR")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode CommandFormatError {
			get {
				// The ID string splits at the dot into the Java field name and its JNI type
				// descriptor: COMMAND_FORMAT_ERROR and Lcom/.../TransponderAccessErrorCode;,
				// meaning an object of this class. The field is read again on each access.
				// TransferLocalRef gives the returned local reference to the wrapper, so the
				// caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("COMMAND_FORMAT_ERROR.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='CRC_ERROR_ON_TRANSPONDER_RESPONSE']"
		[Register ("CRC_ERROR_ON_TRANSPONDER_RESPONSE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode CrcErrorOnTransponderResponse {
			get {
				// Same read as CommandFormatError. The part before the dot must equal the Java
				// field name exactly, or JNI cannot find the field.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("CRC_ERROR_ON_TRANSPONDER_RESPONSE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='HANDLE_MISMATCH']"
		[Register ("HANDLE_MISMATCH")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode HandleMismatch {
			get {
				// Each call crosses into Java, so code that checks several codes in a row pays one
				// JNI field read per property access.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("HANDLE_MISMATCH.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='INVALID_PASSWORD']"
		[Register ("INVALID_PASSWORD")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode InvalidPassword {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("INVALID_PASSWORD.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode NotSpecified {
			get {
				// NOT_SPECIFIED is also defined on the other enumeration classes in this
				// namespace. Each property reads only its own class's field, so the values have
				// different types.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='NO_TRANSPONDER_REPLY']"
		[Register ("NO_TRANSPONDER_REPLY")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode NoTransponderReply {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("NO_TRANSPONDER_REPLY.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='OPERATION_FAILED']"
		[Register ("OPERATION_FAILED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode OperationFailed {
			get {
				// Reads the OPERATION_FAILED field. If that field is missing from the loaded Java
				// class, the JNI lookup fails with an error when this property is first read.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("OPERATION_FAILED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='OUT_OF_RETRIES']"
		[Register ("OUT_OF_RETRIES")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode OutOfRetries {
			get {
				// Like the other value properties, this one has no setter; the binding only reads
				// the Java static field.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("OUT_OF_RETRIES.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> PrivateValues {
			get {
				// The leading [ in the descriptor marks a Java array of this class.
				// JavaArray.FromJniHandle turns it into an IList instead of a C# array, unlike
				// GetValues, which goes through JNIEnv.GetArray.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='READ_COUNT_INVALID']"
		[Register ("READ_COUNT_INVALID")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode ReadCountInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("READ_COUNT_INVALID.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='TRANSPONDER_LOST']"
		[Register ("TRANSPONDER_LOST")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode TransponderLost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("TRANSPONDER_LOST.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/field[@name='ZERO_KILL_PASSWORD']"
		[Register ("ZERO_KILL_PASSWORD")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode ZeroKillPassword {
			get {
				// This is the last value property. A further Java field would need one more
				// property of the same shape with its own name.descriptor string.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (_members.StaticFields.GetObjectValue ("ZERO_KILL_PASSWORD.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the base EnumerationBase class_ref so this type reports its own Java class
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
			// Hands Java.Interop the shared static table, so every instance uses the same class
			// and member lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// Together with ThresholdType, tells Java.Interop which Java class and managed type
			// this binding covers, so calls on a managed subclass can be told apart from calls on
			// this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it adopts a Java reference. Values therefore come from
		/// the static properties, Parse or GetValues rather than being built in C#.
		/// </summary>
		protected TransponderAccessErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode Parse (string parameter)
		{
			// NewString makes a Java string behind a JNI local reference that this method owns and
			// must free.
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			try {
				// One stack slot, matching the single String parameter of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// Parse("x") calls the Java Parse method with the converted string and returns
				// whatever object it gives back, wrapped as TransponderAccessErrorCode. Which
				// strings map to which code is decided in Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the local reference to the argument string
				// is not left behind. Local references are limited per JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='TransponderAccessErrorCode']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode;";
			// getValues takes no arguments, so null is passed for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray turns the returned Java array into a managed array of this element
			// type and takes over the local reference.
			return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TransponderAccessErrorCode));
		}

		/// <summary>
		/// Every property and method above looks up its IDs through this table, built from the JNI
		/// class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/TransponderAccessErrorCode", typeof (TransponderAccessErrorCode));
	}
}
