/*
 * Wraps the Java class SwitchAction: seven named values and a PRIVATE_VALUES list read from Java
 * static fields, a Parse method that forwards a string to the Java Parse, and GetValues. The
 * static getters come before the _members table they use. This is harmless because they read it
 * only when called, and the static field is initialized before any static member reads it. Each
 * getter and method builds a name-and-signature id, looks it up through _members, and wraps the
 * returned local reference, passing its ownership to the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction", DoNotGenerateAcw=true)]
	public class SwitchAction : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='BARCODE']"
		[Register ("BARCODE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Barcode {
			get {
				// Field name and JNI type signature are joined by a dot; the signature's class
				// path must be SwitchAction's or the Java field is not found.
				const string __id = "BARCODE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject wraps the returned handle as a SwitchAction and, with
				// TransferLocalRef, becomes responsible for releasing the local reference from the
				// field read.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='INVENTORY']"
		[Register ("INVENTORY")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Inventory {
			get {
				// Each call reads the Java field again; holding the result in a local avoids a
				// second JNI round trip when the value is used several times.
				const string __id = "INVENTORY.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='NO_CHANGE']"
		[Register ("NO_CHANGE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction NoChange {
			get {
				const string __id = "NO_CHANGE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Off {
			get {
				const string __id = "OFF.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> PrivateValues {
			get {
				// The [ before the class path types this field as an array of SwitchAction, which
				// is why it is read as one object and then wrapped as a list.
				const string __id = "PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returned as an IList backed by JavaArray, not as the managed array that
				// GetValues gives.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='READ']"
		[Register ("READ")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Read {
			get {
				const string __id = "READ.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='USER']"
		[Register ("USER")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction User {
			get {
				const string __id = "USER.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/field[@name='WRITE']"
		[Register ("WRITE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Write {
			get {
				const string __id = "WRITE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with SwitchAction's own class handle. Unlike the getters above,
		/// it returns the handle held by _members without wrapping or transferring anything.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that calls made through the base class on a SwitchAction instance resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class and managed type this wrapper is
		/// for, both taken from _members.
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
		/// The only constructor takes an existing Java reference and an ownership mode and passes
		/// both straight to EnumerationBase; no managed path creates a new Java SwitchAction.
		/// </summary>
		protected SwitchAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the getters that use it; being static readonly, it is set once when the
		/// type initializes and is shared by every member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction", typeof (SwitchAction));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction Parse (string parameter)
		{
			const string __id = "Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
			// Converts the argument into a Java string local reference before entering the try, so
			// the finally never deletes a handle that was never created.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// Invokes the Java static Parse with the single argument; if that call throws, the
				// finally below still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string on every path; the returned value's reference was
				// already handed to the wrapper.
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SwitchAction']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;";
			try {
				// The parameterless getValues needs no argument buffer, so null is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed SwitchAction array from the returned Java array and
				// takes over that array's local reference.
				return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction));
			} finally {
			}
		}
	}
}
