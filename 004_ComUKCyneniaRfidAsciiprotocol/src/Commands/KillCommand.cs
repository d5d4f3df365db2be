/*
 * Lets managed code drive a Java tag-kill command object over JNI, with the Java object holding
 * every setting and the managed instance holding only a handle to it. Each property getter or
 * setter makes one JNI call to the matching Java accessor, resolved through the static member
 * cache by a "name.signature" key. Most calls are nonvirtual and go straight to the Java code.
 * ReturnMaxTransponderRssi and TransponderReceived are virtual, and their lazily cached callback
 * delegates let Java calls reach a managed override. A caller builds an instance with the public
 * constructor or the static factory, sets passwords, selection, query and power values, and
 * receives each tag reply through TransponderReceived.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw = true means no Java wrapper class
    /// is emitted for it, so the existing Java class is the only Java side, and renaming the string
    /// breaks the link at runtime.
    /// </summary>
    [Register("com/uk/cynenia/rfid/asciiprotocol/commands/KillCommand", DoNotGenerateAcw = true)]
    public class KillCommand : AsciiSelfResponderCommandBase, IAntennaParameters, ICommandParameters, IQAlgorithmParameters, IQueryParameters, IResponseParameters, ISelectControlParameters, ISelectMaskParameters, ITransponderParameters, ITransponderReceivedDelegate
    {
        /// <summary>
        /// Shared by every instance and member. It caches the Java class and method IDs looked up
        /// by "name.signature" strings, so each string below must match the Java class exactly or
        /// the first call to that member fails at runtime.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/commands/KillCommand", typeof(KillCommand));

        /// <summary>
        /// Stays null until the runtime first asks for the getter connector.
        /// GetGetReturnMaxTransponderRssiHandler then creates it once and reuses it for every later
        /// call.
        /// </summary>
        private static Delegate cb_getReturnMaxTransponderRssi;
        /// <summary>
        /// The same lazy cache, for the setter connector of ReturnMaxTransponderRssi.
        /// </summary>
        private static Delegate cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
        /// <summary>
        /// The same lazy cache, for the connector that carries tag replies from Java into
        /// TransponderReceived.
        /// </summary>
        private static Delegate cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;

        /// <summary>
        /// Gives the raw JNI handle of the Java class to other code in this assembly. It is read
        /// from the shared member cache rather than looked up again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this peer takes over the
        /// reference or leaves it with the caller, and no new Java object is created.
        /// </summary>
        protected KillCommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Base construction gets IntPtr.Zero, so the peer starts with no Java object attached.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe KillCommand() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means the Java object already exists and is being
            // surfaced to managed code. In that case, building a second Java object would leave
            // this peer pointing at the wrong one.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type of this instance, so a subclass gets
            // a Java object of its own class, and the constructor has not run yet.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Makes the new local reference this peer's handle and lets the peer own it. The
            // handle must be set before the Java constructor runs, so that any callback made
            // during construction can find this managed object.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object that was just allocated and
            // attached.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// A password travels as a Java string. The getter builds a new managed string each time,
        /// so changing the returned string does not change the command.
        /// </summary>
        public unsafe string AccessPassword
        {
            [Register("getAccessPassword", "()Ljava/lang/String;", "")]
            get
            {
                // TransferLocalRef lets GetString release the JNI local reference after copying
                // the characters, which stops local references building up across repeated reads.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAccessPassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAccessPassword", "(Ljava/lang/String;)V", "")]
            set
            {
                // Creates a Java string that only this call uses. It is a local reference, so it
                // must be freed below.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    // One stack slot holds the only argument. It lives just for this call and
                    // needs no heap allocation or cleanup.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAccessPassword.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Runs even when the Java setter throws, so the temporary Java string is
                    // always released and the local reference table cannot fill up over many
                    // calls.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// TriState is a Java object and not a C# enum, so reading gives a peer object for the
        /// returned reference. Setting null passes a null Java reference through unchanged.
        /// </summary>
        public unsafe TriState IncludeChecksum
        {
            [Register("getIncludeChecksum", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                // GetObject takes over the returned local reference and reuses the existing
                // managed peer for that Java object when there is one.
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeChecksum.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIncludeChecksum", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value becomes IntPtr.Zero, and value.Handle is read only when value
                    // is not null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeChecksum.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    // Keeps value reachable until the Java call has returned. Without it, the
                    // collector could finalize the peer and release its handle while Java is still
                    // using it.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState get and set route as IncludeChecksum, against the Java
        /// accessors named in the strings.
        /// </summary>
        public unsafe TriState IncludeDateTime
        {
            [Register("getIncludeDateTime", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeDateTime.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIncludeDateTime", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeDateTime.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route. Each property keys its own Java accessor, so copying a
        /// block without updating its strings would silently change the wrong setting.
        /// </summary>
        public unsafe TriState IncludeIndex
        {
            [Register("getIncludeIndex", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeIndex.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIncludeIndex", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeIndex.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route as the properties above.
        /// </summary>
        public unsafe TriState IncludePC
        {
            [Register("getIncludePC", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludePC.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIncludePC", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludePC.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route, and the value is stored only on the Java side.
        /// </summary>
        public unsafe TriState IncludeTransponderRssi
        {
            [Register("getIncludeTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIncludeTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIncludeTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIncludeTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route as the flags above.
        /// </summary>
        public unsafe TriState InventoryOnly
        {
            [Register("getInventoryOnly", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getInventoryOnly.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInventoryOnly", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setInventoryOnly.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Handled exactly like AccessPassword. The managed side keeps no copy, and every read
        /// fetches the current Java value again.
        /// </summary>
        public unsafe string KillPassword
        {
            [Register("getKillPassword", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getKillPassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setKillPassword", "(Ljava/lang/String;)V", "")]
            set
            {
                // A temporary Java string that the finally block releases, whether or not the
                // setter succeeds.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setKillPassword.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// An int passes by value through JNI with no reference to create or free, so no
        /// try/finally is needed. No range check is done here, so any int is handed to the Java
        /// setter.
        /// </summary>
        public unsafe int OutputPower
        {
            [Register("getOutputPower", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getOutputPower.()I", this, null);
            }
            [Register("setOutputPower", "(I)V", "")]
            set
            {
                // The argument slot holds the int directly.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOutputPower.(I)V", this, __args);
            }
        }

        /// <summary>
        /// QAlgorithm is a Java object passed by reference, with the same null handling and
        /// KeepAlive as the TriState properties.
        /// </summary>
        public unsafe QAlgorithm QAlgorithm
        {
            [Register("getQAlgorithm", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "")]
            get
            {
                return Java.Lang.Object.GetObject<QAlgorithm>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQAlgorithm.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQAlgorithm", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setQAlgorithm.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Another unchecked int that goes straight to the Java setter.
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
        /// Uses the same reference-object route as QAlgorithm, with the Java QuerySelect type.
        /// </summary>
        public unsafe QuerySelect QuerySelect
        {
            [Register("getQuerySelect", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", "")]
            get
            {
                return Java.Lang.Object.GetObject<QuerySelect>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQuerySelect.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQuerySelect", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setQuerySelect.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Uses the same reference-object route, with the Java QuerySession type.
        /// </summary>
        public unsafe QuerySession QuerySession
        {
            [Register("getQuerySession", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "")]
            get
            {
                return Java.Lang.Object.GetObject<QuerySession>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQuerySession.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQuerySession", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setQuerySession.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Uses the same reference-object route, with the Java QueryTarget type.
        /// </summary>
        public unsafe QueryTarget QueryTarget
        {
            [Register("getQueryTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "")]
            get
            {
                return Java.Lang.Object.GetObject<QueryTarget>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getQueryTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQueryTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setQueryTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route. ImplementsReadParameters below reports a separate
        /// boolean from Java.
        /// </summary>
        public unsafe TriState ReadParameters
        {
            [Register("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route. ImplementsResetParameters below reports a separate
        /// boolean from Java.
        /// </summary>
        public unsafe TriState ResetParameters
        {
            [Register("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The runtime calls this when it registers a managed override of
        /// getReturnMaxTransponderRssi. It builds the delegate on first use only, and
        /// CreateDelegate wraps the call so managed exceptions are passed back to Java.
        /// </summary>
        private static Delegate GetGetReturnMaxTransponderRssiHandler()
        {
            if (cb_getReturnMaxTransponderRssi == null)
                cb_getReturnMaxTransponderRssi = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetReturnMaxTransponderRssi));
            return cb_getReturnMaxTransponderRssi;
        }

        /// <summary>
        /// Java enters here when getReturnMaxTransponderRssi is called on an object whose managed
        /// type overrides the property. The lookup finds the managed peer, and then the virtual
        /// property runs.
        /// </summary>
        private static IntPtr n_GetReturnMaxTransponderRssi(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the JNI call frame, and the
            // peer lookup must not free it.
            KillCommand command = Java.Lang.Object.GetObject<KillCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java expects a fresh local reference as its return value. A null TriState becomes a
            // null reference.
            return JNIEnv.ToLocalJniHandle(command.ReturnMaxTransponderRssi);
        }

        /// <summary>
        /// Builds the setter connector on first use, in the same way as the getter handler above.
        /// </summary>
        private static Delegate GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler()
        {
            if (cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ == null)
                cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_));
            return cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
        }

        /// <summary>
        /// Java enters here when setReturnMaxTransponderRssi reaches an overriding managed type.
        /// The value is passed on to the virtual setter.
        /// </summary>
        private static void n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            KillCommand command = Java.Lang.Object.GetObject<KillCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming reference belongs to Java, so it is not taken over. A null reference
            // gives a null TriState.
            TriState value = Java.Lang.Object.GetObject<TriState>(native_value, JniHandleOwnership.DoNotTransfer);
            command.ReturnMaxTransponderRssi = value;
        }

        /// <summary>
        /// Unlike the other settings, this property is virtual. The handler names in the Register
        /// attributes connect it to the callbacks above, so Java calls to these accessors also
        /// reach an override.
        /// </summary>
        public virtual unsafe TriState ReturnMaxTransponderRssi
        {
            [Register("getReturnMaxTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetReturnMaxTransponderRssiHandler")]
            get
            {
                // A virtual call. For a plain KillCommand it goes to the Java method, and when a
                // managed subclass calls base it is routed so the call does not loop back into the
                // override.
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeVirtualObjectMethod("getReturnMaxTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setReturnMaxTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    // Sends the setting through a virtual call, the same way the getter does.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setReturnMaxTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Uses the same reference-object route, with the Java SelectAction type.
        /// </summary>
        public unsafe SelectAction SelectAction
        {
            [Register("getSelectAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "")]
            get
            {
                return Java.Lang.Object.GetObject<SelectAction>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSelectAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The selection's memory bank is a Java Databank object, passed with the same null
        /// handling and KeepAlive.
        /// </summary>
        public unsafe Databank SelectBank
        {
            [Register("getSelectBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Databank>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectBank.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSelectBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectBank.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Handled like the passwords. The string is copied into a temporary Java string that is
        /// freed after the call.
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
                // A temporary local reference, freed in the finally block below.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectData.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// An unchecked int. This class does not relate it to SelectData or SelectOffset, so any
        /// consistency between them is left to the Java side.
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
        /// Another int passed straight through with no bounds check.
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

        /// <summary>
        /// Uses the same reference-object route, with the Java SelectTarget type.
        /// </summary>
        public unsafe SelectTarget SelectTarget
        {
            [Register("getSelectTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "")]
            get
            {
                return Java.Lang.Object.GetObject<SelectTarget>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSelectTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route. ImplementsTakeNoAction below reports a separate boolean
        /// from Java.
        /// </summary>
        public unsafe TriState TakeNoAction
        {
            [Register("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Holds the handler that tag replies are passed to. KillCommand itself implements
        /// ITransponderReceivedDelegate, so an instance can be assigned here.
        /// </summary>
        public unsafe ITransponderReceivedDelegate TransponderReceivedDelegate
        {
            [Register("getTransponderReceivedDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;", "")]
            get
            {
                return Java.Lang.Object.GetObject<ITransponderReceivedDelegate>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTransponderReceivedDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTransponderReceivedDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The explicit cast needs the implementation to derive from Java.Lang.Object.
                    // Any other implementation throws InvalidCastException before the Java call is
                    // made.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTransponderReceivedDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V", this, __args);
                }
                finally
                {
                    // Keeps the handler object alive until Java has taken its own reference to it.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Follows the same TriState route as the other flags.
        /// </summary>
        public unsafe TriState UseAlert
        {
            [Register("getUseAlert", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getUseAlert.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setUseAlert", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setUseAlert.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so null is passed for the argument pointer, and the Java boolean
        /// comes back as a C# bool.
        /// </summary>
        [Register("implementsReadParameters", "()Z", "")]
        public unsafe bool ImplementsReadParameters()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsReadParameters.()Z", this, null);
        }

        /// <summary>
        /// Asks the Java object whether it supports ResetParameters, in the same way as above.
        /// </summary>
        [Register("implementsResetParameters", "()Z", "")]
        public unsafe bool ImplementsResetParameters()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsResetParameters.()Z", this, null);
        }

        /// <summary>
        /// Asks the Java object whether it supports TakeNoAction, in the same way as above.
        /// </summary>
        [Register("implementsTakeNoAction", "()Z", "")]
        public unsafe bool ImplementsTakeNoAction()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsTakeNoAction.()Z", this, null);
        }

        /// <summary>
        /// Static, so it needs no instance and uses the static method table. The result comes from
        /// the Java factory method and not from the public constructor.
        /// </summary>
        [Register("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/KillCommand;", "")]
        public static unsafe KillCommand SynchronousCommand()
        {
            // Takes over the returned local reference and reuses an existing managed peer if one
            // is already attached to that Java object.
            return Java.Lang.Object.GetObject<KillCommand>(_members.StaticMethods.InvokeObjectMethod("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/KillCommand;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds, once, the connector that lets Java reply callbacks reach a managed override of
        /// TransponderReceived.
        /// </summary>
        private static Delegate GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler()
        {
            if (cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z == null)
                cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z));
            return cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
        }

        /// <summary>
        /// Java enters here for each tag reply delivered to an object whose managed type overrides
        /// TransponderReceived. moreAvailable arrives as a plain bool and is passed on unchanged.
        /// </summary>
        private static void n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_transponder, bool moreAvailable)
        {
            // Finds the managed peer without taking over the reference, which the JNI call frame
            // still owns.
            KillCommand command = Java.Lang.Object.GetObject<KillCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the reply object, or gives null when Java passes a null reference.
            TransponderData transponder = Java.Lang.Object.GetObject<TransponderData>(native_transponder, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a subclass override receives the reply and the flag.
            command.TransponderReceived(transponder, moreAvailable);
        }

        /// <summary>
        /// Virtual and registered with the handler above, so overriding it in a subclass captures
        /// replies that Java delivers. Calling it directly, or through base, runs the Java
        /// implementation.
        /// </summary>
        [Register("transponderReceived", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", "GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler")]
        public virtual unsafe void TransponderReceived(TransponderData transponder, bool moreAvailable)
        {
            try
            {
                // Two slots: the reply object reference and the boolean flag.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The reply is cast to Java.Lang.Object to read its handle, and a null reply
                // becomes a null reference.
                __args[0] = new JniArgumentValue((transponder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transponder).Handle);
                __args[1] = new JniArgumentValue(moreAvailable);
                // Uses a virtual call so a managed override is honored, while a base call from
                // that override still reaches the Java method.
                _members.InstanceMethods.InvokeVirtualVoidMethod("transponderReceived.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", this, __args);
            }
            finally
            {
                // Keeps the reply object alive until the Java call returns, so its handle stays
                // valid throughout.
                global::System.GC.KeepAlive(transponder);
            }
        }
    }
}
