/*
 * Wraps a Java select command so C# code can choose which tags respond, by memory bank, offset,
 * length, mask data, target and action, plus output power and three TriState flags. Every property
 * getter and setter forwards through the shared static _members cache to the matching Java getX or
 * setX, found by method name and JNI signature, and calls the Java body nonvirtually. The values
 * live only in the Java object, and the managed side holds just its handle. Callers outside the
 * class hierarchy get an instance from SynchronousCommand, because the parameterless constructor
 * is protected.
 */
using System;
using Android.Runtime;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	/// <summary>
	/// The Register name ties this type to the Java class at that path. DoNotGenerateAcw=true
	/// records that the Java class already exists, so no Java counterpart is produced for this
	/// exact type.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/TransponderSelectCommand", DoNotGenerateAcw=true)]
	public class TransponderSelectCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IAntennaParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParameters {
		/// <summary>
		/// Hides the base's class_ref with this class's own JNI class handle, taken from _members,
		/// so lookups for this type resolve against its Java class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as the one returned
		/// by SynchronousCommand. No Java constructor runs on this path.
		/// </summary>
		protected TransponderSelectCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, when the type is first used. Each member string below is the Java method
		/// name, a dot and its JNI signature, and the method ID is looked up and cached on first
		/// use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/TransponderSelectCommand", typeof (TransponderSelectCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/constructor[@name='TransponderSelectCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe TransponderSelectCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. A handle that is already set means the peer was
			// activated from an existing Java object, and creating a second Java object here would
			// leave that one unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass have its own Java
			// counterpart constructed, so its overrides stay reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef takes over the local reference and keeps a global one in its place.
			// The handle must be set before FinishCreateInstance, so that Java code running during
			// construction can reach this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getOutputPower' and count(parameter)=0]"
		public unsafe int OutputPower {
			[Register ("getOutputPower", "()I", "")]
			get {
				// A nonvirtual call runs the Java class's own getOutputPower directly, with no
				// dispatch to an override. Each read is a fresh JNI call, and nothing is cached on
				// the managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getOutputPower.()I", this, null);
			}
			[Register ("setOutputPower", "(I)V", "")]
			set {
				// An int is passed by value, so one stack slot is enough and no JNI reference
				// needs releasing afterwards. SelectLength and SelectOffset use the same shape.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOutputPower.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getReadParameters' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReadParameters {
			[Register ("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				// GetObject returns the existing managed peer for the Java object or makes a new
				// one, and gives null when Java returns null. TransferLocalRef frees the local
				// reference the call produced.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the cast reaches the Handle of the Java.Lang.Object peer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the JNI call returns, so a
					// collection during the call cannot release the handle just passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getResetParameters' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ResetParameters {
			[Register ("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				// Same pattern as ReadParameters. ImplementsResetParameters reports whether the
				// Java command supports this flag.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getSelectAction' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction SelectAction {
			[Register ("getSelectAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "")]
			get {
				// The returned SelectAction is a Java object wrapped as a managed peer, not a C#
				// enum, so compare values with the methods that class provides rather than by
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Like every object-typed setter here, a null action is forwarded to Java as
					// null, and no managed check runs first.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getSelectBank' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank SelectBank {
			[Register ("getSelectBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
			get {
				// Reads which memory bank the select mask is matched against, wrapped as a
				// Databank peer.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectBank.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The bank is stored only in the Java object, so changing it never touches
					// SelectOffset, SelectLength or SelectData.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectBank.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getSelectData' and count(parameter)=0]"
		public unsafe string SelectData {
			[Register ("getSelectData", "()Ljava/lang/String;", "")]
			get {
				// GetString turns the Java string into a .NET string, gives null for a Java null,
				// and releases the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectData", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a Java string as a local reference, or IntPtr.Zero for null,
				// so a null string reaches Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectData.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The local reference is deleted in finally, so it is freed even when the Java
					// call throws. Without this, many sets on one thread would keep filling the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getSelectLength' and count(parameter)=0]"
		public unsafe int SelectLength {
			[Register ("getSelectLength", "()I", "")]
			get {
				// No range check is done on the managed side. The int returned is whatever the
				// Java object holds.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectLength.()I", this, null);
			}
			[Register ("setSelectLength", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectLength.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getSelectOffset' and count(parameter)=0]"
		public unsafe int SelectOffset {
			[Register ("getSelectOffset", "()I", "")]
			get {
				// Offset and length are sent independently, and nothing here checks that they fit
				// together, fit the bank, or match the length of SelectData.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectOffset.()I", this, null);
			}
			[Register ("setSelectOffset", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Setting the offset is one JNI call with a single int argument. Its order
				// relative to the other setters does not matter, because each one only stores a
				// value.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectOffset.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getSelectTarget' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget SelectTarget {
			[Register ("getSelectTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "")]
			get {
				// Reads the select target, wrapped as a SelectTarget peer. It sits alongside
				// SelectAction, which sets what happens to the tags the mask matches.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='getTakeNoAction' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState TakeNoAction {
			[Register ("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				// Paired with ImplementsTakeNoAction, which reports whether the Java command
				// supports this flag.
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				} finally {
					// As in the other reference-typed setters, KeepAlive holds the TriState
					// wrapper until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='implementsReadParameters' and count(parameter)=0]"
		[Register ("implementsReadParameters", "()Z", "")]
		public unsafe bool ImplementsReadParameters ()
		{
			// Returns a Java boolean straight through. The three Implements methods pair with the
			// three TriState properties, ReadParameters, ResetParameters and TakeNoAction.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsReadParameters.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='implementsResetParameters' and count(parameter)=0]"
		[Register ("implementsResetParameters", "()Z", "")]
		public unsafe bool ImplementsResetParameters ()
		{
			// Reports whether the Java command supports ResetParameters.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsResetParameters.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='implementsTakeNoAction' and count(parameter)=0]"
		[Register ("implementsTakeNoAction", "()Z", "")]
		public unsafe bool ImplementsTakeNoAction ()
		{
			// Reports whether the Java command supports TakeNoAction.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsTakeNoAction.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderSelectCommand']/method[@name='synchronousCommand' and count(parameter)=0]"
		[Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/TransponderSelectCommand;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderSelectCommand SynchronousCommand ()
		{
			// A static Java call with no instance. The returned local reference is wrapped as a
			// TransponderSelectCommand, and this is how callers outside the class hierarchy get
			// one, since the constructor is protected.
			return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderSelectCommand> (_members.StaticMethods.InvokeObjectMethod ("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/TransponderSelectCommand;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
