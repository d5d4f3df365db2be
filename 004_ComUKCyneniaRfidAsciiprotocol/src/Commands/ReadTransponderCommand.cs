/*
 * Exposes three Java command classes to C# by forwarding each constructor, property and method
 * across JNI to the matching Java member. Each class keeps one static peer-member table that
 * resolves Java methods from name-and-signature id strings and is shared by all its instances.
 * Constructors create the Java object and bind its handle to the wrapper before any member can be
 * called. Getters turn returned Java references into managed wrappers, and setters pass object
 * handles or plain ints as single arguments. Static factories and static range getters go through
 * the same table without needing an instance.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
    /// <summary>
    /// The Register attribute ties this managed type to the named Java class; with DoNotGenerateAcw
    /// set to true the build emits no Java-side wrapper for it, so the existing Java class is used
    /// as it stands.
    /// </summary>
    [Register("com/uk/cynenia/rfid/asciiprotocol/commands/ReadTransponderCommand", DoNotGenerateAcw = true)]
    public class ReadTransponderCommand : TransponderMemoryCommandBase, IQAlgorithmParameters, IQueryParameters, ISelectControlParameters
    {
        /// <summary>
        /// One table per class, shared by every instance: it holds the Java class reference and
        /// looks up each method from its id string, so the id strings below must match the Java
        /// names and JNI signatures exactly or the lookup fails at call time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/commands/ReadTransponderCommand", typeof(ReadTransponderCommand));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared table rather than stored
        /// separately, so it stays consistent with the peer type used for member calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this class's own table makes inherited binding code resolve members against
        /// this Java class instead of a base class's table.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance's actual type against ThresholdClass and ThresholdType
        /// to tell this exact binding type from a managed subclass of it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether the wrapper takes over
        /// the given reference or only borrows it.
        /// </summary>
        protected ReadTransponderCommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing IntPtr.Zero to the base leaves the wrapper unbound, so the body decides whether
        /// a new Java object must be made.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ReadTransponderCommand() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            // A nonzero Handle means the wrapper was already bound to a Java object while it was
            // being built, and creating a second Java object would orphan the first, so
            // construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than typeof(ReadTransponderCommand) is passed so that a managed
            // subclass gets a Java object of its own type rather than of this base type.
            var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
            // TransferLocalRef hands the short-lived local reference to the wrapper, which keeps
            // its own lasting reference and releases the local one.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object bound just above; it depends on
            // SetHandle having run, since the call targets this wrapper's handle.
            _members.InstanceMethods.FinishCreateInstance(id, this, null);
        }

        public unsafe TriState InventoryOnly
        {
            // Calls the Java getter and wraps the returned reference; when Java returns null the
            // handle is zero and GetObject yields null rather than an empty wrapper.
            [Register("getInventoryOnly", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                const string id = "getInventoryOnly.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
                // A nonvirtual call runs this Java class's own getter, so an override in a Java
                // subclass is not reached through this property.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                // TransferLocalRef lets the wrapper take over and release the local reference, so
                // repeated reads do not pile up local references.
                return Java.Lang.Object.GetObject<TriState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInventoryOnly", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                const string id = "setInventoryOnly.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
                try
                {
                    // The single argument slot lives on the stack only for this call, so nothing
                    // needs freeing afterwards.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value becomes IntPtr.Zero, which Java receives as null, so clearing
                    // the setting is done by assigning null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    // Keeping value alive until the call returns stops the collector from
                    // finalizing its wrapper, and releasing the Java reference, while the raw
                    // handle is still in use on the Java side.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same get and set path as InventoryOnly, carrying a QuerySelect object; null is passed
        /// through as Java null.
        /// </summary>
        public unsafe QuerySelect QuerySelect
        {
            [Register("getQuerySelect", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", "")]
            get
            {
                const string id = "getQuerySelect.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<QuerySelect>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQuerySelect", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", "")]
            set
            {
                const string id = "setQuerySelect.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same pattern for the query session object; reads return a fresh wrapper from each Java
        /// call.
        /// </summary>
        public unsafe QuerySession QuerySession
        {
            [Register("getQuerySession", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "")]
            get
            {
                const string id = "getQuerySession.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<QuerySession>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQuerySession", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", "")]
            set
            {
                const string id = "setQuerySession.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same pattern for the query target object; the setter guards the argument with
        /// GC.KeepAlive like the others.
        /// </summary>
        public unsafe QueryTarget QueryTarget
        {
            [Register("getQueryTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "")]
            get
            {
                const string id = "getQueryTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<QueryTarget>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setQueryTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", "")]
            set
            {
                const string id = "setQueryTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same pattern for the select action object exposed through the select-control interface.
        /// </summary>
        public unsafe SelectAction SelectAction
        {
            [Register("getSelectAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "")]
            get
            {
                const string id = "getSelectAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<SelectAction>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSelectAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", "")]
            set
            {
                const string id = "setSelectAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same pattern for the select target object; getter and setter both call nonvirtually into
        /// this Java class.
        /// </summary>
        public unsafe SelectTarget SelectTarget
        {
            [Register("getSelectTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "")]
            get
            {
                const string id = "getSelectTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<SelectTarget>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSelectTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", "")]
            set
            {
                const string id = "setSelectTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The stored value is an interface; the getter wraps whatever Java object Java holds as an
        /// implementation of that interface, or returns null when none is set.
        /// </summary>
        public unsafe ITransponderReceivedDelegate TransponderReceivedDelegate
        {
            [Register("getTransponderReceivedDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;", "")]
            get
            {
                const string id = "getTransponderReceivedDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<ITransponderReceivedDelegate>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTransponderReceivedDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V", "")]
            set
            {
                const string id = "setTransponderReceivedDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // An interface has no Handle member, so the value is cast to Java.Lang.Object;
                    // any implementation passed here must derive from Java.Lang.Object or the cast
                    // throws InvalidCastException before Java is called.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Static Java factory called without an instance; the result is wrapped as a
        /// ReadTransponderCommand, and a null Java result gives null.
        /// </summary>
        [Register("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/ReadTransponderCommand;", "")]
        public static unsafe ReadTransponderCommand SynchronousCommand()
        {
            const string id = "synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/ReadTransponderCommand;";
            // StaticMethods resolves the id against the Java class itself, and null means the
            // factory takes no arguments.
            var result = _members.StaticMethods.InvokeObjectMethod(id, null);
            return Java.Lang.Object.GetObject<ReadTransponderCommand>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Adds no properties of its own beyond the base command; instances come from the constructor
    /// or from the static factory.
    /// </summary>
    [Register("com/uk/cynenia/rfid/asciiprotocol/commands/SleepCommand", DoNotGenerateAcw = true)]
    public class SleepCommand : AsciiSelfResponderCommandBase
    {
        /// <summary>
        /// A separate table keyed to this Java class, so ids such as the factory's resolve here
        /// even though the same method name also exists on the other classes.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/commands/SleepCommand", typeof(SleepCommand));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected SleepCommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SleepCommand() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            // Nonzero Handle again marks a wrapper already bound to a Java object, so no second
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(id, this, null);
        }

        [Register("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SleepCommand;", "")]
        public static unsafe SleepCommand SynchronousCommand()
        {
            const string id = "synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SleepCommand;";
            // The id's return type names SleepCommand, so this lookup cannot match the same-named
            // factory of another class.
            var result = _members.StaticMethods.InvokeObjectMethod(id, null);
            return Java.Lang.Object.GetObject<SleepCommand>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Adds an int duration with static minimum and maximum, three TriState options, and a check
    /// method for each of those options.
    /// </summary>
    [Register("com/uk/cynenia/rfid/asciiprotocol/commands/SleepTimeoutCommand", DoNotGenerateAcw = true)]
    public class SleepTimeoutCommand : AsciiSelfResponderCommandBase, ICommandParameters
    {
        /// <summary>
        /// Own table for this Java class; every id below resolves against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/commands/SleepTimeoutCommand", typeof(SleepTimeoutCommand));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected SleepTimeoutCommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SleepTimeoutCommand() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            if (Handle != IntPtr.Zero)
                return;

            var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(id, this, null);
        }

        /// <summary>
        /// The duration is a plain int, so it is passed by value with no null mapping and no
        /// KeepAlive; no check against MinimumDuration or MaximumDuration is made here, so the
        /// value reaches Java unchanged.
        /// </summary>
        public unsafe int Duration
        {
            [Register("getDuration", "()I", "")]
            get
            {
                const string id = "getDuration.()I";
                // Returns the int straight from the Java getter with no managed-side copy, so each
                // read reflects the current Java state.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(id, this, null);
            }
            [Register("setDuration", "(I)V", "")]
            set
            {
                const string id = "setDuration.(I)V";
                // One stack slot holds the int argument for the duration of the call.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
            }
        }

        /// <summary>
        /// Static upper bound read from Java on every access; nothing is cached on the managed
        /// side.
        /// </summary>
        public static unsafe int MaximumDuration
        {
            [Register("getMaximumDuration", "()I", "")]
            get
            {
                const string id = "getMaximumDuration.()I";
                return _members.StaticMethods.InvokeInt32Method(id, null);
            }
        }

        /// <summary>
        /// Static lower bound, likewise fetched from Java on every access; a caller can test
        /// MinimumDuration &lt;= d &amp;&amp; d &lt;= MaximumDuration before assigning Duration.
        /// </summary>
        public static unsafe int MinimumDuration
        {
            [Register("getMinimumDuration", "()I", "")]
            get
            {
                const string id = "getMinimumDuration.()I";
                return _members.StaticMethods.InvokeInt32Method(id, null);
            }
        }

        /// <summary>
        /// TriState object sent to and read from Java, with null passed as Java null like the other
        /// object properties.
        /// </summary>
        public unsafe TriState ReadParameters
        {
            [Register("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                const string id = "getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<TriState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                const string id = "setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null TriState is sent as a zero handle, which Java sees as null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same get and set path as ReadParameters, for the reset option.
        /// </summary>
        public unsafe TriState ResetParameters
        {
            [Register("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                const string id = "getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<TriState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                const string id = "setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same pattern again, for the no-action option.
        /// </summary>
        public unsafe TriState TakeNoAction
        {
            [Register("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get
            {
                const string id = "getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(id, this, null);
                return Java.Lang.Object.GetObject<TriState>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set
            {
                const string id = "setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(id, this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Each Implements method returns the Java boolean converted to bool; this one answers for
        /// the ReadParameters option.
        /// </summary>
        [Register("implementsReadParameters", "()Z", "")]
        public unsafe bool ImplementsReadParameters()
        {
            const string id = "implementsReadParameters.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(id, this, null);
        }

        /// <summary>
        /// Same as ImplementsReadParameters, for the ResetParameters option.
        /// </summary>
        [Register("implementsResetParameters", "()Z", "")]
        public unsafe bool ImplementsResetParameters()
        {
            const string id = "implementsResetParameters.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(id, this, null);
        }

        /// <summary>
        /// Same as the other two checks, for the TakeNoAction option.
        /// </summary>
        [Register("implementsTakeNoAction", "()Z", "")]
        public unsafe bool ImplementsTakeNoAction()
        {
            const string id = "implementsTakeNoAction.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(id, this, null);
        }

        /// <summary>
        /// No-argument factory; its id differs from the overload below only by the parameter list
        /// in the signature.
        /// </summary>
        [Register("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SleepTimeoutCommand;", "")]
        public static unsafe SleepTimeoutCommand SynchronousCommand()
        {
            const string id = "synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/SleepTimeoutCommand;";
            var result = _members.StaticMethods.InvokeObjectMethod(id, null);
            return Java.Lang.Object.GetObject<SleepTimeoutCommand>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Overload that passes the duration to the Java factory; for example SynchronousCommand(5)
        /// puts 5 into the single argument slot and calls the (I) factory signature, with no range
        /// check on the managed side.
        /// </summary>
        [Register("synchronousCommand", "(I)Lcom/uk/cynenia/rfid/asciiprotocol/commands/SleepTimeoutCommand;", "")]
        public static unsafe SleepTimeoutCommand SynchronousCommand(int duration)
        {
            const string id = "synchronousCommand.(I)Lcom/uk/cynenia/rfid/asciiprotocol/commands/SleepTimeoutCommand;";
            // The argument buffer is stack memory freed when the method returns, so no cleanup
            // step is needed.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(duration);
            var result = _members.StaticMethods.InvokeObjectMethod(id, args);
            // The returned local reference is handed to the new wrapper, and a null Java result
            // gives null.
            return Java.Lang.Object.GetObject<SleepTimeoutCommand>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
