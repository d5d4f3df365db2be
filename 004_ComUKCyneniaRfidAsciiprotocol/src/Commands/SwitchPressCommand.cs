/*
 * Abstract base for switch press commands, wrapping the Java SwitchPressCommand and exposing
 * Duration, three TriState flags and their Implements* queries. Subclasses pass a command name to
 * the string constructor, which builds the Java object, while SwitchPressCommandInvoker lets the
 * runtime wrap Java objects whose managed type is only known as this abstract class. Unlike
 * SwitchActionCommand, the accessors here call through the private _members field instead of the
 * virtual JniPeerMembers property. As a result, even on a subclass instance they target the
 * methods declared on the Java SwitchPressCommand class.
 */
using System;
using Android.Runtime;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressCommand", DoNotGenerateAcw = true)]
	public abstract class SwitchPressCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParameters
	{
		/// <summary>
		/// Fixed to SwitchPressCommand; subclasses define their own tables, but the accessors in
		/// this class always use this one.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressCommand", typeof (SwitchPressCommand));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java reference; subclass and invoker handle constructors chain to this
		/// one.
		/// </summary>
		protected SwitchPressCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the Java object from a command name; the guard returns early if the base already
		/// set a handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SwitchPressCommand (string commandName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// commandName becomes a new Java string local reference that is needed only for
			// construction, so finally deletes it whether construction succeeds or throws.
			IntPtr native_commandName = JNIEnv.NewString (commandName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_commandName);
				// The same argument array goes to both Start and Finish, so the string reference
				// must stay valid until FinishCreateInstance returns, which is why it is deleted
				// only afterwards.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_commandName);
			}
		}

		/// <summary>
		/// Plain int forwarded to getDuration and setDuration with no conversion or check.
		/// </summary>
		public unsafe int Duration {
			[global::Android.Runtime.Register ("getDuration", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDuration.()I", this, null);
			}
			[global::Android.Runtime.Register ("setDuration", "(I)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDuration.(I)V", this, __args);
			}
		}

		/// <summary>
		/// TriState flag using the handle-based pattern: the getter wraps the returned local
		/// reference, and the setter sends null as a zero handle while GC.KeepAlive holds the
		/// wrapper until the call ends.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReadParameters {
			[global::Android.Runtime.Register ("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same TriState pattern as ReadParameters.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ResetParameters {
			[global::Android.Runtime.Register ("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same TriState pattern; its Implements* counterpart below is a separate call.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState TakeNoAction {
			[global::Android.Runtime.Register ("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean queries answered by the Java SwitchPressCommand methods on each call, with
		/// nothing cached.
		/// </summary>
		[global::Android.Runtime.Register ("implementsReadParameters", "()Z", "")]
		public unsafe bool ImplementsReadParameters ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsReadParameters.()Z", this, null);
		}

		[global::Android.Runtime.Register ("implementsResetParameters", "()Z", "")]
		public unsafe bool ImplementsResetParameters ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsResetParameters.()Z", this, null);
		}

		[global::Android.Runtime.Register ("implementsTakeNoAction", "()Z", "")]
		public unsafe bool ImplementsTakeNoAction ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsTakeNoAction.()Z", this, null);
		}
	}

	/// <summary>
	/// Concrete subclass registered under the same Java class name. It gives the runtime a type it
	/// can instantiate when a Java SwitchPressCommand reference has to be wrapped, since the
	/// abstract class cannot be.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressCommand", DoNotGenerateAcw = true)]
	internal class SwitchPressCommandInvoker : SwitchPressCommand
	{
		/// <summary>
		/// Its own table keyed to the invoker type and returned by JniPeerMembers; the inherited
		/// SwitchPressCommand accessors still use their private field.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressCommand", typeof (SwitchPressCommandInvoker));

		/// <summary>
		/// Only a handle-wrapping constructor, so an invoker always wraps an existing Java object
		/// and never creates one.
		/// </summary>
		public SwitchPressCommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the invoker type as the managed type bound to the Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
	}
}
