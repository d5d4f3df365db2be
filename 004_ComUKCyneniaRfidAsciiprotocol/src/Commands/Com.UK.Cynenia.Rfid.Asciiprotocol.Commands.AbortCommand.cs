/*
 * Wraps the Java AbortCommand class so C# code can create it, receive it and pass it on as an
 * IAsciiCommand through JNI. The public constructor builds a new Java object and binds it to this
 * wrapper, and the protected one adopts an existing Java reference. SynchronousCommand gets an
 * instance from a static Java factory. All method lookups go through the shared _members table,
 * which resolves the Java class from its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='AbortCommand']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/AbortCommand", DoNotGenerateAcw=true)]
	public class AbortCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommand {
		/// <summary>
		/// Hidden with new so callers get this class's own Java class handle, not the handle of the
		/// base command type.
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
		/// Adopts an existing Java object; transfer decides whether this wrapper now owns the
		/// reference it was given.
		/// </summary>
		protected AbortCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='AbortCommand']/constructor[@name='AbortCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbortCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is bound, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java object type. The handle
			// is set before FinishCreateInstance runs the Java no-argument constructor, so the
			// peer is already registered while that constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='AbortCommand']/method[@name='synchronousCommand' and count(parameter)=0]"
		[Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/AbortCommand;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.AbortCommand SynchronousCommand ()
		{
			const string __id = "synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/AbortCommand;";
			// The no-argument signature takes a null argument pointer. TransferLocalRef hands the
			// returned local reference over to the wrapper.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.AbortCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/AbortCommand", typeof (AbortCommand));
	}
}
