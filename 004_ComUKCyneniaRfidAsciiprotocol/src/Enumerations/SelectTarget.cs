/*
 * Gives managed code the Java class SelectTarget: six named values read from Java static fields, a
 * PRIVATE_VALUES list, a Parse method that passes a string to the Java Parse, and GetValues, which
 * returns the whole set. Each member resolves its Java field or method by a name-and-signature id
 * in the shared _members table and wraps whatever handle comes back, so instances always originate
 * in Java. Nothing is cached on the managed side, so reading Selected twice makes two JNI field
 * reads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget", DoNotGenerateAcw=true)]
	public class SelectTarget : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {
		/// <summary>
		/// Declared with new because the base has its own class_ref; within this class this one
		/// wins and returns the SelectTarget class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base so that instance-level JNI lookups use SelectTarget's
		/// class rather than EnumerationBase's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both Threshold members must describe SelectTarget; they read the class handle and
		/// managed type that _members was built with.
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
		/// Used when an existing Java handle is wrapped; the base decides from transfer whether it
		/// must take over or leave the incoming reference.
		/// </summary>
		protected SelectTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type from the JNI class name and the managed type. Every getter and
		/// method below uses it, so the name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget", typeof (SelectTarget));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget NotSpecified {
			get {
				// The part after the dot is the field's JNI signature: L, the class path and a
				// semicolon denote a single SelectTarget object.
				const string __id = "NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference passes to the wrapper, so the getter frees
				// nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> PrivateValues {
			get {
				const string __id = "PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A JavaArray list over the returned array, whereas GetValues below builds a
				// managed SelectTarget[]; code that needs an array type should call GetValues.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/field[@name='SELECTED']"
		[Register ("SELECTED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget Selected {
			get {
				const string __id = "SELECTED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/field[@name='SESSION_0']"
		[Register ("SESSION_0")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget Session0 {
			get {
				// Session0 to Session3 differ only in the field name inside their ids; each is
				// read and wrapped the same way as NotSpecified.
				const string __id = "SESSION_0.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/field[@name='SESSION_1']"
		[Register ("SESSION_1")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget Session1 {
			get {
				const string __id = "SESSION_1.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/field[@name='SESSION_2']"
		[Register ("SESSION_2")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget Session2 {
			get {
				const string __id = "SESSION_2.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/field[@name='SESSION_3']"
		[Register ("SESSION_3")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget Session3 {
			get {
				const string __id = "SESSION_3.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget Parse (string parameter)
		{
			const string __id = "Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
			// The managed string becomes a new Java string held as a local reference. It is
			// created before the try, so the finally only ever deletes a reference that was
			// actually made.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// Calls the static Java Parse with the one argument; the id must match the
				// Register signature or the method lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference here keeps repeated parsing from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectTarget']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
			try {
				// getValues takes no parameters, so no argument buffer is allocated and null is
				// passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The element type passed to GetArray decides how each returned element is
				// wrapped; here every element becomes a SelectTarget.
				return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget));
			} finally {
			}
		}
	}
}
