/*
 * Exposes the Java class QueryTarget to managed code as a set of fixed values obtained from the
 * Java side. The static properties each read one Java static field. Parse hands a string to the
 * Java Parse method and wraps the value it returns, and GetValues wraps the array that the Java
 * getValues returns. All of them route through the one shared _members table, so every read or
 * call is a fresh JNI call with no caching on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QueryTarget']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget", DoNotGenerateAcw=true)]
	public class QueryTarget : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {
		/// <summary>
		/// Hides the inherited class_ref so that code in this assembly gets the JNI handle of
		/// QueryTarget itself, not of EnumerationBase; the handle comes from _members.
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
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for. Both come from _members, so they stay in step with
		/// the class name it was built with.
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
		/// Wraps an existing Java object handle, and transfer states whether the wrapper takes over
		/// that reference. It is the only constructor, so managed code gets values from the static
		/// members rather than building them.
		/// </summary>
		protected QueryTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name must match the Register attribute on the class exactly; with any
		/// other name, the class lookup behind every member below fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget", typeof (QueryTarget));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QueryTarget']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget NotSpecified {
			get {
				// The id joins the Java field name and its JNI type signature with a dot; both
				// halves must match the Java field or the lookup fails.
				const string __id = "NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the local reference from the field read to the wrapper,
				// which releases it, so repeated reads leave no references behind.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QueryTarget']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget> PrivateValues {
			get {
				const string __id = "PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The [ in the signature above marks an array, so the value is wrapped as a
				// JavaArray list rather than as one QueryTarget.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QueryTarget']/field[@name='TARGET_A']"
		[Register ("TARGET_A")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget TargetA {
			get {
				const string __id = "TARGET_A.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QueryTarget']/field[@name='TARGET_B']"
		[Register ("TARGET_B")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget TargetB {
			get {
				const string __id = "TARGET_B.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QueryTarget']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget Parse (string parameter)
		{
			const string __id = "Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				// One slot matches the single String parameter in the signature; stackalloc needs
				// a pointer, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the Java call returns or throws, so the string's local reference is
				// always deleted.
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QueryTarget']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the returned Java array into a managed QueryTarget array and
				// takes over the array's local reference.
				return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget));
			} finally {
			}
		}
	}
}
