/*
 * Wraps the Java class QuerySession: the inventory session flag (S0 to S3) a query works on. Like the other enumerations, its values are read
 * from Java static fields, Parse hands a string to the Java Parse, and GetValues wraps the array
 * that the Java getValues returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession", DoNotGenerateAcw=true)]
	public class QuerySession : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession NotSpecified {
			// Read through JNI on every get, from the NOT_SPECIFIED field; the wrapper takes over
			// the local reference handed back.
			get {
				// The key is the field name, a dot, and the JNI descriptor; here the descriptor
				// names the QuerySession class.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> PrivateValues {
			// An array-typed field, marked by the leading [; FromJniHandle presents it as an IList
			// of QuerySession.
			get {
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/field[@name='SESSION_0']"
		[Register ("SESSION_0")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession Session0 {
			// The four session values follow the Java fields SESSION_0 to SESSION_3, one property
			// each, and each is read the same way as NotSpecified.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (_members.StaticFields.GetObjectValue ("SESSION_0.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/field[@name='SESSION_1']"
		[Register ("SESSION_1")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession Session1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (_members.StaticFields.GetObjectValue ("SESSION_1.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/field[@name='SESSION_2']"
		[Register ("SESSION_2")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession Session2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (_members.StaticFields.GetObjectValue ("SESSION_2.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/field[@name='SESSION_3']"
		[Register ("SESSION_3")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession Session3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (_members.StaticFields.GetObjectValue ("SESSION_3.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new is needed because EnumerationBase declares a class_ref of its own; this one returns
		/// QuerySession's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime QuerySession's own lookup cache for member calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this makes calls on an object whose type is exactly
		/// QuerySession go non-virtually to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is QuerySession, the type given to XAPeerMembers below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps a QuerySession object returned from Java; no
		/// constructor here lets managed code create a value.
		/// </summary>
		protected QuerySession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession Parse (string parameter)
		{
			// The Java copy of the string lives in a local reference that this method owns.
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			// Everything that can throw sits inside the try, so the finally always frees that
			// reference.
			try {
				// A pointer to a one-slot argument buffer on the stack, which needs the unsafe
				// context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot carries the Java string handle, not the .NET string.
				__args [0] = new JniArgumentValue (native_parameter);
				// The name plus the JNI signature select the static Java Parse that takes a String
				// and returns a QuerySession.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", __args);
				// The result handle is wrapped, and its local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference whether the call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QuerySession']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession[] GetValues ()
		{
			// Keyed by the Java name getValues: no parameters, with a QuerySession array coming
			// back.
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;";
			// There are no parameters, so no argument buffer is passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array from the Java one, and the cast narrows its Array
			// result to QuerySession[].
			return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession));
		}

		/// <summary>
		/// The other members read this cache. Type initialization sets it before any of them can
		/// run, so its place at the end of the class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession", typeof (QuerySession));
	}
}
