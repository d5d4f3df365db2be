/*
 * Lets C# code configure and run a tag inventory by wrapping a Java command object. Every option
 * lives only on the Java side. Each getter and setter looks up the Java method of the same name in
 * the shared member table. Private helpers do the marshalling for objects, ints and strings, and
 * they own any JNI local references they create. Only ReturnMaxTransponderRssi and
 * TransponderReceived are virtual and registered with callback handlers, so those two are the only
 * points where Java code can call back into a managed subclass. Create the command with the
 * constructor or SynchronousCommand, set its options, then assign TransponderReceivedDelegate to
 * receive each detected tag.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
/**
     * A useful, ready-made command class to enable tag inventory with many options
     */
    [Register("com/uk/cynenia/rfid/asciiprotocol/commands/InventoryCommand", DoNotGenerateAcw = true)]
    public class InventoryCommand : AsciiSelfResponderCommandBase,
        IAntennaParameters,
        ICommandParameters,
        IQAlgorithmParameters,
        IQueryParameters,
        IResponseParameters,
        ISelectControlParameters,
        ISelectMaskParameters,
        ITransponderParameters,
        ITransponderReceivedDelegate
    {
        /// <summary>
        /// Shared lookup table for the Java class. Every call below finds its target by a
        /// "name.signature" key, so each key must match the Java method's name and JNI signature
        /// exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/commands/InventoryCommand", typeof(InventoryCommand));

        /// <summary>
        /// Callback delegates for the three registered Java methods. The Get...Handler methods
        /// build each one the first time it is asked for, and later requests reuse it.
        /// </summary>
        private static Delegate cb_getReturnMaxTransponderRssi;
        private static Delegate cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
        private static Delegate cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;

        /// <summary>
        /// Raw handle of the Java class, read from the same member table used for all calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared member table to the base object, so base-class calls resolve against
        /// this Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the base object which Java class this binding stands for.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Tells the base object which managed type this binding stands for.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether this wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected InventoryCommand(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java-side command through its no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe InventoryCommand()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves the handle at zero. A nonzero handle here means a Java peer was
            // already attached while the base constructor ran, so returning early avoids creating
            // a second Java object.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Passing GetType() lets the member table choose the Java class for the actual runtime
            // type. This way a managed subclass gets its own Java type rather than the plain
            // InventoryCommand class.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The new reference is a local one. TransferLocalRef lets SetHandle take it over and
            // release the local reference, so the handle stays valid after this constructor
            // returns.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor only after the handle is set, so the managed wrapper is
            // already bound when Java code first sees the object.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Calls the Java getter nonvirtually, so the Java class's own implementation runs. The
        /// returned object is wrapped as T, and TransferLocalRef hands its local reference to the
        /// wrapper so it is released rather than left behind.
        /// </summary>
        private unsafe T GetObjectValue<T>(string member) where T : class, IJavaObject
        {
            return Java.Lang.Object.GetObject<T>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(member, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes one object argument to a Java setter. A null value becomes a Java null.
        /// </summary>
        private unsafe void SetObjectValue(string member, IJavaObject value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(member, this, args);
            }
            finally
            {
                // Keeps the managed wrapper reachable until the Java call returns, so its handle
                // cannot be collected and released while Java is still reading it.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Returns the Java int as is. JNI int and C# int are both 32-bit, so no conversion is
        /// needed.
        /// </summary>
        private unsafe int GetIntValue(string member)
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(member, this, null);
        }

        /// <summary>
        /// Uses a one-slot argument buffer on the stack. No range check is made on the managed
        /// side.
        /// </summary>
        private unsafe void SetIntValue(string member, int value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(member, this, args);
        }

        /// <summary>
        /// Copies the returned Java string into a .NET string, and TransferLocalRef releases the
        /// Java local reference afterwards.
        /// </summary>
        private unsafe string GetStringValue(string member)
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(member, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private unsafe void SetStringValue(string member, string value)
        {
            // Creates a temporary Java string as a local reference that this method owns.
            IntPtr javaString = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(javaString);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(member, this, args);
            }
            finally
            {
                // Deleted in finally, so the local reference is freed even when the Java call
                // throws, and repeated setting does not fill the JNI local reference table.
                JNIEnv.DeleteLocalRef(javaString);
            }
        }
        
        /// <summary>
        /// Sent as text through the string helpers. The empty third Register argument names no
        /// callback handler, so Java calls to these accessors never re-enter managed code.
        /// </summary>
        public string AccessPassword 
        {
            [Register("getAccessPassword", "()Ljava/lang/String;", "")]
            get { return GetStringValue("getAccessPassword.()Ljava/lang/String;"); }
            [Register("setAccessPassword", "(Ljava/lang/String;)V", "")]
            set { SetStringValue("setAccessPassword.(Ljava/lang/String;)V", value); }
        }

        /// <summary>
        /// TriState values are Java objects. They travel as handles through GetObjectValue and
        /// SetObjectValue, and assigning null sends a Java null to the setter.
        /// </summary>
        public TriState IncludeChecksum
        {
            [Register("getIncludeChecksum", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getIncludeChecksum.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setIncludeChecksum", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setIncludeChecksum.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        public TriState IncludeDateTime
        {
            [Register("getIncludeDateTime", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getIncludeDateTime.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setIncludeDateTime", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setIncludeDateTime.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        public TriState IncludeIndex
        {
            [Register("getIncludeIndex", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getIncludeIndex.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setIncludeIndex", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setIncludeIndex.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        public TriState IncludePC
        {
            [Register("getIncludePC", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getIncludePC.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setIncludePC", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setIncludePC.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        public TriState IncludeTransponderRssi
        {
            [Register("getIncludeTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getIncludeTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setIncludeTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setIncludeTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        public TriState InventoryOnly
        {
            [Register("getInventoryOnly", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getInventoryOnly.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setInventoryOnly", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setInventoryOnly.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        /// <summary>
        /// A plain int forwarded both ways. Nothing on the managed side checks its range.
        /// </summary>
        public int OutputPower
        {
            [Register("getOutputPower", "()I", "")]
            get { return GetIntValue("getOutputPower.()I"); }
            [Register("setOutputPower", "(I)V", "")]
            set { SetIntValue("setOutputPower.(I)V", value); }
        }

        /// <summary>
        /// The Java enumeration object is passed by handle through the same object helpers as the
        /// TriState options.
        /// </summary>
        public QAlgorithm QAlgorithm
        {
            [Register("getQAlgorithm", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "")]
            get { return GetObjectValue<QAlgorithm>("getQAlgorithm.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;"); }
            [Register("setQAlgorithm", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", "")]
            set { SetObjectValue("setQAlgorithm.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", value); }
        }

        /// <summary>
        /// Forwarded as an unchecked int.
        /// </summary>
        public int QValue
        {
            [Register("getQValue", "()I", "")]
            get { return GetIntValue("getQValue.()I"); }
            [Register("setQValue", "(I)V", "")]
            set { SetIntValue("setQValue.(I)V", value); }

        }

        /// <summary>
        /// QuerySelect, QuerySession and QueryTarget each forward a Java enumeration object by
        /// handle. Nothing here checks that the three agree with each other.
        /// </summary>
        public QuerySelect QuerySelect
        {
            [Register("getQuerySelect", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", "")]
            get { return GetObjectValue<QuerySelect>("getQuerySelect.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;"); }
            [Register("setQuerySelect", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", "")]
            set { SetObjectValue("setQuerySelect.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", value); }
        }

        public QuerySession QuerySession
        {
            [Register("getQuerySession", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "")]
            get { return GetObjectValue<QuerySession>("getQuerySession.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;"); }
            [Register("setQuerySession", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", "")]
            set { SetObjectValue("setQuerySession.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", value); }
        }

        public QueryTarget QueryTarget
        {
            [Register("getQueryTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "")]
            get { return GetObjectValue<QueryTarget>("getQueryTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;"); }
            [Register("setQueryTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", "")]
            set { SetObjectValue("setQueryTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", value); }
        }

        /// <summary>
        /// Sent like the other TriState options. Whether the Java object offers this option can be
        /// asked separately with ImplementsReadParameters.
        /// </summary>
        public TriState ReadParameters
        {
            [Register("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        /// <summary>
        /// Sent like the other TriState options. Whether the Java object offers this option can be
        /// asked with ImplementsResetParameters.
        /// </summary>
        public TriState ResetParameters
        {
            [Register("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        /// <summary>
        /// Named in the getter's Register attribute, which is how the runtime finds this handler.
        /// It supplies the delegate Java calls when a managed subclass overrides the getter,
        /// building the delegate on first use.
        /// </summary>
        private static Delegate GetGetReturnMaxTransponderRssiHandler()
        {
            if (cb_getReturnMaxTransponderRssi == null)
            {
                cb_getReturnMaxTransponderRssi = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetReturnMaxTransponderRssi));
            }
            return cb_getReturnMaxTransponderRssi;
        }

        /// <summary>
        /// Entry point from Java. The handle belongs to the JNI call, so DoNotTransfer wraps it
        /// without taking ownership. Reading the property runs any managed override, and
        /// ToLocalJniHandle returns a new local reference for Java to own.
        /// </summary>
        private static IntPtr n_GetReturnMaxTransponderRssi(IntPtr jnienv, IntPtr native__this)
        {
            InventoryCommand command = Java.Lang.Object.GetObject<InventoryCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(command.ReturnMaxTransponderRssi);
        }

        /// <summary>
        /// Same lazy pattern as the getter handler, here for setReturnMaxTransponderRssi.
        /// </summary>
        private static Delegate GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler()
        {
            if (cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ == null)
            {
                cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_));
            }
            return cb_setReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
        }

        /// <summary>
        /// Both incoming handles belong to the JNI caller, so neither is taken over. Assigning
        /// through the property routes the value to a managed override when one exists.
        /// </summary>
        private static void n_SetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            InventoryCommand command = Java.Lang.Object.GetObject<InventoryCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            TriState value = Java.Lang.Object.GetObject<TriState>(native_value, JniHandleOwnership.DoNotTransfer);
            command.ReturnMaxTransponderRssi = value;
        }

        /// <summary>
        /// Unlike the other options, this property is virtual and its accessors make virtual Java
        /// calls. An override in a managed subclass is reached from Java, and an override in a Java
        /// subclass is reached from C#.
        /// </summary>
        public virtual unsafe TriState ReturnMaxTransponderRssi 
        { 
            [Register("getReturnMaxTransponderRssi", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetReturnMaxTransponderRssiHandler")]
            get
            {
                // The Java result arrives as a local reference, and TransferLocalRef gives it to
                // the returned wrapper.
                return Java.Lang.Object.GetObject<TriState>(_members.InstanceMethods.InvokeVirtualObjectMethod("getReturnMaxTransponderRssi.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setReturnMaxTransponderRssi", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetReturnMaxTransponderRssi_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a Java null. KeepAlive below protects the wrapper's
                    // handle for the length of the call.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setReturnMaxTransponderRssi.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The selection-mask settings are forwarded one at a time. Nothing here checks that
        /// SelectAction, SelectBank, SelectOffset, SelectLength, SelectData and SelectTarget agree
        /// with each other.
        /// </summary>
        public SelectAction SelectAction
        {
            [Register("getSelectAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "")]
            get { return GetObjectValue<SelectAction>("getSelectAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;"); }
            [Register("setSelectAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", "")]
            set { SetObjectValue("setSelectAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", value); }
        }

        public Databank SelectBank
        {
            [Register("getSelectBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "")]
            get { return GetObjectValue<Databank>("getSelectBank.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;"); }
            [Register("setSelectBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "")]
            set { SetObjectValue("setSelectBank.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", value); }
        }

        /// <summary>
        /// Sent through SetStringValue, which creates a temporary Java string and frees it after
        /// each assignment.
        /// </summary>
        public string SelectData
        {
            [Register("getSelectData", "()Ljava/lang/String;", "")]
            get { return GetStringValue("getSelectData.()Ljava/lang/String;"); }
            [Register("setSelectData", "(Ljava/lang/String;)V", "")]
            set { SetStringValue("setSelectData.(Ljava/lang/String;)V", value); }
        }

        /// <summary>
        /// Forwarded as an unchecked int, the same as SelectOffset.
        /// </summary>
        public int SelectLength
        {
            [Register("getSelectLength", "()I", "")]
            get { return GetIntValue("getSelectLength.()I"); }
            [Register("setSelectLength", "(I)V", "")]
            set { SetIntValue("setSelectLength.(I)V", value); }
        }

        public int SelectOffset
        {
            [Register("getSelectOffset", "()I", "")]
            get { return GetIntValue("getSelectOffset.()I"); }
            [Register("setSelectOffset", "(I)V", "")]
            set { SetIntValue("setSelectOffset.(I)V", value); }
        }

        public SelectTarget SelectTarget
        {
            [Register("getSelectTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "")]
            get { return GetObjectValue<SelectTarget>("getSelectTarget.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;"); }
            [Register("setSelectTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", "")]
            set { SetObjectValue("setSelectTarget.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", value); }
        }

        /// <summary>
        /// Sent like the other TriState options. Support for this option can be asked with
        /// ImplementsTakeNoAction.
        /// </summary>
        public TriState TakeNoAction
        {
            [Register("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        /// <summary>
        /// Holds the receiver of detected tags on the Java object. Because the setter passes the
        /// value's Handle, a managed receiver must be a Java-backed IJavaObject. Reading the
        /// property wraps whatever receiver Java currently holds.
        /// </summary>
        public ITransponderReceivedDelegate TransponderReceivedDelegate
        {
            [Register("getTransponderReceivedDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;", "")]
            get { return GetObjectValue<ITransponderReceivedDelegate>("getTransponderReceivedDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;"); }
            [Register("setTransponderReceivedDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V", "")]
            set { SetObjectValue("setTransponderReceivedDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate;)V", value); }
        }

        /// <summary>
        /// Asks the Java object directly with a nonvirtual call and returns its boolean unchanged.
        /// </summary>
        [Register("implementsReadParameters", "()Z", "")]
        public unsafe bool ImplementsReadParameters()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsReadParameters.()Z", this, null);
        }
        
        /// <summary>
        /// Same direct boolean query, for the reset option.
        /// </summary>
        [Register("implementsResetParameters", "()Z", "")]
        public unsafe bool ImplementsResetParameters()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsResetParameters.()Z", this, null);
        }

        /// <summary>
        /// Same direct boolean query, for the take-no-action option.
        /// </summary>
        [Register("implementsTakeNoAction", "()Z", "")]
        public unsafe bool ImplementsTakeNoAction()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("implementsTakeNoAction.()Z", this, null);
        }

        /// <summary>
        /// Static factory: Java builds the instance.
        /// </summary>
        [Register("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/InventoryCommand;", "")]
        public static unsafe InventoryCommand SynchronousCommand()
        {
            // The returned reference is local. GetObject with TransferLocalRef gives that
            // reference to the managed wrapper it returns.
            JniObjectReference command = _members.StaticMethods.InvokeObjectMethod("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/InventoryCommand;", null);

            return Java.Lang.Object.GetObject<InventoryCommand>(command.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily builds and caches the delegate that the transponderReceived Register attribute
        /// names, for Java calls into a managed subclass.
        /// </summary>
        private static Delegate GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler()
        {
            if (cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z == null)
            {
                cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z));
            }
            return cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
        }

        /// <summary>
        /// Java entry point for each tag. It wraps the command and tag handles without taking
        /// ownership, then calls TransponderReceived, so a managed override sees every tag together
        /// with the moreAvailable flag.
        /// </summary>
        private static void n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_transponder, bool moreAvailable)
        {
            InventoryCommand command = Java.Lang.Object.GetObject<InventoryCommand>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            TransponderData transponder = Java.Lang.Object.GetObject<TransponderData>(native_transponder, JniHandleOwnership.DoNotTransfer);
            command.TransponderReceived(transponder, moreAvailable);
        }

        /// <summary>
        /// Because this class implements ITransponderReceivedDelegate itself, it can be its own
        /// receiver. Calling this method from C# invokes the Java method virtually.
        /// </summary>
        [Register("transponderReceived", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", "GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler")]
        public virtual unsafe void TransponderReceived(TransponderData transponder, bool moreAvailable)
        {
            try
            {
                // Two-slot buffer holding the tag handle, then the flag, in the order of the JNI
                // signature "(L...TransponderData;Z)V".
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(transponder == null ? IntPtr.Zero : transponder.Handle);
                args[1] = new JniArgumentValue(moreAvailable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("transponderReceived.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", this, args);
            }
            finally
            {
                // Keeps the tag wrapper alive until Java has finished with its handle.
                GC.KeepAlive(transponder);
            }
        }

        /// <summary>
        /// UseAlert, UseTagFocus and UsefastId are TriState options sent by handle through the same
        /// helpers as the other TriState options.
        /// </summary>
        public TriState UseAlert 
        { 
            [Register("getUseAlert", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getUseAlert.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setUseAlert", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setUseAlert.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        public TriState UseTagFocus
        {
            [Register("getUseTagFocus", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getUseTagFocus.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setUseTagFocus", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setUseTagFocus.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }

        public TriState UsefastId
        {
            [Register("getUsefastId", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
            get { return GetObjectValue<TriState>("getUsefastId.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;"); }
            [Register("setUsefastId", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
            set { SetObjectValue("setUsefastId.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", value); }
        }
       
     }
}
