/*
 * Lets managed code drive a Java tag-memory command object over JNI: set its bank, offset, length,
 * data, password, selection and response options, and receive the tags it reports. Each property
 * getter or setter packs its value into a JniArgumentValue slot, calls the matching Java accessor
 * through the shared static _members table, and turns any returned local reference back into a
 * managed string, array or wrapper, freeing references it created. Most accessors call Java
 * nonvirtually, so they always run this class's own Java implementation. ReturnMaxTransponderRssi
 * and TransponderReceived are instead virtual and carry connector handlers, so Java calls can
 * reach managed overrides through the static n_ callbacks. A Java peer must exist, made by one of
 * the constructors, before any member that passes this to JNI is used.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']"
    [global::Android.Runtime.Register("com/uk/cynenia/rfid/asciiprotocol/commands/TransponderMemoryCommandBase", DoNotGenerateAcw = true)]
    public abstract class TransponderMemoryCommandBase : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IAntennaParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParameters, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegate
    {
        /// <summary>
        /// Gives the JNI class handle of this binding's Java class, hiding the inherited member of
        /// the same name so code that asks this type for its class gets
        /// TransponderMemoryCommandBase and not the base command class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the base Java.Lang.Object machinery this class's own member table, so method
            // IDs are looked up against this Java class rather than a base class.
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // The Java class handle the base runtime uses for this binding when choosing how to
            // dispatch; it is the same handle class_ref returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Paired with ThresholdClass; it is the binding type itself and not GetType(), so a
            // managed subclass of this command is seen as different from the binding type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists, such as a handle passed
        /// into the n_ callbacks; transfer says whether the wrapper takes over the JNI reference,
        /// and no Java object is created here.
        /// </summary>
        protected TransponderMemoryCommandBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared per-class cache of JNI method IDs, keyed by name-plus-signature strings such as
        /// "getLength.()I"; every member of this class goes through it, so the class path here must
        /// match the one in the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/TransponderMemoryCommandBase", typeof (TransponderMemoryCommandBase));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/constructor[@name='TransponderMemoryCommandBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        protected unsafe TransponderMemoryCommandBase (string commandName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When this managed instance already has a Java peer, construction stops here so a
            // second Java object is never made for it.
            if (Handle != IntPtr.Zero)
                return;

            // The command name becomes a Java string local reference that must stay valid through
            // both creation calls below; the finally block frees it.
            IntPtr native_commandName = JNIEnv.NewString (commandName);
            try {
                // One stack slot, matching the single String parameter in the constructor
                // signature "(Ljava/lang/String;)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_commandName);
                // GetType() is passed instead of this binding's type so that a managed subclass
                // gets an instance of its own Java class; this step allocates the Java object
                // without running its constructor yet.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                // The handle is attached before the Java constructor runs, so any call back into
                // managed code during construction can find this peer; TransferLocalRef lets the
                // wrapper take over the local reference it was given.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and argument slot that were
                // used to allocate the object.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs even when creation throws, so the command-name string reference is always
                // released.
                JNIEnv.DeleteLocalRef (native_commandName);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getAccessPassword' and count(parameter)=0]"
        public unsafe string AccessPassword {
            // Getter calls getAccessPassword nonvirtually, so an override of that method in a Java
            // subclass is not used here.
            [Register ("getAccessPassword", "()Ljava/lang/String;", "")]
            get {
                // The Java string arrives as a local reference; GetString converts it to a managed
                // string and, because of TransferLocalRef, also releases that reference.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAccessPassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setAccessPassword", "(Ljava/lang/String;)V", "")]
            set {
                // The managed string is copied into a Java string local reference that lives only
                // for this call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAccessPassword.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Freed in finally so the reference is released even when the Java setter
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getBank' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank Bank {
            // Bank is a Java Databank enumeration object, not a C# enum, so it is passed as an
            // object handle both ways.
            [Register ("getBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
            get {
                // GetObject wraps the returned Databank reference in a managed object and takes
                // over the local reference, so nothing is left to free.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBank.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as IntPtr.Zero, which Java receives as null; otherwise
                    // the wrapper's existing handle is passed, so no new reference is made and
                    // none needs freeing.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBank.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", this, __args);
                } finally {
                    // Keeps the managed Databank wrapper reachable until the JNI call returns, so
                    // its handle cannot be released by finalization while Java is still reading
                    // it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getIncludeChecksum' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeChecksum {
            // IncludeChecksum and the other TriState options below share one pattern: a nonvirtual
            // Java getter whose result is wrapped from a transferred local reference, and a setter
            // that passes the wrapper handle or null and keeps the value alive for the call.
            [Register ("getIncludeChecksum", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Returns whatever TriState object the Java side holds; this wrapper adds no
                // default of its own.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIncludeChecksum.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIncludeChecksum", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Passing null clears the Java field to null rather than to a TriState
                    // constant; this wrapper does not substitute a value.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIncludeChecksum.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getIncludeDateTime' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeDateTime {
            [Register ("getIncludeDateTime", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Nonvirtual, like the other option getters, so it always reads this class's own
                // Java field accessor.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIncludeDateTime.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIncludeDateTime", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // The TriState handle is borrowed from the managed wrapper for the length of
                    // the call only.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIncludeDateTime.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getIncludeIndex' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeIndex {
            [Register ("getIncludeIndex", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Same TriState getter pattern as IncludeChecksum, here for getIncludeIndex.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIncludeIndex.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIncludeIndex", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Each option setter is a separate JNI call, so options can be set in any
                    // order before the command is used.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIncludeIndex.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getIncludePC' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludePC {
            [Register ("getIncludePC", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Same TriState getter pattern, for getIncludePC.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIncludePC.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIncludePC", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIncludePC.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    // KeepAlive here, as in every object setter, protects the handle read just
                    // above from finalization during the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getIncludeTransponderRssi' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeTransponderRssi {
            [Register ("getIncludeTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Same TriState getter pattern, for getIncludeTransponderRssi.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIncludeTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIncludeTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIncludeTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getLength' and count(parameter)=0]"
        public unsafe int Length {
            [Register ("getLength", "()I", "")]
            get {
                // A Java int comes back as a plain value, so there is no reference to wrap or
                // release.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLength.()I", this, null);
            }
            [Register ("setLength", "(I)V", "")]
            set {
                // Primitive setters need no try/finally: an int creates no JNI reference and there
                // is no managed object to keep alive.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Any int, including zero or a negative number, is forwarded unchanged; this
                // wrapper does no range check on Length.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLength.(I)V", this, __args);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getOffset' and count(parameter)=0]"
        public unsafe int Offset {
            [Register ("getOffset", "()I", "")]
            get {
                // Same primitive pattern as Length, reading getOffset.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getOffset.()I", this, null);
            }
            [Register ("setOffset", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Offset is forwarded as is; how a value beyond the tag's memory is handled is
                // left to the Java object.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOffset.(I)V", this, __args);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getOutputPower' and count(parameter)=0]"
        public unsafe int OutputPower {
            [Register ("getOutputPower", "()I", "")]
            get {
                // Same primitive pattern, reading getOutputPower.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getOutputPower.()I", this, null);
            }
            [Register ("setOutputPower", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // No clamping is done in managed code; the int goes straight to setOutputPower.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOutputPower.(I)V", this, __args);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getQAlgorithm' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm QAlgorithm {
            // QAlgorithm is a Java enumeration object like Databank and is marshalled the same
            // way.
            [Register ("getQAlgorithm", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getQAlgorithm.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setQAlgorithm", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // A null QAlgorithm becomes a Java null through the IntPtr.Zero branch above.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQAlgorithm.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getQValue' and count(parameter)=0]"
        public unsafe int QValue {
            [Register ("getQValue", "()I", "")]
            get {
                // Same primitive pattern, reading getQValue.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getQValue.()I", this, null);
            }
            [Register ("setQValue", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // QValue is forwarded unchanged; any pairing with QAlgorithm is not enforced here.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQValue.(I)V", this, __args);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getReadParameters' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReadParameters {
            [Register ("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Same TriState getter pattern, for getReadParameters; ImplementsReadParameters
                // reports separately whether the command supports it.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getResetParameters' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ResetParameters {
            // Same TriState getter pattern, for getResetParameters, with ImplementsResetParameters
            // as its companion query.
            [Register ("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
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

        /// <summary>
        /// Cached delegate Java uses to call the managed getter; once created it is kept in a
        /// static field, so later requests return the same delegate and it stays alive while Java
        /// may still call it.
        /// </summary>
        static Delegate cb_getReturnMaxTransponderRssi;
        /// <summary>
        /// Named as the connector in the getter's Register attribute; it is asked for when native
        /// methods are registered for a managed subclass that overrides ReturnMaxTransponderRssi.
        /// </summary>
        static Delegate GetGetReturnMaxTransponderRssiHandler ()
        {
            // Created lazily on first request; JNINativeWrapper.CreateDelegate wraps the static
            // callback so managed exceptions are handled before they would cross into Java.
            if (cb_getReturnMaxTransponderRssi == null)
                cb_getReturnMaxTransponderRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReturnMaxTransponderRssi);
            return cb_getReturnMaxTransponderRssi;
        }

        /// <summary>
        /// Entry point when Java calls getReturnMaxTransponderRssi on an object whose managed type
        /// overrides the property.
        /// </summary>
        static IntPtr n_GetReturnMaxTransponderRssi (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI caller; the wrapper must not
            // delete it.
            global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderMemoryCommandBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderMemoryCommandBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed TriState is handed back to Java as a new local reference, which the JNI
            // frame releases once the callback returns.
            return JNIEnv.ToLocalJniHandle (__this.ReturnMaxTransponderRssi);
        }

        /// <summary>
        /// Cached delegate for the setter callback, built and kept on the same rules as the
        /// getter's.
        /// </summary>
        static Delegate cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
        static Delegate GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler ()
        {
            if (cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ == null)
                cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_);
            return cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
        }

        /// <summary>
        /// Entry point when Java calls setReturnMaxTransponderRssi on an object whose managed type
        /// overrides the property.
        /// </summary>
        static void n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderMemoryCommandBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderMemoryCommandBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming TriState reference is also borrowed from the caller, hence
            // DoNotTransfer; a Java null arrives as a null wrapper.
            global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState value = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (native_value, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a managed override receive the value.
            __this.ReturnMaxTransponderRssi = value;
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getReturnMaxTransponderRssi' and count(parameter)=0]"
        public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReturnMaxTransponderRssi {
            // Unlike the other properties this one is virtual and registered with a connector
            // handler, so subclasses may override both accessors.
            [Register ("getReturnMaxTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetReturnMaxTransponderRssiHandler")]
            get {
                // Called with Java virtual dispatch, so an overriding implementation of
                // getReturnMaxTransponderRssi can be reached instead of this class's own.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReturnMaxTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setReturnMaxTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // The setter also uses virtual dispatch, matching the getter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setReturnMaxTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getSelectBank' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank SelectBank {
            // SelectBank, SelectData, SelectOffset and SelectLength are each set by a separate
            // Java call; no consistency between them is checked in this wrapper.
            [Register ("getSelectBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
            get {
                // Same Databank marshalling as Bank, reading getSelectBank.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectBank.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSelectBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectBank.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getSelectData' and count(parameter)=0]"
        public unsafe string SelectData {
            [Register ("getSelectData", "()Ljava/lang/String;", "")]
            get {
                // String getter, same conversion and release as AccessPassword.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelectData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSelectData", "(Ljava/lang/String;)V", "")]
            set {
                // The select data is copied into a Java string local reference for this call only
                // and freed in finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectData.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getSelectLength' and count(parameter)=0]"
        public unsafe int SelectLength {
            [Register ("getSelectLength", "()I", "")]
            get {
                // Same primitive pattern, reading getSelectLength.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectLength.()I", this, null);
            }
            [Register ("setSelectLength", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Forwarded unchanged; no check against the size of SelectData is made here.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectLength.(I)V", this, __args);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getSelectOffset' and count(parameter)=0]"
        public unsafe int SelectOffset {
            [Register ("getSelectOffset", "()I", "")]
            get {
                // Same primitive pattern, reading getSelectOffset.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectOffset.()I", this, null);
            }
            [Register ("setSelectOffset", "(I)V", "")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectOffset.(I)V", this, __args);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getTakeNoAction' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState TakeNoAction {
            [Register ("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Same TriState getter pattern, for getTakeNoAction; ImplementsTakeNoAction
                // reports whether the command supports it.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getUseAlert' and count(parameter)=0]"
        public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState UseAlert {
            [Register ("getUseAlert", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get {
                // Same TriState getter pattern, for getUseAlert.
                return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUseAlert.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUseAlert", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUseAlert.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='getData' and count(parameter)=0]"
        [Register ("getData", "()[B", "")]
        public unsafe byte[] GetData ()
        {
            // GetArray copies the Java byte[] into a new managed array and releases the local
            // reference, so later edits to the returned array do not reach the Java object unless
            // it is passed back through SetData.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='implementsReadParameters' and count(parameter)=0]"
        [Register ("implementsReadParameters", "()Z", "")]
        public unsafe bool ImplementsReadParameters ()
        {
            // Plain Java boolean, returned directly with no reference to release.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsReadParameters.()Z", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='implementsResetParameters' and count(parameter)=0]"
        [Register ("implementsResetParameters", "()Z", "")]
        public unsafe bool ImplementsResetParameters ()
        {
            // Same boolean query pattern, for implementsResetParameters.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsResetParameters.()Z", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='implementsTakeNoAction' and count(parameter)=0]"
        [Register ("implementsTakeNoAction", "()Z", "")]
        public unsafe bool ImplementsTakeNoAction ()
        {
            // Same boolean query pattern, for implementsTakeNoAction.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("implementsTakeNoAction.()Z", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("setData", "([B)V", "")]
        public unsafe void SetData (byte[] value)
        {
            // Copies the managed bytes into a new Java byte[] local reference that lives only for
            // this call.
            IntPtr native_value = JNIEnv.NewArray (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setData.([B)V", this, __args);
            } finally {
                // Copy-back and release run only when a managed array was given; with null there
                // is no local reference to free.
                if (value != null) {
                    // Copies the Java array back into the caller's array, so any change the Java
                    // setter made to it shows up on the managed side.
                    JNIEnv.CopyArray (native_value, value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
                // Keeps the caller's array reachable until the copy-back above has finished.
                global::System.GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Cached delegate for the transponderReceived callback, created once and kept alive for as
        /// long as Java may call it.
        /// </summary>
        static Delegate cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
        static Delegate GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler ()
        {
            if (cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z == null)
                cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z);
            return cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
        }

        /// <summary>
        /// Entry point through which Java delivers each received tag to the managed object;
        /// moreAvailable arrives as a plain bool.
        /// </summary>
        static void n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_transponder, bool moreAvailable)
        {
            global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderMemoryCommandBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.TransponderMemoryCommandBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The TransponderData reference belongs to the Java caller, so DoNotTransfer stops the
            // wrapper from deleting it.
            global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData transponder = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData> (native_transponder, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a managed subclass override receives every tag together
            // with its moreAvailable flag.
            __this.TransponderReceived (transponder, moreAvailable);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='TransponderMemoryCommandBase']/method[@name='transponderReceived' and count(parameter)=2 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.responders.TransponderData'] and parameter[2][@type='boolean']]"
        [Register ("transponderReceived", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", "GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler")]
        public virtual unsafe void TransponderReceived (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData transponder, bool moreAvailable)
        {
            // Default body forwards the tag to the Java transponderReceived by virtual call;
            // managed subclasses override this to consume received tags.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null transponder is passed to Java as null; otherwise the wrapper's own handle
                // is used and nothing new is allocated.
                __args [0] = new JniArgumentValue ((transponder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transponder).Handle);
                // The second slot carries the JNI boolean that matches the trailing Z in the
                // signature.
                __args [1] = new JniArgumentValue (moreAvailable);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("transponderReceived.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", this, __args);
            } finally {
                // Keeps the transponder wrapper alive until the Java call has returned.
                global::System.GC.KeepAlive (transponder);
            }
        }

    }
}
