/*
 * Gives the runtime a concrete managed type for wrapping Java objects that are exposed only as
 * TransponderMemoryCommandBase. The JNI handle is handed to the base unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/TransponderMemoryCommandBase", DoNotGenerateAcw=true)]
	class TransponderMemoryCommandBaseInvoker : TransponderMemoryCommandBase {

		/// <summary>
		/// Static, so every wrapper of this type shares one cache of JNI class and method lookups
		/// for the Java class named in the string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/TransponderMemoryCommandBase", typeof (TransponderMemoryCommandBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference. transfer decides whether the local reference is taken
		/// over or left to the caller.
		/// </summary>
		public TransponderMemoryCommandBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
