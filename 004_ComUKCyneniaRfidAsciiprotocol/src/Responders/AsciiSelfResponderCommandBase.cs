/*
 * Wraps the Java class AsciiSelfResponderCommandBase, the base of every command: a command that is
 * also the responder to its own reply. It adds the IAsciiCommand members that the responder base
 * lacks: how long a synchronous execution may wait, and the responder used for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiSelfResponderCommandBase']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiSelfResponderCommandBase", DoNotGenerateAcw=true)]
	public abstract class AsciiSelfResponderCommandBase : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommand {
		/// <summary>
		/// Gives managed code the two command settings held on the Java
		/// AsciiSelfResponderCommandBase: the maximum synchronous wait time, a double, and the
		/// responder used for synchronous execution. Each get or set is a single nonvirtual JNI
		/// call on the wrapped Java object, with the value converted at the boundary and nothing
		/// stored on the managed side. Because the class is abstract, it is paired with
		/// AsciiSelfResponderCommandBaseInvoker, which wraps Java instances whose class has no
		/// binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiSelfResponderCommandBase", typeof (AsciiSelfResponderCommandBase));

		/// <summary>
		/// new hides the inherited class_ref with this class's own jclass handle, so callers get
		/// AsciiSelfResponderCommandBase and not its base class.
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

		protected AsciiSelfResponderCommandBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiSelfResponderCommandBase']/method[@name='getMaxSynchronousWaitTime' and count(parameter)=0]"
		public unsafe double MaxSynchronousWaitTime {
			[Register ("getMaxSynchronousWaitTime", "()D", "")]
			get {
				const string __id = "getMaxSynchronousWaitTime.()D";
				// The Java side defines the unit of this double, and the wrapper passes it through
				// unchanged in both directions.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
			[Register ("setMaxSynchronousWaitTime", "(D)V", "")]
			set {
				const string __id = "setMaxSynchronousWaitTime.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is placed in the single argument slot as a JNI double, matching the
				// (D)V signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiSelfResponderCommandBase']/method[@name='getSynchronousCommandResponder' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder SynchronousCommandResponder {
			[Register ("getSynchronousCommandResponder", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;", "")]
			get {
				const string __id = "getSynchronousCommandResponder.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is typed as an interface, so GetObject returns the managed object
				// already tied to that Java object, or an interface wrapper if there is none. A
				// Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSynchronousCommandResponder", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V", "")]
			set {
				const string __id = "setSynchronousCommandResponder.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, which Java receives as null. Any other value
					// must derive from Java.Lang.Object, or the cast throws InvalidCastException
					// before the Java setter is called.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call has returned, so the garbage
					// collector cannot finalise it and release the handle that was just passed.
					GC.KeepAlive (value);
				}
			}
		}
	}

	/// <summary>
	/// Concrete subclass of the abstract command base, used to wrap Java instances that have no
	/// more specific managed type. It only adds its own members table, built with
	/// typeof(AsciiSelfResponderCommandBaseInvoker) so the type it reports matches its runtime
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiSelfResponderCommandBase", DoNotGenerateAcw=true)]
	internal class AsciiSelfResponderCommandBaseInvoker : AsciiSelfResponderCommandBase {

		public AsciiSelfResponderCommandBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiSelfResponderCommandBase", typeof (AsciiSelfResponderCommandBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
