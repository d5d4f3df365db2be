/*
 * Wraps a Java commander object from an RFID ASCII protocol library so managed code can drive it
 * over JNI, and lets Java calls reach managed overrides. Every member forwards to a Java method or
 * field through the shared _members table. Calls pack their arguments into stack JniArgumentValue
 * slots, invoke the Java side and wrap any returned reference. For each virtual member, the
 * handler named in its Register attribute lazily builds a delegate, cached in a cb_ field, whose
 * n_ callback finds the managed peer and calls the possibly overridden method. The nested
 * ConnectionState mirrors a Java enum through its static fields and methods.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;

using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol
{
    /// <summary>
    /// Binds this type to the existing Java class by its JNI name. DoNotGenerateAcw stops the build
    /// from emitting a Java callable wrapper, because the Java class already exists. Deriving from
    /// Java.Lang.Object supplies the Handle that every call below passes to Java as this.
    /// </summary>
    [Register("com/uk/cynenia/rfid/asciiprotocol/AsciiCommander", DoNotGenerateAcw = true)]
    public class AsciiCommander : Java.Lang.Object, IAsciiCommandExecuting, IObserver
    {
        /// <summary>
        /// Each Register name ties a C# constant to the Java static field of that name. Because
        /// these are C# const values, their strings are copied into any assembly that uses them, so
        /// editing one here is not seen by already-built callers until they are rebuilt.
        /// </summary>
        [Register("CONNECTED_MESSAGE_PREFIX")]
        public const string ConnectedMessagePrefix = "Connected to: ";

        [Register("CONNECTING_MESSAGE_PREFIX")]
        public const string ConnectingMessagePrefix = "Reader connecting...";

        [Register("DISCONNECTED_MESSAGE_PREFIX")]
        public const string DisconnectedMessagePrefix = "Reader not connected";

        [Register("REASON_KEY")]
        public const string ReasonKey = "reason_key";

        [Register("STATE_CHANGED_NOTIFICATION")]
        public const string StateChangedNotification = "CYNENIAAsciiCommanderStateChangedNotification";

        [Register("USER_DISCONNECTED_MESSAGE_PREFIX")]
        public const string UserDisconnectedMessagePrefix = "Disconnected";

        /// <summary>
        /// Shared JNI lookup table for the Java class, used by every call in this type. It resolves
        /// and caches method and field IDs by the "name.signature" strings passed to it. Each
        /// string below must match the Java member exactly, or the call fails at run time rather
        /// than at compile time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/AsciiCommander", typeof(AsciiCommander));

        /// <summary>
        /// Cached marshaling delegates, one for each Java-overridable member. Each stays null until
        /// its matching Get...Handler method first runs, and is then reused. Holding it in a static
        /// field keeps it from being collected while Java can still call through it.
        /// </summary>
        private static Delegate cb_getConnectedDeviceName;
        private static Delegate cb_executeCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_;
        private static Delegate cb_getConnectionState;
        private static Delegate cb_processReceivedLine_Ljava_lang_String_IZ;
        private static Delegate cb_processReceivedLines_Ljava_util_Collection_;
        private static Delegate cb_send_Ljava_lang_String_;
        private static Delegate cb_update_Ljava_util_Observable_Ljava_lang_Object_;

        #region Properties

        /// <summary>
        /// Raw JNI handle of the Java class itself, for code that needs the class reference rather
        /// than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base the lookup table for this class, so base-class machinery
        /// resolves members against AsciiCommander and not against a parent class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base class which Java class and which
        /// managed type this binding level stands for.
        /// </summary>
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
        /// Virtual, and read through InvokeVirtualObjectMethod, so Java dispatch picks any
        /// override. The getter's Register handler also routes Java calls to getConnectedDeviceName
        /// into a managed override.
        /// </summary>
        public virtual unsafe string ConnectedDeviceName
        {
            [Register("getConnectedDeviceName", "()Ljava/lang/String;", "GetGetConnectedDeviceNameHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getConnectedDeviceName.()Ljava/lang/String;", this, null);
                // TransferLocalRef makes GetString release the returned local reference after
                // copying the characters. A Java null comes back as a C# null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Non-virtual: it calls this class's Java implementation directly and names no handler, so
        /// there is no managed override path. The wrapper returned by GetObject takes ownership of
        /// the local reference and releases it.
        /// </summary>
        public unsafe DeviceProperties DeviceProperties
        {
            [Register("getDeviceProperties", "()Lcom/uk/cynenia/rfid/asciiprotocol/DeviceProperties;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDeviceProperties.()Lcom/uk/cynenia/rfid/asciiprotocol/DeviceProperties;", this, null);
                return Java.Lang.Object.GetObject<DeviceProperties>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each boolean query is a fresh non-virtual Java call every time it is read. Nothing is
        /// cached on the managed side, so two reads in a row can differ if the Java object changes
        /// in between.
        /// </summary>
        public unsafe bool HasConnectedSuccessfully
        {
            [Register("hasConnectedSuccessfully", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("hasConnectedSuccessfully.()Z", this, null); }
        }

        public unsafe bool HasSynchronousResponder
        {
            [Register("getHasSynchronousResponder", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHasSynchronousResponder.()Z", this, null); }
        }

        public unsafe bool IsConnected
        {
            [Register("isConnected", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isConnected.()Z", this, null); }
        }

        public unsafe bool IsResponsive
        {
            [Register("isResponsive", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isResponsive.()Z", this, null); }
        }

        /// <summary>
        /// Wraps the java.util.Date that the Java getter returns. The protected SetLastActivityTime
        /// below is the matching setter for subclasses.
        /// </summary>
        public unsafe Date LastActivityTime
        {
            [Register("getLastActivityTime", "()Ljava/util/Date;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLastActivityTime.()Ljava/util/Date;", this, null);
                return Java.Lang.Object.GetObject<Date>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string LastCommandLine
        {
            [Register("getLastCommandLine", "()Ljava/lang/String;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLastCommandLine.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The result stays a Java Iterable and is not converted to a managed collection, so
        /// walking it calls into Java at each step.
        /// </summary>
        public unsafe IIterable ResponderChain
        {
            [Register("getResponderChain", "()Ljava/lang/Iterable;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getResponderChain.()Ljava/lang/Iterable;", this, null);
                return Java.Lang.Object.GetObject<IIterable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists. transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected AsciiCommander(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe AsciiCommander(Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";

            // Handle is already set when Java created the object first and is now activating its
            // managed peer. Returning here avoids building a second Java instance for the same
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack slot holds the constructor argument. A null context is passed as a
                // null Java reference instead of failing on the managed side.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // Passing GetType() lets a managed subclass be created as its own Java type rather
                // than as the plain Java class. SetHandle takes over the new local reference and
                // registers this wrapper before FinishCreateInstance completes construction.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the context wrapper reachable until the JNI call returns. Otherwise a
                // finalizer could release its Java reference while the raw handle is still in use.
                GC.KeepAlive(context);
            }
        }
        #endregion

        #region IAsciiCommandExecuting implementation

        /// <summary>
        /// Virtual dispatch means a Java or managed override decides how the command runs. The
        /// command must derive from Java.Lang.Object, because the cast that reads its Handle throws
        /// InvalidCastException for any other IAsciiCommand implementation. A null command reaches
        /// Java as null.
        /// </summary>
        [Register("executeCommand", "(Lcom/uk/cynenia/rfid/asciiprotocol/commands/IAsciiCommand;)V", "GetExecuteCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_Handler")]
        public virtual unsafe void ExecuteCommand(IAsciiCommand command)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(command == null ? IntPtr.Zero : ((Java.Lang.Object)command).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("executeCommand.(Lcom/uk/cynenia/rfid/asciiprotocol/commands/IAsciiCommand;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(command);
            }
        }

        /// <summary>
        /// Copies the line into a new Java string local reference. The finally block deletes it
        /// whether or not the call throws, so repeated sends do not fill the JNI local reference
        /// table. A null line becomes a null Java string.
        /// </summary>
        [Register("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler")]
        public virtual unsafe void Send(string line)
        {
            IntPtr native_line = JNIEnv.NewString(line);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_line);
                _members.InstanceMethods.InvokeVirtualVoidMethod("send.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_line);
            }
        }
        #endregion

        #region Implementation

        /// <summary>
        /// The same cast rule as ExecuteCommand applies: the responder must be a Java.Lang.Object.
        /// AddResponder, RemoveResponder and ClearResponders are non-virtual, so the Java
        /// implementation in this class is the one that runs.
        /// </summary>
        [Register("addResponder", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V", "")]
        public unsafe void AddResponder(IAsciiCommandResponder responder)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(responder == null ? IntPtr.Zero : ((Java.Lang.Object)responder).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("addResponder.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(responder);
            }
        }

        /// <summary>
        /// Takes no arguments, so the args pointer is null and there is no wrapper to keep alive.
        /// The same holds for ClearResponders, Disconnect, PermanentlyDisconnect and
        /// RemoveSynchronousResponder.
        /// </summary>
        [Register("addSynchronousResponder", "()V", "")]
        public unsafe void AddSynchronousResponder()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("addSynchronousResponder.()V", this, null);
        }

        [Register("clearResponders", "()V", "")]
        public unsafe void ClearResponders()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearResponders.()V", this, null);
        }

        /// <summary>
        /// The Bluetooth device is passed by handle and kept alive until Java returns. A null
        /// device becomes a null Java reference.
        /// </summary>
        [Register("connect", "(Landroid/bluetooth/BluetoothDevice;)V", "")]
        public unsafe void Connect(Android.Bluetooth.BluetoothDevice reader)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(reader == null ? IntPtr.Zero : reader.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("connect.(Landroid/bluetooth/BluetoothDevice;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(reader);
            }
        }

        [Register("disconnect", "()V", "")]
        public unsafe void Disconnect()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("disconnect.()V", this, null);
        }

        /// <summary>
        /// The Register handler lets Java callers reach a managed override. n_GetConnectionState
        /// then turns that override's result back into a local reference for Java.
        /// </summary>
        [Register("getConnectionState", "()Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;", "GetGetConnectionStateHandler")]
        public virtual unsafe ConnectionState GetConnectionState()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getConnectionState.()Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;", this, null);
            return Java.Lang.Object.GetObject<ConnectionState>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("permanentlyDisconnect", "()V", "")]
        public unsafe void PermanentlyDisconnect()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("permanentlyDisconnect.()V", this, null);
        }

        /// <summary>
        /// Protected and virtual, so a managed subclass can replace how each incoming line is
        /// handled. Java calls to processReceivedLine reach that override through
        /// n_ProcessReceivedLine_Ljava_lang_String_IZ.
        /// </summary>
        [Register("processReceivedLine", "(Ljava/lang/String;IZ)V", "GetProcessReceivedLine_Ljava_lang_String_IZHandler")]
        protected virtual unsafe void ProcessReceivedLine(string line, int lineNumber, bool moreAvailable)
        {
            IntPtr native_line = JNIEnv.NewString(line);
            try
            {
                // The slot order must follow the Java signature (String, int, boolean). Swapping
                // slots passes wrong values at run time instead of failing to compile.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_line);
                args[1] = new JniArgumentValue(lineNumber);
                args[2] = new JniArgumentValue(moreAvailable);
                _members.InstanceMethods.InvokeVirtualVoidMethod("processReceivedLine.(Ljava/lang/String;IZ)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_line);
            }
        }

        /// <summary>
        /// Converts the managed collection into a Java collection local reference for the call. The
        /// finally block deletes that reference and keeps receivedLines reachable until Java has
        /// returned.
        /// </summary>
        [Register("processReceivedLines", "(Ljava/util/Collection;)V", "GetProcessReceivedLines_Ljava_util_Collection_Handler")]
        protected virtual unsafe void ProcessReceivedLines(ICollection<string> receivedLines)
        {
            IntPtr native_receivedLines = JavaCollection<string>.ToLocalJniHandle(receivedLines);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_receivedLines);
                _members.InstanceMethods.InvokeVirtualVoidMethod("processReceivedLines.(Ljava/util/Collection;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_receivedLines);
                GC.KeepAlive(receivedLines);
            }
        }

        [Register("removeResponder", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V", "")]
        public unsafe void RemoveResponder(IAsciiCommandResponder responder)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(responder == null ? IntPtr.Zero : ((Java.Lang.Object)responder).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeResponder.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(responder);
            }
        }

        [Register("removeSynchronousResponder", "()V", "")]
        public unsafe void RemoveSynchronousResponder()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("removeSynchronousResponder.()V", this, null);
        }

        /// <summary>
        /// Protected, non-virtual setter paired with the LastActivityTime property. A null date is
        /// passed as a null Java reference.
        /// </summary>
        [Register("setLastActivityTime", "(Ljava/util/Date;)V", "")]
        protected unsafe void SetLastActivityTime(Date value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLastActivityTime.(Ljava/util/Date;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Implements java.util.Observer, so this commander can be registered on a
        /// java.util.Observable. arg0 is the observable that notified and arg1 the argument it
        /// passed, and either may be null. Because it is virtual, Java notifications reach a
        /// managed override through n_Update_Ljava_util_Observable_Ljava_lang_Object_.
        /// </summary>
        [Register("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
        public virtual unsafe void Update(Observable arg0, Java.Lang.Object arg1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(arg0 == null ? IntPtr.Zero : arg0.Handle);
                args[1] = new JniArgumentValue(arg1 == null ? IntPtr.Zero : arg1.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("update.(Ljava/util/Observable;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                // Both wrappers are kept alive because both of their raw handles were handed to
                // the call.
                GC.KeepAlive(arg0);
                GC.KeepAlive(arg1);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The runtime calls this handler, named in the getter's Register attribute, when it wires
        /// a Java call to managed code. JNINativeWrapper wraps the callback so a managed exception
        /// is caught there instead of unwinding across the JNI boundary. The delegate is built on
        /// the first call and then reused.
        /// </summary>
        private static Delegate GetGetConnectedDeviceNameHandler()
        {
            if (cb_getConnectedDeviceName == null)
                cb_getConnectedDeviceName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConnectedDeviceName));
            return cb_getConnectedDeviceName;
        }

        /// <summary>
        /// Java entry point. It looks up the managed peer for the Java this with DoNotTransfer,
        /// because the Java caller still owns that reference. It reads the possibly overridden
        /// property and returns a new Java string local reference as the JNI result.
        /// </summary>
        private static IntPtr n_GetConnectedDeviceName(IntPtr jnienv, IntPtr native__this)
        {
            var commander = Java.Lang.Object.GetObject<AsciiCommander>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(commander.ConnectedDeviceName);
        }

        private static Delegate GetExecuteCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_Handler()
        {
            if (cb_executeCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_ == null)
                cb_executeCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ExecuteCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_));
            return cb_executeCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_;
        }

        /// <summary>
        /// Both incoming references belong to the Java caller, hence DoNotTransfer. The command is
        /// wrapped as IAsciiCommand before it is handed to the managed method.
        /// </summary>
        private static void n_ExecuteCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_(IntPtr jnienv, IntPtr native__this, IntPtr native_command)
        {
            var commander = Java.Lang.Object.GetObject<AsciiCommander>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var command = Java.Lang.Object.GetObject<IAsciiCommand>(native_command, JniHandleOwnership.DoNotTransfer);
            commander.ExecuteCommand(command);
        }

        private static Delegate GetGetConnectionStateHandler()
        {
            if (cb_getConnectionState == null)
                cb_getConnectionState = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConnectionState));
            return cb_getConnectionState;
        }

        /// <summary>
        /// ToLocalJniHandle yields a new local reference to the returned enum value, or zero for
        /// null, which Java receives as the method result.
        /// </summary>
        private static IntPtr n_GetConnectionState(IntPtr jnienv, IntPtr native__this)
        {
            var commander = Java.Lang.Object.GetObject<AsciiCommander>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(commander.GetConnectionState());
        }

        private static Delegate GetProcessReceivedLine_Ljava_lang_String_IZHandler()
        {
            if (cb_processReceivedLine_Ljava_lang_String_IZ == null)
                cb_processReceivedLine_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIZ_V(n_ProcessReceivedLine_Ljava_lang_String_IZ));
            return cb_processReceivedLine_Ljava_lang_String_IZ;
        }

        /// <summary>
        /// Copies the Java string without releasing its reference, and passes the int and bool
        /// through unchanged to the managed method.
        /// </summary>
        private static void n_ProcessReceivedLine_Ljava_lang_String_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_line, int lineNumber, bool moreAvailable)
        {
            var commander = Java.Lang.Object.GetObject<AsciiCommander>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string line = JNIEnv.GetString(native_line, JniHandleOwnership.DoNotTransfer);
            commander.ProcessReceivedLine(line, lineNumber, moreAvailable);
        }

        private static Delegate GetProcessReceivedLines_Ljava_util_Collection_Handler()
        {
            if (cb_processReceivedLines_Ljava_util_Collection_ == null)
                cb_processReceivedLines_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ProcessReceivedLines_Ljava_util_Collection_));
            return cb_processReceivedLines_Ljava_util_Collection_;
        }

        /// <summary>
        /// Wraps the incoming Java collection as a managed ICollection&lt;string&gt; without taking
        /// over its reference, then hands it to the possibly overridden method.
        /// </summary>
        private static void n_ProcessReceivedLines_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_receivedLines)
        {
            var commander = Java.Lang.Object.GetObject<AsciiCommander>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ICollection<string> receivedLines = JavaCollection<string>.FromJniHandle(native_receivedLines, JniHandleOwnership.DoNotTransfer);
            commander.ProcessReceivedLines(receivedLines);
        }

        private static Delegate GetSend_Ljava_lang_String_Handler()
        {
            if (cb_send_Ljava_lang_String_ == null)
                cb_send_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Send_Ljava_lang_String_));
            return cb_send_Ljava_lang_String_;
        }

        private static void n_Send_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_line)
        {
            var commander = Java.Lang.Object.GetObject<AsciiCommander>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string line = JNIEnv.GetString(native_line, JniHandleOwnership.DoNotTransfer);
            commander.Send(line);
        }

        private static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler()
        {
            if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ == null)
                cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Update_Ljava_util_Observable_Ljava_lang_Object_));
            return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
        }

        /// <summary>
        /// Each argument is looked up on its own, and a null Java reference yields a null wrapper,
        /// matching what Update accepts.
        /// </summary>
        private static void n_Update_Ljava_util_Observable_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_arg0, IntPtr native_arg1)
        {
            var commander = Java.Lang.Object.GetObject<AsciiCommander>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var observable = Java.Lang.Object.GetObject<Observable>(native_arg0, JniHandleOwnership.DoNotTransfer);
            var argument = Java.Lang.Object.GetObject<Java.Lang.Object>(native_arg1, JniHandleOwnership.DoNotTransfer);
            commander.Update(observable, argument);
        }
        #endregion

        #region Nested Types

        /// <summary>
        /// Managed view of the Java enum nested in AsciiCommander. It has no values of its own: its
        /// four properties wrap the Java constants, and Values and ValueOf defer to the Java enum
        /// methods.
        /// </summary>
        [Register("com/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState", DoNotGenerateAcw = true)]
        public sealed class ConnectionState : Java.Lang.Enum
        {
            /// <summary>
            /// A lookup table for the enum class, separate from the outer class's _members, so
            /// field and method names resolve against the enum.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState", typeof(ConnectionState));

            /// <summary>
            /// Each property reads its Java static field through GetState on every access. Nothing
            /// is cached on the managed side.
            /// </summary>
            [Register("CONNECTED")]
            public static ConnectionState Connected
            {
                get { return GetState("CONNECTED.Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;"); }
            }

            [Register("CONNECTING")]
            public static ConnectionState Connecting
            {
                get { return GetState("CONNECTING.Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;"); }
            }

            [Register("DISCONNECTED")]
            public static ConnectionState Disconnected
            {
                get { return GetState("DISCONNECTED.Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;"); }
            }

            [Register("UNDEFINED")]
            public static ConnectionState Undefined
            {
                get { return GetState("UNDEFINED.Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;"); }
            }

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
            /// Internal, so instances only come from wrapping Java enum references and never from
            /// new in outside code.
            /// </summary>
            internal ConnectionState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Looks up a constant by its Java name, for example "CONNECTED". Java's Enum.valueOf
            /// throws for a name that matches no constant, and that exception surfaces in managed
            /// code. The temporary Java string is deleted in the finally block either way.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;", "")]
            public static unsafe ConnectionState ValueOf(string name)
            {
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_name);
                    var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;", args);
                    return Java.Lang.Object.GetObject<ConnectionState>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            /// <summary>
            /// Copies the Java array into a new managed ConnectionState array in the order Java's
            /// values() gives, which is declaration order. TransferLocalRef lets GetArray release
            /// the Java array reference afterwards.
            /// </summary>
            [Register("values", "()[Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;", "")]
            public static unsafe ConnectionState[] Values()
            {
                var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/uk/cynenia/rfid/asciiprotocol/AsciiCommander$ConnectionState;", null);
                return (ConnectionState[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(ConnectionState));
            }

            /// <summary>
            /// field is the "name.signature" form of a static field. The returned local reference
            /// is handed to the wrapper, which releases it.
            /// </summary>
            private static ConnectionState GetState(string field)
            {
                var value = _members.StaticFields.GetObjectValue(field);
                return Java.Lang.Object.GetObject<ConnectionState>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #endregion
    }
}
