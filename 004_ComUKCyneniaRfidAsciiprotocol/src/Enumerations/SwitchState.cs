/*
 * Wraps the Java class SwitchState: four named values and a PRIVATE_VALUES list, each read on
 * demand from a Java static field. It also offers Parse, which sends a string to the Java Parse
 * method, and GetValues, which returns the full set as a managed array. All lookups go through the
 * shared _members table declared after the getters; the getters read it only when called, so the
 * order of declaration does not matter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState", DoNotGenerateAcw=true)]
	public class SwitchState : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']/field[@name='DOUBLE']"
		[Register ("DOUBLE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState Double {
			get {
				// The id pairs the Java field name DOUBLE with the JNI signature of a single
				// SwitchState object; the getter for every other value differs only in that name.
				const string __id = "DOUBLE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference from the field read, so nothing is
				// freed here.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState NotSpecified {
			get {
				const string __id = "NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState Off {
			get {
				const string __id = "OFF.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> PrivateValues {
			get {
				// The [ marks the field's type as a SwitchState array, so the whole array comes
				// back in one field read.
				const string __id = "PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wrapped as a JavaArray IList; use GetValues where a managed SwitchState[] is
				// needed.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']/field[@name='SINGLE']"
		[Register ("SINGLE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState Single {
			get {
				const string __id = "SINGLE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the SwitchState class handle from _members and hides the base class_ref of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base reach this class's Java members through the same shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both Threshold members describe SwitchState to the Java.Lang.Object base, using the
		/// class handle and managed type held by _members.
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
		/// Only wraps an existing Java handle; ownership of it follows transfer as handled by
		/// EnumerationBase.
		/// </summary>
		protected SwitchState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name here and in the Register attribute must be the same, or every lookup
		/// below fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState", typeof (SwitchState));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState Parse (string parameter)
		{
			const string __id = "Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
			// Made before the try, so if creating the string fails there is no handle for the
			// finally to delete.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				// One slot for the one String parameter; stackalloc is the reason the method is
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always frees the argument string, whether Parse returns or throws.
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchState']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
			try {
				// There are no parameters, so null replaces an argument buffer; GetArray then
				// wraps each element as a SwitchState and takes over the array reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState));
			} finally {
			}
		}
	}
}
