/*
 * Wraps the Java SwitchDoublePressUserActionCommand, a subclass of SwitchPressUserActionCommand.
 * It adds only two ways to obtain an instance, the no-argument constructor and the static
 * SynchronousCommand factory, and inherits everything else.
 */
using System;
using Android.Runtime;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressUserActionCommand", DoNotGenerateAcw = true)]
	public class SwitchDoublePressUserActionCommand : SwitchPressUserActionCommand
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressUserActionCommand", typeof (SwitchDoublePressUserActionCommand));

		/// <summary>
		/// Hides the inherited class_ref so callers get this class's JNI handle rather than the
		/// parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; used when Java hands back an object of this class.
		/// </summary>
		protected SwitchDoublePressUserActionCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns early if a handle is already set; otherwise creates the Java object, attaching
		/// the local reference to this wrapper before construction is finished.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SwitchDoublePressUserActionCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static factory whose result is wrapped with TransferLocalRef; a null return from Java
		/// gives null.
		/// </summary>
		[global::Android.Runtime.Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressUserActionCommand;", "")]
		public static unsafe SwitchDoublePressUserActionCommand SynchronousCommand ()
		{
			return GetObject<SwitchDoublePressUserActionCommand> (_members.StaticMethods.InvokeObjectMethod ("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressUserActionCommand;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
