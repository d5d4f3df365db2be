/*
 * Wraps the Java class QAlgorithm: the anti-collision Q algorithm of an inventory (fixed or dynamic Q). Like the other enumerations, its values are read
 * from Java static fields, Parse hands a string to the Java Parse, and GetValues wraps the array
 * that the Java getValues returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QAlgorithm']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm", DoNotGenerateAcw=true)]
	public class QAlgorithm : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QAlgorithm']/field[@name='DYNAMIC']"
		[Register ("DYNAMIC")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm Dynamic {
			// Each read goes over JNI: the Java static field is fetched and its local reference is
			// passed to GetObject with TransferLocalRef, so the wrapper takes that reference over.
			// Keep the result in a variable rather than rereading it inside a loop.
			get {
				// The lookup key is the Java field name, a dot, and then its JNI type descriptor.
				// Here L...; names the QAlgorithm class; if the key does not match the Java field,
				// the lookup fails.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm> (_members.StaticFields.GetObjectValue ("DYNAMIC.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QAlgorithm']/field[@name='FIXED']"
		[Register ("FIXED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm Fixed {
			// Read the same way as Dynamic, from the FIXED field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm> (_members.StaticFields.GetObjectValue ("FIXED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QAlgorithm']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm NotSpecified {
			// Read from its own Java field, NOT_SPECIFIED.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QAlgorithm']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm> PrivateValues {
			// The leading [ in the descriptor marks a Java array of QAlgorithm, and FromJniHandle
			// wraps that array as an IList.
			get {
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides EnumerationBase.class_ref, so QAlgorithm.class_ref is the handle of this Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used together with ThresholdType below to decide between a non-virtual and a virtual
		/// Java call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, because values are never built in managed code; they are only wrapped when a
		/// static field, Parse or GetValues returns them.
		/// </summary>
		protected QAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QAlgorithm']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm Parse (string parameter)
		{
			// Turns the .NET string into a Java string, held by a JNI local reference that this
			// method owns.
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			// The finally deletes that local reference even if the Java Parse throws, so repeated
			// calls do not pile up entries in the JNI local reference table.
			try {
				// One argument slot is reserved on the stack for each Java parameter; this pointer
				// is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// The key joins the Java method name and its JNI signature: one String goes in and
				// one QAlgorithm comes out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", __args);
				// The wrapper takes over the returned reference, as it does for the static fields.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='QAlgorithm']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm[] GetValues ()
		{
			// Keyed by the Java name getValues, with no parameters and a QAlgorithm array as the
			// result.
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;";
			// null is passed because the Java method takes no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray returns a plain Array built from the Java array, which is why the result is
			// cast to QAlgorithm[].
			return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm));
		}

		/// <summary>
		/// This field is declared last, but static field initializers run before any static member
		/// above can be used, so the order causes no problem.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm", typeof (QAlgorithm));
	}
}
