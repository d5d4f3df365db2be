/*
 * Wraps the Java class SelectAction: what a select does to the matching and non-matching transponders' flags. Like the other enumerations, its values are read
 * from Java static fields, Parse hands a string to the Java Parse, and GetValues wraps the array
 * that the Java getValues returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction", DoNotGenerateAcw=true)]
	public class SelectAction : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='ASSERT_SET_A_DEASSERT_SET_B']"
		[Register ("ASSERT_SET_A_DEASSERT_SET_B")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction AssertSetADeassertSetB {
			// Exposes the Java SelectAction constants as static properties, each of which reads
			// its Java static field through the shared _members table on every access and wraps
			// the returned reference as a managed SelectAction. PrivateValues reads an array-typed
			// field instead. Parse turns a managed string into a Java string for the static Java
			// Parse, and GetValues converts the array returned by the Java getValues into a
			// managed array. Every field and method is found at run time by its name-and-signature
			// string, so a mismatch with the Java class shows up only when that member is used.
			get {
				// GetObjectValue returns a local reference to the field's value, and
				// TransferLocalRef lets GetObject take over and release that reference once it has
				// wrapped it, so a read leaves no reference behind. The lookup string is the Java
				// field name, a dot, then the JNI signature of the field's type, here an L...;
				// class signature. A null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("ASSERT_SET_A_DEASSERT_SET_B.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='ASSERT_SET_A_NOT_DEASSERT_SET_B']"
		[Register ("ASSERT_SET_A_NOT_DEASSERT_SET_B")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction AssertSetANotDeassertSetB {
			get {
				// Each read of a property like this makes a fresh JNI field read, so a caller
				// using the value repeatedly, for example in a loop, can keep it in a local
				// instead.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("ASSERT_SET_A_NOT_DEASSERT_SET_B.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='DEASSERT_SET_B_ASSERT_SET_A']"
		[Register ("DEASSERT_SET_B_ASSERT_SET_A")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction DeassertSetBAssertSetA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("DEASSERT_SET_B_ASSERT_SET_A.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='DEASSERT_SET_B_NOT_ASSERT_SET_A']"
		[Register ("DEASSERT_SET_B_NOT_ASSERT_SET_A")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction DeassertSetBNotAssertSetA {
			get {
				// The Java name appears twice, in the Register attribute above and in the lookup
				// string. Renaming the managed property does not affect the lookup, but both Java
				// names must match the Java class or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("DEASSERT_SET_B_NOT_ASSERT_SET_A.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='NEGATE_TOGGLE_NOT_MODIFY']"
		[Register ("NEGATE_TOGGLE_NOT_MODIFY")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction NegateToggleNotModify {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("NEGATE_TOGGLE_NOT_MODIFY.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='NOT_ASSERT_SET_A_DEASSERT_SET_B']"
		[Register ("NOT_ASSERT_SET_A_DEASSERT_SET_B")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction NotAssertSetADeassertSetB {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("NOT_ASSERT_SET_A_DEASSERT_SET_B.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='NOT_DEASSERT_SET_B_ASSERT_SET_A']"
		[Register ("NOT_DEASSERT_SET_B_ASSERT_SET_A")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction NotDeassertSetBAssertSetA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("NOT_DEASSERT_SET_B_ASSERT_SET_A.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='NOT_MODIFY_NEGATE_TOGGLE']"
		[Register ("NOT_MODIFY_NEGATE_TOGGLE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction NotModifyNegateToggle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("NOT_MODIFY_NEGATE_TOGGLE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction NotSpecified {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> PrivateValues {
			get {
				// This lookup string starts its signature with [ because the field holds an array
				// of SelectAction. The reference goes to JavaArray<SelectAction>.FromJniHandle,
				// which presents the Java array through IList<SelectAction> and takes over the
				// local reference. GetValues below reaches the values through a method call and
				// returns a managed array instead.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the base type's class_ref with this class's own jclass handle, taken from
		/// _members, so callers in this assembly get SelectAction's class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This override and the two below all answer from the same _members. The peer members,
			// the Java class and the managed type reported to the Java.Lang.Object machinery
			// therefore describe SelectAction consistently.
			get { return _members; }
		}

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
		/// The only constructor is protected, so managed code never creates a SelectAction.
		/// Instances only wrap Java objects obtained through a field, Parse or GetValues, and
		/// transfer says whether this wrapper takes over the reference in javaReference.
		/// </summary>
		protected SelectAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction Parse (string parameter)
		{
			// NewString copies the managed string into a new Java string and returns a local
			// reference that this method owns and must release.
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			try {
				// One argument slot on the stack, matching the single String parameter in the
				// signature. The stackalloc is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", __args);
				// The result's local reference is handed over to GetObject, and a null result from
				// Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether Parse returns or throws, so the Java string's local reference
				// is always released. Without it, repeated calls would keep filling the JNI local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='SelectAction']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;";
			// getValues takes no arguments, so null is passed instead of an argument buffer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed SelectAction[] from the Java array, wrapping each element
			// as the given element type, and TransferLocalRef lets it release the array reference.
			// The cast is needed because GetArray returns a plain Array.
			return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction));
		}

		/// <summary>
		/// Static field initialisers run before the type is first used, so every getter and method
		/// above can rely on this table even though it is declared last. It ties the JNI class name
		/// to typeof(SelectAction).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction", typeof (SelectAction));
	}
}
