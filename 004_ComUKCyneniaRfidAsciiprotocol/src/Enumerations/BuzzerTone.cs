/*
 * Gives managed code access to the Java BuzzerTone enumeration. Its constants and PRIVATE_VALUES
 * array are read through JNI static field access, and its Parse and getValues methods are invoked
 * as Java statics. A single static member table, created from the Java class path, resolves all of
 * these by name and signature. Each property read goes back to Java. Each returned local reference
 * is handed to GetObject, JavaArray or JNIEnv.GetArray, which then own it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone", DoNotGenerateAcw=true)]
	public partial class BuzzerTone : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']/field[@name='HIGH']"
		[Register ("HIGH")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone High {
			get {
				// The key joins the field name HIGH with its JNI descriptor for BuzzerTone.
				// GetObject takes ownership of the local reference it is given.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone> (_members.StaticFields.GetObjectValue ("HIGH.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']/field[@name='LOW']"
		[Register ("LOW")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone Low {
			get {
				// The value is re-read from the Java static field on every access; no managed copy
				// is kept.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone> (_members.StaticFields.GetObjectValue ("LOW.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']/field[@name='MEDIUM']"
		[Register ("MEDIUM")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone Medium {
			get {
				// The field name string must match the Java constant exactly. A mismatch is only
				// discovered when this getter runs.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone> (_members.StaticFields.GetObjectValue ("MEDIUM.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone NotSpecified {
			get {
				// This is the same by-name field read as the other tones, using NOT_SPECIFIED.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone> PrivateValues {
			get {
				// The '[L...;' descriptor names an array of BuzzerTone. The handle is wrapped as
				// an IList by JavaArray instead of being converted to a managed array as GetValues
				// does.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle held by the member table; the new modifier makes this type report its
		/// own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once when the type is first used. The class path here anchors every lookup
		/// below, so renaming the Java class means changing this string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone", typeof (BuzzerTone));
		/// <summary>
		/// Points instance-level JNI calls at this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This binding's own Java class handle, paired with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the member table, which is BuzzerTone.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer controls whether the reference is
		/// taken over. Values otherwise come from the static accessors via GetObject.
		/// </summary>
		protected BuzzerTone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;", "")]
		public static unsafe new global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone Parse (string parameter)
		{
			// Creates a Java copy of the text as a local reference, which is released in the
			// finally block.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				// Method name and JNI signature: a String parameter and a BuzzerTone result.
				const string __id = "Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;";
				// A single argument slot allocated on the stack for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// Invokes the Java static Parse. The Java method alone decides what it returns for
				// text it does not recognise.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes ownership of the returned local reference and gives back the
				// managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java argument string even when the call throws.
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='BuzzerTone']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;", "")]
		public static unsafe new global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone[] GetValues ()
		{
			// A no-argument static method returning a BuzzerTone array.
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/BuzzerTone;";
			try {
				// Null stands for an empty argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed BuzzerTone[] and takes over the array's
				// local reference.
				return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.BuzzerTone));
			} finally {
			}
		}

	}
}
