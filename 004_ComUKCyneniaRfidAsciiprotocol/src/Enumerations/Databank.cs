/*
 * Provides the Java Databank enumeration to managed code. The named banks and the PRIVATE_VALUES
 * array are read from Java static fields whenever a property is accessed. Parse and GetValues
 * forward to the Java class's static methods. Every lookup uses one static member table tied to
 * the Java class path. Each JNI result is a local reference that is immediately given to a
 * conversion helper (GetObject, JavaArray or JNIEnv.GetArray), which owns it afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/Databank", DoNotGenerateAcw=true)]
	public partial class Databank : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/field[@name='ELECTRONIC_PRODUCT_CODE']"
		[Register ("ELECTRONIC_PRODUCT_CODE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank ElectronicProductCode {
			get {
				// The key pairs the field name ELECTRONIC_PRODUCT_CODE with Databank's JNI
				// descriptor. GetObject receives and owns the resulting local reference.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.StaticFields.GetObjectValue ("ELECTRONIC_PRODUCT_CODE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank NotSpecified {
			get {
				// The NOT_SPECIFIED constant is fetched by name on every access, like each other
				// bank.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> PrivateValues {
			get {
				// The leading '[' marks an array of Databank. JavaArray wraps the handle as an
				// IList instead of building a managed array the way GetValues does.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/field[@name='RESERVED']"
		[Register ("RESERVED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank Reserved {
			get {
				// The field name must match the Java constant exactly. A typo is only detected at
				// runtime, when this getter first performs the lookup.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.StaticFields.GetObjectValue ("RESERVED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/field[@name='TRANSPONDER_IDENTIFIER']"
		[Register ("TRANSPONDER_IDENTIFIER")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank TransponderIdentifier {
			get {
				// Same read-and-wrap pattern as the other banks, for TRANSPONDER_IDENTIFIER.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.StaticFields.GetObjectValue ("TRANSPONDER_IDENTIFIER.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/field[@name='USER']"
		[Register ("USER")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank User {
			get {
				// The USER field is re-read from Java each time; no value is held on the managed
				// side.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.StaticFields.GetObjectValue ("USER.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle taken from the member table; the new modifier makes this type expose its
		/// own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once for the type. The Java class path given here is what every field and method
		/// lookup in this binding resolves against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/Databank", typeof (Databank));
		/// <summary>
		/// Makes instance-level JNI calls use Databank's member table instead of the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The Java class handle this binding covers, paired with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the member table, which is Databank.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer decides whether its reference
		/// is taken over. Values are normally obtained from the static accessors.
		/// </summary>
		protected Databank (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
		public static unsafe new global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank Parse (string parameter)
		{
			// Creates a Java string local reference for the argument. The finally block deletes it
			// even if the Java call throws.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				// JNI method key: the name Parse, one String parameter, a Databank return value.
				const string __id = "Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;";
				// Stack-allocated argument slot valid only for this call, hence the unsafe
				// modifier.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// Calls the Java static Parse. Whatever it returns for unrecognised text is passed
				// through unchanged.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned local reference to a Databank wrapper that now owns it.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the temporary argument string.
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='Databank']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
		public static unsafe new global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank[] GetValues ()
		{
			// Key for the static no-argument getValues that returns a Databank array.
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;";
			try {
				// Null replaces the argument buffer because the method takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a new managed Databank[] and takes over the array's
				// local reference.
				return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank));
			} finally {
			}
		}

	}
}
