/*
 * Binds the Java TransponderParameters class. A parameterless constructor creates a Java instance
 * and attaches it to the new wrapper. Three static helpers pass an ITransponderParameters object
 * across JNI to Java methods named for setting defaults, parsing one parameter string, and
 * appending to a StringBuilder. Interface arguments are sent as Java handles after a cast to
 * Java.Lang.Object, so an implementation that does not derive from that class throws
 * InvalidCastException before any JNI call. Each helper keeps its managed arguments alive until
 * Java returns and frees any Java string it created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/class[@name='TransponderParameters']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/TransponderParameters", DoNotGenerateAcw=true)]
	public sealed partial class TransponderParameters : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle taken from the shared member table; the new modifier gives this type
		/// its own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once per type. Every constructor and method lookup below resolves against this
		/// Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/parameters/TransponderParameters", typeof (TransponderParameters));
		/// <summary>
		/// Makes instance-level JNI access use this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This binding's Java class handle, paired with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the member table, which is TransponderParameters.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapper for an existing Java object; transfer says whether this instance takes
		/// over the reference.
		/// </summary>
		internal TransponderParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/class[@name='TransponderParameters']/constructor[@name='TransponderParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TransponderParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. If one is already set at this point, the Java
			// constructor is skipped so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Allocates the Java object for the runtime type returned by GetType().
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new Java object to this wrapper and takes over its local reference. This
			// happens before FinishCreateInstance, so the peer is already linked when the Java
			// constructor runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor on the object allocated
			// above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/class[@name='TransponderParameters']/method[@name='appendToCommandLine' and count(parameter)=2 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.parameters.ITransponderParameters'] and parameter[2][@type='java.lang.StringBuilder']]"
		[Register ("appendToCommandLine", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters;Ljava/lang/StringBuilder;)V", "")]
		public static unsafe void AppendToCommandLine (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParameters source, global::Java.Lang.StringBuilder line)
		{
			// Key of the Java static method taking an ITransponderParameters and a
			// java.lang.StringBuilder and returning void.
			const string __id = "appendToCommandLine.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters;Ljava/lang/StringBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null source is passed as a null Java reference; otherwise the cast exposes the
				// object's Java handle.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				// The StringBuilder is passed by handle, so anything the Java method appends lands
				// in the caller's line object.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps source and line reachable until the Java call has returned, so their
				// handles stay valid throughout it.
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/class[@name='TransponderParameters']/method[@name='parseParameterFor' and count(parameter)=2 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.parameters.ITransponderParameters'] and parameter[2][@type='java.lang.String']]"
		[Register ("parseParameterFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters;Ljava/lang/String;)Z", "")]
		public static unsafe bool ParseParameterFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParameters value, string parameter)
		{
			// Java string local reference for the parameter text, deleted in the finally block.
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				const string __id = "parseParameterFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters;Ljava/lang/String;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null value is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (native_parameter);
				// Returns the Java method's boolean result unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Releases the temporary string and keeps value alive up to this point, after the
				// Java call has finished.
				JNIEnv.DeleteLocalRef (native_parameter);
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/class[@name='TransponderParameters']/method[@name='setDefaultParametersFor' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.parameters.ITransponderParameters']]"
		[Register ("setDefaultParametersFor", "(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters;)V", "")]
		public static unsafe void SetDefaultParametersFor (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParameters value)
		{
			// Key of the Java static that takes one ITransponderParameters and returns nothing.
			const string __id = "setDefaultParametersFor.(Lcom/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the handle of value, or a null reference when value is null; whatever
				// changes Java makes apply to that same Java object.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps value reachable until the Java call has returned.
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
