/*
 * Exposes a Java lock command object to C#. Every property get or set and every method call is
 * forwarded through JNI to the matching Java method on the same Java object, so all settings live
 * on the Java side and the managed object holds only a handle to it. The static _members table
 * looks up each Java method by its name and signature string. Each accessor passes its arguments
 * through a small stack-allocated argument array: strings become fresh local references that are
 * deleted after the call, and objects are passed by their existing handle and kept alive until the
 * call returns. LockPayload, ReturnMaxTransponderRssi and TransponderReceived are virtual and name
 * registered handler methods, so Java calls to those members can reach a managed override.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
    /// <summary>
    /// DoNotGenerateAcw states that the Java class already exists, so no Java callable wrapper is
    /// produced for this type. That means the JNI class name in this attribute must match the real
    /// Java class exactly.
    /// </summary>
    [Register("com/uk/cynenia/rfid/asciiprotocol/commands/LockCommand", DoNotGenerateAcw = true)]
    public class LockCommand : Responders.AsciiSelfResponderCommandBase, Parameters.IAntennaParameters, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable, Parameters.ICommandParameters, Parameters.IQAlgorithmParameters, Parameters.IQueryParameters, Parameters.IResponseParameters, Parameters.ISelectControlParameters, Parameters.ISelectMaskParameters, Parameters.ITransponderParameters, Responders.ITransponderReceivedDelegate
	{
		/// <summary>
		/// Raw JNI class handle, taken from the shared _members table. It hides the base class's
		/// class_ref, so code in this type resolves against the LockCommand Java class and not the
		/// base command class.
		/// </summary>
		internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		/// <summary>
		/// Returning this class's own member table makes method lookups made through the base
		/// type's helpers resolve on the LockCommand Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass and ThresholdType name the exact Java class and managed type this wrapper
		/// binds. The runtime compares an instance's real type with them to tell when the object is
		/// a subclass and virtual dispatch is needed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller, so
		/// passing the wrong value either leaks the reference or frees it twice.
		/// </summary>
		protected LockCommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe LockCommand() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists and this managed peer is only
			// being attached to it. Stopping here prevents a second Java object from being created
			// and the first from being orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into two steps. StartCreateInstance allocates the Java object for
			// the runtime type, which may be a managed subclass. The handle is bound before
			// FinishCreateInstance runs the no-argument Java constructor, so any callback into
			// managed code during that constructor already finds this peer.
			var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef hands the new local reference to this wrapper, which keeps its own
			// reference in its place, so the local one must not be freed again elsewhere.
			SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Access password text held on the Java command. Both accessors call Java nonvirtually, so
		/// a Java subclass override of getAccessPassword or setAccessPassword is bypassed from
		/// here.
		/// </summary>
		public unsafe string AccessPassword
		{
			[Register("getAccessPassword", "()Ljava/lang/String;", "")]
			get
			{
				// With TransferLocalRef, GetString frees the returned local reference after
				// copying its characters. A null Java string comes back as null.
				return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAccessPassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAccessPassword", "(Ljava/lang/String;)V", "")]
			set
			{
				// NewString creates a new local reference, or zero for a null value. The finally
				// block deletes it whether or not the Java call throws; without that, every set
				// would use up a slot in the thread's limited local-reference table.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					// The one-slot argument array matches the single parameter in the
					// (Ljava/lang/String;)V signature. The slot count and order must always agree
					// with the signature string.
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setAccessPassword.(Ljava/lang/String;)V", this, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Each TriState option holds a Java enumeration object rather than a bool. A value is
		/// passed as one of the TriState objects, and null is sent to Java as a null reference.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeChecksum
		{
			[Register("getIncludeChecksum", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				// GetObject finds the registered managed wrapper for the returned handle, or
				// creates one, and releases the local reference. A null handle yields null.
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeChecksum.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setIncludeChecksum", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// The enumeration is passed by its existing handle, with null becoming a zero
					// reference. No new reference is created, so there is nothing to delete
					// afterwards, unlike the string setters.
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeChecksum.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					// KeepAlive holds the managed wrapper until the Java call returns. Otherwise a
					// collection could release the handle already copied into the argument array
					// while Java is still using it.
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// IncludeDateTime, IncludeIndex and IncludePC below each forward one TriState option to
		/// its own Java getter and setter. On this side, setting one never changes another.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeDateTime
		{
			[Register("getIncludeDateTime", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeDateTime.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setIncludeDateTime", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeDateTime.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeIndex
		{
			[Register("getIncludeIndex", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeIndex.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setIncludeIndex", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeIndex.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludePC
		{
			[Register("getIncludePC", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludePC.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setIncludePC", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludePC.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// This option is separate from ReturnMaxTransponderRssi further down. Unlike that
		/// property, it is always forwarded nonvirtually and cannot be overridden.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeTransponderRssi
		{
			[Register("getIncludeTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setIncludeTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// InventoryOnly is another TriState option, with the same null-to-zero handling and
		/// KeepAlive guard as IncludeChecksum.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState InventoryOnly
		{
			[Register("getInventoryOnly", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getInventoryOnly.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setInventoryOnly", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setInventoryOnly.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='LockCommand']/method[@name='getLockPayload' and count(parameter)=0]"
		public virtual unsafe string LockPayload {
			// Unlike most properties here, LockPayload is virtual and calls Java virtually, so a
			// managed subclass may override it. The third Register argument names the handler that
			// lets Java calls to getLockPayload reach that override.
			[Register("getLockPayload", "()Ljava/lang/String;", "GetGetLockPayloadHandler")]
			get
			{
				// InvokeVirtualObjectMethod honours Java-side overrides of getLockPayload, which
				// the nonvirtual calls used by the other properties do not.
				return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLockPayload.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLockPayload", "(Ljava/lang/String;)V", "GetSetLockPayload_Ljava_lang_String_Handler")]
			set
			{
				// The payload string uses the same local-reference lifetime as AccessPassword: it
				// is created here and deleted in the finally block. A null payload is sent to Java
				// as a null reference.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setLockPayload.(Ljava/lang/String;)V", this, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter bridge. Keeping it in a static field
		/// means it is built once and cannot be collected while Java can still call through it.
		/// </summary>
		static Delegate cb_getLockPayload;
#pragma warning disable 0169
		/// <summary>
		/// This method is found through the name in the getter's Register attribute. CreateDelegate
		/// wraps n_GetLockPayload so that a managed exception is passed back to Java instead of
		/// unwinding through native frames.
		/// </summary>
		static Delegate GetGetLockPayloadHandler()
		{
			// The null check takes no lock, so two threads asking at once may each build a
			// delegate. Either result works, because both wrap the same static method.
			if (cb_getLockPayload == null)
				cb_getLockPayload = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLockPayload);
			return cb_getLockPayload;
		}

		/// <summary>
		/// Entry point for Java calls to getLockPayload. It looks up the managed peer with
		/// DoNotTransfer, because the this reference still belongs to the Java caller, then reads
		/// LockPayload, which runs a managed override if there is one. The string is returned as a
		/// new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetLockPayload(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString(Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.LockCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockPayload);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter bridge, kept in a static field for the same lifetime
		/// reasons as cb_getLockPayload.
		/// </summary>
		static Delegate cb_setLockPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLockPayload_Ljava_lang_String_Handler()
		{
			if (cb_setLockPayload_Ljava_lang_String_ == null)
				cb_setLockPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLockPayload_Ljava_lang_String_);
			return cb_setLockPayload_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter. Both the this reference and the string argument belong to the
		/// Java caller's frame, so they are read with DoNotTransfer and never freed here. A null
		/// Java string arrives as a null payload.
		/// </summary>
		static void n_SetLockPayload_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_lockPayload)
		{
			var __this = Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.LockCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lockPayload = JNIEnv.GetString(native_lockPayload, JniHandleOwnership.DoNotTransfer);
			__this.LockPayload = lockPayload;
		}
#pragma warning restore 0169

		/// <summary>
		/// Output power is passed as a plain Java int, so there is no reference to create or free.
		/// The value goes through unchanged, and no range is checked on this side.
		/// </summary>
		public unsafe int OutputPower
		{
			[Register("getOutputPower", "()I", "")]
			get
			{
				// The int comes straight back from Java, with no conversion or reference handling.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getOutputPower.()I", this, null);
			}
			[Register("setOutputPower", "(I)V", "")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setOutputPower.(I)V", this, __args);
			}
		}

		/// <summary>
		/// QAlgorithm holds a Java enumeration object and is forwarded nonvirtually, with the same
		/// null-to-zero and KeepAlive handling as the TriState options.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm QAlgorithm
		{
			[Register("getQAlgorithm", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQAlgorithm.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setQAlgorithm", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setQAlgorithm.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// QValue is passed unchanged as a Java int, and this wrapper checks no range. Which values
		/// are accepted depends entirely on the Java setter.
		/// </summary>
		public unsafe int QValue
		{
			[Register("getQValue", "()I", "")]
			get
			{
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getQValue.()I", this, null);
			}
			[Register("setQValue", "(I)V", "")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setQValue.(I)V", this, __args);
			}
		}

		/// <summary>
		/// QuerySelect, QuerySession and QueryTarget each hold their own Java enumeration object.
		/// They are stored separately, and this side never checks one against the others.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySelect QuerySelect
		{
			[Register("getQuerySelect", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySelect>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQuerySelect.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setQuerySelect", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setQuerySelect.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession QuerySession
		{
			[Register("getQuerySession", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQuerySession.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setQuerySession", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setQuerySession.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget QueryTarget
		{
			[Register("getQueryTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQueryTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setQueryTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setQueryTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// ReadParameters and ResetParameters are TriState options. They share their names with
		/// ImplementsReadParameters and ImplementsResetParameters further down, which return a Java
		/// boolean.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReadParameters
		{
			[Register("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ResetParameters
		{
			[Register("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='LockCommand']/method[@name='getReturnMaxTransponderRssi' and count(parameter)=0]"
		public virtual unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReturnMaxTransponderRssi {
			// Second virtual property. Both accessors dispatch virtually and name handler methods,
			// so Java calls to getReturnMaxTransponderRssi and setReturnMaxTransponderRssi can
			// reach a managed override.
			[Register("getReturnMaxTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetReturnMaxTransponderRssiHandler")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeVirtualObjectMethod("getReturnMaxTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setReturnMaxTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// Unlike the nonvirtual setters, this one uses InvokeVirtualVoidMethod, so a
					// Java-side override of setReturnMaxTransponderRssi takes effect.
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setReturnMaxTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getter bridge. Like the other cb_ fields, it is built on first
		/// request and kept alive by the static field.
		/// </summary>
		static Delegate cb_getReturnMaxTransponderRssi;
#pragma warning disable 0169
		static Delegate GetGetReturnMaxTransponderRssiHandler()
		{
			if (cb_getReturnMaxTransponderRssi == null)
				cb_getReturnMaxTransponderRssi = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetReturnMaxTransponderRssi);
			return cb_getReturnMaxTransponderRssi;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed TriState back into a new local reference for Java to
		/// own, or zero when the property is null.
		/// </summary>
		static IntPtr n_GetReturnMaxTransponderRssi(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.LockCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReturnMaxTransponderRssi);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter bridge, filled in lazily by the handler method below.
		/// </summary>
		static Delegate cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
#pragma warning disable 0169
		static Delegate GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler()
		{
			if (cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ == null)
				cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_);
			return cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
		}

		/// <summary>
		/// The incoming TriState reference belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer. An existing managed peer is reused when one is registered for that
		/// object.
		/// </summary>
		static void n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.LockCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(native_value, JniHandleOwnership.DoNotTransfer);
			__this.ReturnMaxTransponderRssi = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// SelectAction, SelectBank, SelectData, SelectLength, SelectOffset and SelectTarget
		/// together hold the selection settings. Each is stored separately on the Java object, so
		/// each must be set on its own, and none is checked against another here.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction SelectAction
		{
			[Register("getSelectAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSelectAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank SelectBank
		{
			[Register("getSelectBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectBank.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSelectBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectBank.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Selection data is carried as a Java string, with the same create-then-delete
		/// local-reference handling as AccessPassword. Its content is not checked here.
		/// </summary>
		public unsafe string SelectData
		{
			[Register("getSelectData", "()Ljava/lang/String;", "")]
			get
			{
				return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSelectData", "(Ljava/lang/String;)V", "")]
			set
			{
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectData.(Ljava/lang/String;)V", this, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// SelectLength is passed as a Java int. This side does not compare it with SelectOffset or
		/// with the length of SelectData.
		/// </summary>
		public unsafe int SelectLength
		{
			[Register("getSelectLength", "()I", "")]
			get
			{
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getSelectLength.()I", this, null);
			}
			[Register("setSelectLength", "(I)V", "")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectLength.(I)V", this, __args);
			}
		}

		/// <summary>
		/// SelectOffset is also forwarded as an unchecked int. Negative values pass through
		/// unchanged to Java.
		/// </summary>
		public unsafe int SelectOffset
		{
			[Register("getSelectOffset", "()I", "")]
			get
			{
				return _members.InstanceMethods.InvokeNonvirtualInt32Method("getSelectOffset.()I", this, null);
			}
			[Register("setSelectOffset", "(I)V", "")]
			set
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectOffset.(I)V", this, __args);
			}
		}

		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget SelectTarget
		{
			[Register("getSelectTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSelectTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// TriState option that shares its name with ImplementsTakeNoAction further down.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState TakeNoAction
		{
			[Register("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Receiver object stored on the Java command. The setter casts the value to
		/// Java.Lang.Object, so an implementation that does not derive from Java.Lang.Object throws
		/// InvalidCastException before any Java call is made. Null is passed as a null reference.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegate TransponderReceivedDelegate
		{
			[Register("getTransponderReceivedDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;", "")]
			get
			{
				// Reading returns the managed peer of the stored Java object, reusing an existing
				// wrapper when one is registered, or null when Java holds none.
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegate>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTransponderReceivedDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTransponderReceivedDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setTransponderReceivedDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V", this, __args);
				}
				finally
				{
					// Keeps the receiver's wrapper alive until Java has taken its own reference
					// during the call.
					global::System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// UseAlert is one more TriState option forwarded nonvirtually, with null sent as a zero
		/// reference.
		/// </summary>
		public unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState UseAlert
		{
			[Register("getUseAlert", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get
			{
				return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getUseAlert.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setUseAlert", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod("setUseAlert.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
				}
				finally
				{
					global::System.GC.KeepAlive(value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='LockCommand']/method[@name='implementsReadParameters' and count(parameter)=0]"
		[Register("implementsReadParameters", "()Z", "")]
		public unsafe bool ImplementsReadParameters()
		{
			// Returns the Java boolean from implementsReadParameters, converted directly to bool
			// with no reference to manage.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsReadParameters.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='LockCommand']/method[@name='implementsResetParameters' and count(parameter)=0]"
		[Register("implementsResetParameters", "()Z", "")]
		public unsafe bool ImplementsResetParameters()
		{
			// Returns the Java boolean from implementsResetParameters, called nonvirtually like
			// the other query methods.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsResetParameters.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='LockCommand']/method[@name='implementsTakeNoAction' and count(parameter)=0]"
		[Register("implementsTakeNoAction", "()Z", "")]
		public unsafe bool ImplementsTakeNoAction()
		{
			// Returns the Java boolean from implementsTakeNoAction.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsTakeNoAction.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='LockCommand']/method[@name='synchronousCommand' and count(parameter)=0]"
		[Register("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/LockCommand;", "")]
		public static unsafe Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.LockCommand SynchronousCommand()
		{
			// Static Java factory. The returned local reference goes to GetObject with
			// TransferLocalRef, which frees it and returns the managed peer, or null if Java
			// returned null.
			return Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.LockCommand>(_members.StaticMethods.InvokeObjectMethod("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/LockCommand;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the transponderReceived bridge, built once and kept alive by this
		/// static field.
		/// </summary>
		static Delegate cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by TransponderReceived's Register attribute. The delegate's four parameters
		/// (environment, this, tag data handle and a bool) match the (TransponderData;Z)V signature
		/// plus the two JNI-supplied leading arguments.
		/// </summary>
		static Delegate GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler()
		{
			if (cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z == null)
				cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z);
			return cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
		}

		/// <summary>
		/// Java-to-managed entry for transponderReceived. The tag data is wrapped with
		/// DoNotTransfer because the Java caller still owns it, and moreAvailable goes straight to
		/// the virtual TransponderReceived, so a managed override receives each tag together with
		/// that flag.
		/// </summary>
		static void n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_transponder, bool moreAvailable)
		{
			var __this = Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.LockCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transponder = Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData>(native_transponder, JniHandleOwnership.DoNotTransfer);
			__this.TransponderReceived(transponder, moreAvailable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='LockCommand']/method[@name='transponderReceived' and count(parameter)=2 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.responders.TransponderData'] and parameter[2][@type='boolean']]"
		[Register("transponderReceived", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", "GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler")]
		public virtual unsafe void TransponderReceived(Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData transponder, bool moreAvailable)
		{
			try
			{
				// Two argument slots in signature order: the tag data handle, which is zero for
				// null, and moreAvailable as a JNI boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(transponder == null ? IntPtr.Zero : ((Java.Lang.Object)transponder).Handle);
				__args[1] = new JniArgumentValue(moreAvailable);
				// Virtual dispatch lets a Java override of transponderReceived run. The finally
				// block keeps the tag wrapper's handle valid until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod("transponderReceived.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(transponder);
			}
		}

		/// <summary>
		/// Shared per-class table of JNI lookups, keyed by the Java class name and this managed
		/// type. Every accessor above resolves its method ID here from its name-and-signature
		/// string. A mistake in one of those strings only fails when that member is first called.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/commands/LockCommand", typeof(LockCommand));
	}
}
