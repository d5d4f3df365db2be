/*
 * Wraps the Java class SwitchPressUserActionCommand, the abstract base of the commands that set
 * what the reader does on a user switch action (as SwitchPressCommand is for the switch press
 * duration). SwitchDoublePressUserActionCommand derives from it.
 */
using System;
using Android.Runtime;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	/// <summary>
	/// Register ties this managed type to the named Java class. DoNotGenerateAcw stops the build
	/// from emitting a Java wrapper class, because the Java class already ships in the bound
	/// library.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressUserActionCommand", DoNotGenerateAcw = true)]
	public abstract class SwitchPressUserActionCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase
	{
		/// <summary>
		/// Caches this Java class's JNI handle and its member lookups; the overrides below hand
		/// this cache to the binding runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressUserActionCommand", typeof (SwitchPressUserActionCommand));

		/// <summary>
		/// Hides the base class's class_ref, so code that asks this type for its class gets this
		/// Java class rather than the responder base.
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which type a Java call may be
		/// made on non-virtually. An object whose managed type is exactly this one is called
		/// directly on this class; other types go through virtual dispatch, so their overrides run.
		/// </summary>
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
		/// Only the runtime builds instances, and it does so from an existing Java object. The
		/// transfer argument says whether the wrapper takes over the JNI reference it is given.
		/// </summary>
		protected SwitchPressUserActionCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The class above is abstract, so a Java object of it that has no more specific managed type
	/// is wrapped in this concrete subclass. Both classes carry the same Register name.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressUserActionCommand", DoNotGenerateAcw = true)]
	internal class SwitchPressUserActionCommandInvoker : SwitchPressUserActionCommand
	{
		/// <summary>
		/// The invoker has its own cache, keyed to the invoker type, so ManagedPeerType reports the
		/// invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchPressUserActionCommand", typeof (SwitchPressUserActionCommandInvoker));

		public SwitchPressUserActionCommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
		/// ThresholdClass is not overridden here, so the base's handle for the same Java class is
		/// used.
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
