/*
 * Wraps a Java error class so managed code can build error records, read or change their code and
 * message, look up descriptions by code and call the Java-side error senders. Every member takes
 * the same path. Managed arguments become JNI values: strings turn into temporary Java local
 * references, and peers pass their Handle. The call is then dispatched by Java method name and JNI
 * descriptor through the static _members table, and any result is wrapped back into a managed
 * type. Instance members act on the Java object bound to Handle, while the static members need no
 * instance. Temporary references are freed in finally blocks, and passed peers are kept alive
 * until each call returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using CH.Alrinor.Sdk.Listeners;
using Java.Interop;
using Java.Lang;

namespace CH.Alrinor.Sdk.ErrorHandling
{
    [Register ("ch/alrinor/sdk/ErrorHandling/ErrorObject", DoNotGenerateAcw=true)]
    public sealed class ErrorObject : global::Java.Lang.Object {
        /// <summary>
        /// Binds the managed type to the Java class by its JNI name, and every member below
        /// resolves its method IDs through this one table. The name must match the Java class
        /// exactly, or the class lookup fails and no member can be called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/ErrorHandling/ErrorObject", typeof (ErrorObject));

        /// <summary>
        /// Raw JNI class handle of the bound Java class, read from the same table, for code that
        /// needs the jclass itself rather than a wrapper.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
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
        /// Wraps a Java object that already exists, such as one returned from a Java call. No new
        /// Java object is created here; transfer says whether this wrapper takes over the reference
        /// it is given or only copies it.
        /// </summary>
        internal ErrorObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/constructor[@name='ErrorObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe ErrorObject (int errorCode, string errorMessage)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already bound, so construction stops here and
            // a second Java object is never created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The message is converted before the try, so the finally block only runs once there
            // is a local reference to delete; that reference is released whether or not
            // construction throws.
            IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
            try {
                    // Arguments sit in a stack buffer in descriptor order, (ILjava/lang/String;)V
                    // meaning an int and then a String. For example, new ErrorObject(7, "x") puts
                    // 7 in slot 0 and the handle of the Java string "x" in slot 1.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (errorCode);
                    __args [1] = new JniArgumentValue (native_errorMessage);
                    // The Java object is created for the runtime type, then SetHandle binds it and
                    // takes over the returned local reference, and only then does
                    // FinishCreateInstance complete construction. The peer must be bound before
                    // the last step so that the Java object and this wrapper are already linked
                    // while it runs.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorMessage);
            }
        }

        /// <summary>
        /// Read-only. Every read asks the Java object again; the managed side keeps no cached copy,
        /// so a change made on the Java side shows on the next read.
        /// </summary>
        public unsafe int ErrorCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='getErrorCode' and count(parameter)=0]"
            [Register ("getErrorCode", "()I", "")]
            get {
                const string __id = "getErrorCode.()I";
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
            }
        }

        public unsafe string ErrorMessage {
            // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='getErrorMessage' and count(parameter)=0]"
            [Register ("getErrorMessage", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getErrorMessage.()Ljava/lang/String;";
                    // The string comes back as a local reference; GetString with TransferLocalRef
                    // turns it into a managed string and releases that reference, so no
                    // DeleteLocalRef is needed here.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='setErrorMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setErrorMessage", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setErrorMessage.(Ljava/lang/String;)V";
                // The new value becomes a Java string that exists only for this call. Its local
                // reference is deleted in finally even if the Java setter throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // The descriptor (Ljava/lang/String;)V takes a single String and returns
                    // nothing, so one argument slot is enough.
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static: each read calls getErrors on the Java class and wraps the map it returns. Keys
        /// are boxed Java Integer values rather than int, so a lookup needs a Java.Lang.Integer
        /// key.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IDictionary<Java.Lang.Integer, string> Errors {
            // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='getErrors' and count(parameter)=0]"
            [Register ("getErrors", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getErrors.()Ljava/util/Map;";
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // FromJniHandle takes over the local reference returned by the call, so it is
                    // not deleted separately here.
                    return global::Android.Runtime.JavaDictionary<Java.Lang.Integer, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='getErrorDescription' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
        [Register ("getErrorDescription", "(Ljava/lang/Integer;)Ljava/lang/String;", "")]
        public static unsafe string GetErrorDescription (Java.Lang.Integer errorCode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // errorCode is a boxed Java Integer, so a plain int must be wrapped first, for
                // example new Java.Lang.Integer(3). A null errorCode is not rejected on the
                // managed side; it reaches Java as a null reference.
                __args [0] = new JniArgumentValue (errorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getErrorDescription.(Ljava/lang/Integer;)Ljava/lang/String;", __args);
                // The description arrives as a local reference and is converted to a managed
                // string; TransferLocalRef releases the reference in the same step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive holds the managed wrapper reachable until the Java call has returned.
                // Without it, a collection during the call could finalize the wrapper and release
                // the handle already copied into the argument buffer.
                GC.KeepAlive (errorCode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorAPDeviceIpNotReachable' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorAPDeviceIpNotReachable", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorAPDeviceIpNotReachable (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Each listener is cast to Java.Lang.Object to reach its JNI handle. A null
                // listener or sender is not checked on the managed side and is passed to Java as a
                // null reference.
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // Nothing comes back from the call; the descriptor (ErrorListener, Object)V takes
                // the listener first and the sender second.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorAPDeviceIpNotReachable.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                // Both arguments are kept alive because each one contributed only a raw handle to
                // the buffer, and nothing else in this method holds them.
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorBluetoothDeviceNotPaired' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorBluetoothDeviceNotPaired", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorBluetoothDeviceNotPaired (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // The name-and-descriptor string must match the Java method exactly. A mismatch is
                // not caught at compile time and only fails when the method is looked up at call
                // time.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorBluetoothDeviceNotPaired.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorBluetoothIsOff' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorBluetoothIsOff", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorBluetoothIsOff (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // This follows the same two-argument pattern as the other listener-and-sender
                // calls; the Java method named in this string is the only difference.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorBluetoothIsOff.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorDeviceNotConnected' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[3][@type='java.lang.Object']]"
        [Register ("sendErrorDeviceNotConnected", "(Ljava/lang/String;Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorDeviceNotConnected (string deviceId, CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            // Unlike the two-argument senders, this call leads with a string. deviceId is
            // converted before the try so that the finally block only ever deletes a reference
            // that was really created.
            IntPtr native_deviceId = JNIEnv.NewString (deviceId);
            try {
                // Slots follow the descriptor (String, ErrorListener, Object): deviceId goes in 0,
                // the listener in 1 and the sender in 2.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_deviceId);
                __args [1] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [2] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendErrorDeviceNotConnected.(Ljava/lang/String;Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                // Cleanup follows ownership. The string created in this method is deleted, while
                // the listener and sender belong to their own wrappers and are only kept alive.
                JNIEnv.DeleteLocalRef (native_deviceId);
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorEventChannelSocketNotConnecting' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[3][@type='java.lang.Object']]"
        [Register ("sendErrorEventChannelSocketNotConnecting", "(Ljava/lang/String;Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorEventChannelSocketNotConnecting (string errorMessage, CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            // errorMessage fills the leading String slot here, where SendErrorDeviceNotConnected
            // puts a device id. The argument order and cleanup are otherwise the same.
            IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_errorMessage);
                __args [1] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [2] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendErrorEventChannelSocketNotConnecting.(Ljava/lang/String;Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorMessage);
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorHotspotDeviceIpNotReachable' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorHotspotDeviceIpNotReachable", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorHotspotDeviceIpNotReachable (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // Another two-argument call; only the Java method named in this string is
                // different.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorHotspotDeviceIpNotReachable.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorIncorrectSSID' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorIncorrectSSID", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorIncorrectSSID (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // The listener and sender handles are placed in the same slots as in the other
                // two-argument senders.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorIncorrectSSID.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorReceivedErrorFromDevice' and count(parameter)=3 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String']]"
        [Register ("sendErrorReceivedErrorFromDevice", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;Ljava/lang/String;)V", "")]
        public static unsafe void SendErrorReceivedErrorFromDevice (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender, string errorMessage)
        {
            // The message is converted before the try, like the other string arguments, even
            // though it takes the last slot in this call.
            IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
            try {
                // The order differs from the socket senders. The descriptor (ErrorListener,
                // Object, String)V puts the listener in slot 0, the sender in 1 and the message in
                // 2, so the managed parameters follow that order too.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                __args [2] = new JniArgumentValue (native_errorMessage);
                _members.StaticMethods.InvokeVoidMethod ("sendErrorReceivedErrorFromDevice.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorMessage);
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorReconnectionOnConnectedDeviceIdNotEqual' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorReconnectionOnConnectedDeviceIdNotEqual", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorReconnectionOnConnectedDeviceIdNotEqual (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // This uses the same listener-then-sender descriptor as the other two-argument
                // senders; only the Java method name in the id changes.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorReconnectionOnConnectedDeviceIdNotEqual.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorResponseChannelSocketNotConnecting' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[3][@type='java.lang.Object']]"
        [Register ("sendErrorResponseChannelSocketNotConnecting", "(Ljava/lang/String;Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorResponseChannelSocketNotConnecting (string errorMessage, CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // The string leads, as in SendErrorEventChannelSocketNotConnecting; the two
                // methods differ only in the Java method they call.
                __args [0] = new JniArgumentValue (native_errorMessage);
                __args [1] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [2] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                _members.StaticMethods.InvokeVoidMethod ("sendErrorResponseChannelSocketNotConnecting.(Ljava/lang/String;Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_errorMessage);
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorResponseNotParseable' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorResponseNotParseable", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorResponseNotParseable (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // Another void call: no result is read, so nothing is wrapped back after the Java
                // side returns.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorResponseNotParseable.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorResponseTimeout' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorResponseTimeout", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorResponseTimeout (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // The same two handle slots are filled here; any failure raised on the Java side
                // would come out of this call before the finally block runs.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorResponseTimeout.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='sendErrorWifiIsOff' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Listeners.ErrorListener'] and parameter[2][@type='java.lang.Object']]"
        [Register ("sendErrorWifiIsOff", "(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", "")]
        public static unsafe void SendErrorWifiIsOff (CH.Alrinor.Sdk.Listeners.IErrorListener errorListener, Java.Lang.Object sender)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (errorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorListener).Handle);
                __args [1] = new JniArgumentValue (sender == null ? IntPtr.Zero : ((global::Java.Lang.Object) sender).Handle);
                // This is the last of the listener-and-sender calls and keeps the same slot order
                // and cleanup as the others.
                _members.StaticMethods.InvokeVoidMethod ("sendErrorWifiIsOff.(Lch/alrinor/sdk/Listeners/ErrorListener;Ljava/lang/Object;)V", __args);
            } finally {
                GC.KeepAlive (errorListener);
                GC.KeepAlive (sender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ErrorObject']/method[@name='setErrors' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("setErrors", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SetErrors (string key, string value)
        {
            // Both strings are converted before the try, and their two local references are
            // deleted together in finally after the call.
            IntPtr native_key = JNIEnv.NewString (key);
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                // Slot 0 holds the key and slot 1 the value, matching the descriptor (String,
                // String)V.
                __args [1] = new JniArgumentValue (native_value);
                _members.StaticMethods.InvokeVoidMethod ("setErrors.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }
}
