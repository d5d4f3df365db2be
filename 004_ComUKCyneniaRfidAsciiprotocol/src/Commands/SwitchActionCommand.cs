/*
 * Exposes a Java switch-action command's settings as .NET properties: single- and double-press
 * actions, their repeat delays, and several TriState flags. Each property accessor and method
 * forwards to the Java member named in its Register attribute through the per-type _members table,
 * using nonvirtual JNI calls. Object values cross as JNI handles and come back wrapped by
 * GetObject, while int and bool values pass directly. An instance either wraps an existing Java
 * object through the protected handle constructor, or creates a new one with the no-argument
 * constructor; SynchronousCommand returns one built on the Java side.
 */
using System;
using Android.Runtime;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	/// <summary>
	/// Maps this managed type to the Java class at the given path so instances can be matched in
	/// both directions; DoNotGenerateAcw = true means no new Java class is produced for this type,
	/// so the named class must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchActionCommand", DoNotGenerateAcw = true)]
	public class SwitchActionCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParameters
	{
		/// <summary>
		/// One table per type, shared by all instances, holding the Java class and its cached
		/// method lookups; every accessor resolves its "name.signature" key through it, so a key
		/// that does not match the Java member exactly fails only when that accessor is first
		/// called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/SwitchActionCommand", typeof (SwitchActionCommand));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the same table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table; the instance accessors below reach it through this virtual
		/// property rather than the field, and the base class uses it for its own JNI calls on this
		/// object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Give the runtime the Java class handle and managed type this binding is tied to; both
		/// are read from _members so they always agree with the lookup table.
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
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// wrapper takes over the given reference. GetObject uses this path when a handle returned
		/// from Java, as in SynchronousCommand, becomes a managed object.
		/// </summary>
		protected SwitchActionCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor; the base call passes
		/// IntPtr.Zero, so Handle is normally still zero here, and if it is already set the method
		/// returns so that no second Java object is made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SwitchActionCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than a fixed type lets a managed subclass ask for its own class;
			// SetHandle sits between Start and Finish so the wrapper already owns the new local
			// reference, via TransferLocalRef, when construction is completed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// TriState flag read and written through the Java getter and setter; the getter wraps the
		/// returned local reference with GetObject, which hands the reference to the wrapper and
		/// gives null when Java returns null.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState AsynchronousReportingEnabled {
			[global::Android.Runtime.Register ("getAsynchronousReportingEnabled", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getAsynchronousReportingEnabled.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAsynchronousReportingEnabled", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				// A null value is sent as a zero handle, which Java receives as null. GC.KeepAlive
				// in finally keeps the managed wrapper, and with it its Java reference, reachable
				// until the call has returned, even if the call throws.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setAsynchronousReportingEnabled.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The SwitchAction used on a double press, with the same handle-based get and set pattern
		/// as the TriState property above.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction DoublePressAction {
			[global::Android.Runtime.Register ("getDoublePressAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getDoublePressAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDoublePressAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setDoublePressAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Plain int round trip; with no object wrapper to keep alive, the setter needs no
		/// try/finally. The value is passed unchanged: this wrapper does not compare it with
		/// MinimumRepeatDelay or MaximumRepeatDelay.
		/// </summary>
		public unsafe int DoublePressRepeatDelay {
			[global::Android.Runtime.Register ("getDoublePressRepeatDelay", "()I", "")]
			get {
				return JniPeerMembers.InstanceMethods.InvokeNonvirtualInt32Method ("getDoublePressRepeatDelay.()I", this, null);
			}
			[global::Android.Runtime.Register ("setDoublePressRepeatDelay", "(I)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setDoublePressRepeatDelay.(I)V", this, __args);
			}
		}

		/// <summary>
		/// ReadParameters, ResetParameters and TakeNoAction are TriState flags using the same
		/// pattern; the matching Implements* methods below are separate boolean calls and do not
		/// read these properties.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReadParameters {
			[global::Android.Runtime.Register ("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same TriState get and set pattern; setting null sends a Java null.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ResetParameters {
			[global::Android.Runtime.Register ("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Single-press counterpart of DoublePressAction, with the same null and KeepAlive handling
		/// in the setter.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction SinglePressAction {
			[global::Android.Runtime.Register ("getSinglePressAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchAction> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getSinglePressAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSinglePressAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setSinglePressAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchAction;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Single-press counterpart of DoublePressRepeatDelay; the int is likewise forwarded as is.
		/// </summary>
		public unsafe int SinglePressRepeatDelay {
			[global::Android.Runtime.Register ("getSinglePressRepeatDelay", "()I", "")]
			get {
				return JniPeerMembers.InstanceMethods.InvokeNonvirtualInt32Method ("getSinglePressRepeatDelay.()I", this, null);
			}
			[global::Android.Runtime.Register ("setSinglePressRepeatDelay", "(I)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setSinglePressRepeatDelay.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Last of the three TriState flags, following the same pattern.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState TakeNoAction {
			[global::Android.Runtime.Register ("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				return GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
					JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod ("setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each Implements* method returns the Java method's boolean result directly, with nothing
		/// cached, so every call crosses JNI again.
		/// </summary>
		[global::Android.Runtime.Register ("implementsReadParameters", "()Z", "")]
		public unsafe bool ImplementsReadParameters ()
		{
			return JniPeerMembers.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsReadParameters.()Z", this, null);
		}

		[global::Android.Runtime.Register ("implementsResetParameters", "()Z", "")]
		public unsafe bool ImplementsResetParameters ()
		{
			return JniPeerMembers.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsResetParameters.()Z", this, null);
		}

		[global::Android.Runtime.Register ("implementsTakeNoAction", "()Z", "")]
		public unsafe bool ImplementsTakeNoAction ()
		{
			return JniPeerMembers.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsTakeNoAction.()Z", this, null);
		}

		/// <summary>
		/// Static calls with no instance, made through _members.StaticMethods, so the value always
		/// comes from the SwitchActionCommand Java class whatever managed subclass is in use.
		/// </summary>
		[global::Android.Runtime.Register ("maximumRepeatDelay", "()I", "")]
		public static unsafe int MaximumRepeatDelay ()
		{
			return _members.StaticMethods.InvokeInt32Method ("maximumRepeatDelay.()I", null);
		}

		[global::Android.Runtime.Register ("minimumRepeatDelay", "()I", "")]
		public static unsafe int MinimumRepeatDelay ()
		{
			return _members.StaticMethods.InvokeInt32Method ("minimumRepeatDelay.()I", null);
		}

		/// <summary>
		/// Static factory returning a command built by the Java side; the local reference is
		/// wrapped with TransferLocalRef, and a null result from Java gives null here.
		/// </summary>
		[global::Android.Runtime.Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchActionCommand;", "")]
		public static unsafe SwitchActionCommand SynchronousCommand ()
		{
			return GetObject<SwitchActionCommand> (_members.StaticMethods.InvokeObjectMethod ("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SwitchActionCommand;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
