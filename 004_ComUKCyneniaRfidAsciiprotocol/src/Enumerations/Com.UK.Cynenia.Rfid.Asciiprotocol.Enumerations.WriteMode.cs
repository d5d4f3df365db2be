/*
 * Binds a Java write-mode class to C#. Block, Single and NotSpecified each read a static Java
 * field through JNI on every access and wrap it as a WriteMode. Parse sends a string to the Java
 * Parse method, GetValues returns the Java getValues array as a C# array, and PrivateValues wraps
 * the PRIVATE_VALUES array field as a list. Everything resolves through the static _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='WriteMode']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode", DoNotGenerateAcw=true)]
	public class WriteMode : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.EnumerationBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='WriteMode']/field[@name='BLOCK']"
		[Register ("BLOCK")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode Block {
			get {
				// BLOCK.Lcom/.../WriteMode; names the field BLOCK and its object type. The wrapper
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode> (_members.StaticFields.GetObjectValue ("BLOCK.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='WriteMode']/field[@name='NOT_SPECIFIED']"
		[Register ("NOT_SPECIFIED")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode NotSpecified {
			get {
				// NOT_SPECIFIED here is WriteMode's own field, separate from the same-named fields
				// of the other enumeration classes.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode> (_members.StaticFields.GetObjectValue ("NOT_SPECIFIED.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='WriteMode']/field[@name='PRIVATE_VALUES']"
		[Register ("PRIVATE_VALUES")]
		public static global::System.Collections.Generic.IList<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode> PrivateValues {
			get {
				// An array field, marked by [ in the descriptor, returned as an IList rather than
				// a C# array.
				return global::Android.Runtime.JavaArray<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode>.FromJniHandle (_members.StaticFields.GetObjectValue ("PRIVATE_VALUES.[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='WriteMode']/field[@name='SINGLE']"
		[Register ("SINGLE")]
		public static global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode Single {
			get {
				// Reads the SINGLE field through JNI on each access, the same way as Block.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode> (_members.StaticFields.GetObjectValue ("SINGLE.Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hidden with new so WriteMode returns its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance gets the same static table, so its lookups are shared.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// With ThresholdType, tells Java.Interop where this binding's class ends when a
			// managed subclass overrides members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference; no public constructor is offered.
		/// </summary>
		protected WriteMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='WriteMode']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Parse", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode Parse (string parameter)
		{
			// The argument becomes a Java string behind a local reference that must be freed.
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				// The Java Parse method decides which text yields which WriteMode. The reply is
				// wrapped with TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Parse.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference on return or exception, which keeps the JNI
				// local reference table from filling up over repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.enumerations']/class[@name='WriteMode']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode[] GetValues ()
		{
			const string __id = "getValues.()[Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode;";
			// getValues has no parameters, so the argument pointer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a managed WriteMode array and takes over its
			// local reference.
			return (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.WriteMode));
		}

		/// <summary>
		/// The lookup table for the WriteMode Java class; every property and method above goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/enumerations/WriteMode", typeof (WriteMode));
	}
}
