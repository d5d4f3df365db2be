/*
 * Wraps the Java class TransponderData: one transponder reported by an inventory, read, lock or
 * kill command through ITransponderReceivedDelegate. It carries the transponder's EPC, the signal
 * strength it was read with, and the data read from its memory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='TransponderData']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/TransponderData", DoNotGenerateAcw=true)]
	public class TransponderData : global::Java.Lang.Object {
		/// <summary>
		/// Gives read-only managed access to one Java TransponderData. EpcIdentifier, Rssi and
		/// GetReadData each make one nonvirtual JNI call per use and convert the result, keeping no
		/// value on the managed side. With no public constructor, instances only arrive already
		/// wrapped from Java, so every value reflects the Java object's current state.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/TransponderData", typeof (TransponderData));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used by the runtime to wrap a TransponderData that Java has handed to managed code.
		/// transfer decides whether the wrapper takes over javaReference.
		/// </summary>
		protected TransponderData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='TransponderData']/method[@name='getEpcIdentifier' and count(parameter)=0]"
		public unsafe string EpcIdentifier {
			[Register ("getEpcIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEpcIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString releases the local reference after copying, and a Java null string
				// becomes a null managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='TransponderData']/method[@name='getRssi' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer Rssi {
			[Register ("getRssi", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getRssi.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The type is java.lang.Integer rather than int, so the Java getter can return
				// null, which GetObject passes on as null. Check for null before reading the
				// number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='TransponderData']/method[@name='getReadData' and count(parameter)=0]"
		[Register ("getReadData", "()[B", "")]
		public unsafe byte[] GetReadData ()
		{
			const string __id = "getReadData.()[B";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// This is a method rather than a property because it returns an array. GetArray
			// converts the Java byte array into a managed byte[] and releases its local reference,
			// so each call produces its own managed array, and changing it does not change the
			// Java data.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
