/*
 * Wraps the Java SwitchDoublePressCommand, a subclass of SwitchPressCommand, adding only
 * construction and two static factories. Inherited members such as Duration run through
 * SwitchPressCommand's own table, while this type's table serves the constructor and the
 * factories.
 */
using System;
using Android.Runtime;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressCommand", DoNotGenerateAcw = true)]
	public class SwitchDoublePressCommand : SwitchPressCommand
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressCommand", typeof (SwitchDoublePressCommand));

		/// <summary>
		/// new hides the base class_ref, so this returns the SwitchDoublePressCommand class handle,
		/// not the parent's.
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
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		protected SwitchDoublePressCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Same early-return guard and Start, SetHandle, Finish order as the other no-argument
		/// constructors, with the Java class chosen from GetType().
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SwitchDoublePressCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressCommand;", "")]
		public static unsafe SwitchDoublePressCommand SynchronousCommand ()
		{
			return GetObject<SwitchDoublePressCommand> (_members.StaticMethods.InvokeObjectMethod ("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressCommand;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sends duration as a Java int to the one-argument factory; it is not range-checked here.
		/// Like the overload above, it returns null when Java returns null.
		/// </summary>
		[global::Android.Runtime.Register ("synchronousCommand", "(I)Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressCommand;", "")]
		public static unsafe SwitchDoublePressCommand SynchronousCommand (int duration)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (duration);
			return GetObject<SwitchDoublePressCommand> (_members.StaticMethods.InvokeObjectMethod ("synchronousCommand.(I)Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchDoublePressCommand;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
