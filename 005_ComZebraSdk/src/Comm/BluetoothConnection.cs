/*
 * Gives .NET code access to a Java Bluetooth connection object. The public constructors take a
 * string, and optionally two integers, and pass them to the matching Java constructor, while the
 * protected ones take a connection-info object or a connector object for subclasses. FriendlyName,
 * MACAddress and SimpleConnectionName call the Java getters and convert the returned Java strings
 * into .NET strings. MacAddress reads and writes the Java macAddress field directly. Each getter
 * also has a static callback, so Java calls can reach managed overrides.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']"
    [global::Android.Runtime.Register ("com/zebra/sdk/comm/BluetoothConnection", DoNotGenerateAcw=true)]
    public class BluetoothConnection : global::Com.Zebra.Sdk.Comm.ConnectionA {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/field[@name='macAddress']"
        [Register ("macAddress")]
        protected string MacAddress {
            // Reads the Java field itself rather than calling a method; the returned local
            // reference is converted to a .NET string and released through TransferLocalRef.
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("macAddress.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Makes a Java string for the value. Once the field holds it, the Java object
                // keeps its own reference, so the local reference can be freed afterwards.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("macAddress.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Hides the base class_ref so this type reports the BluetoothConnection Java class rather
        /// than the ConnectionA class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's _members so runtime lookups for this object use the
        /// BluetoothConnection Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, for example when a Java method returns a
        /// BluetoothConnection.
        /// </summary>
        protected BluetoothConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Keyed by the Java class name; field, method and constructor lookups below all resolve
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/BluetoothConnection", typeof (BluetoothConnection));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/constructor[@name='BluetoothConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.internal.ConnectionInfo']]"
        [Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", "")]
        protected unsafe BluetoothConnection (global::Com.Zebra.Sdk.Comm.Internal.ConnectionInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when the runtime is already building this peer for an
            // existing one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // p0 must derive from Java.Lang.Object to supply its handle; a null p0 is passed
                // as a null Java reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", this.GetType (), __args);
                // The wrapper takes over the new local reference as its handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", this, __args);
            } finally {
                // p0 is passed by its own handle and gets no local reference, so it is only kept
                // alive, not released.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/constructor[@name='BluetoothConnection' and count(parameter)=4 and parameter[1][@type='com.zebra.sdk.comm.internal.ZebraConnector'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ZebraConnector;Ljava/lang/String;II)V", "")]
        protected unsafe BluetoothConnection (global::Com.Zebra.Sdk.Comm.Internal.IZebraConnector p0, string p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Only the string needs a new local reference, because p0 uses its own handle and the
            // two integers are passed by value.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                // The argument order must match the signature: object, string, int, int.
                __args [3] = new JniArgumentValue (p3);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/internal/ZebraConnector;Ljava/lang/String;II)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/internal/ZebraConnector;Ljava/lang/String;II)V", this, __args);
            } finally {
                // Frees the string reference; p0 is only kept alive, because its handle belongs to
                // p0.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/constructor[@name='BluetoothConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe BluetoothConnection (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts p0 to a Java string for the one-string Java constructor. The reference is
            // deleted in finally whether or not construction succeeds.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                // No KeepAlive is needed for p0, because after NewString the Java side holds its
                // own string.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/constructor[@name='BluetoothConnection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Ljava/lang/String;II)V", "")]
        public unsafe BluetoothConnection (string p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                // p1 and p2 are passed by value as Java ints and reach the Java constructor
                // unchanged.
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __args);
            } finally {
                // Only the string reference is freed, since the two integers are passed by value.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_getFriendlyName;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the FriendlyName getter names this method, and the runtime
        /// asks for it when a managed subclass overrides FriendlyName. PP_L stands for the env and
        /// this pointers in and one reference returned.
        /// </summary>
        static Delegate GetGetFriendlyNameHandler ()
        {
            if (cb_getFriendlyName == null)
                cb_getFriendlyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFriendlyName);
            return cb_getFriendlyName;
        }

        /// <summary>
        /// Runs when Java calls getFriendlyName on an object backed by a managed subclass, and it
        /// reads the virtual property so the override supplies the value.
        /// </summary>
        static IntPtr n_GetFriendlyName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zebra.Sdk.Comm.BluetoothConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.BluetoothConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's string goes back to Java as a new local reference, which the JNI
            // caller owns once the native method returns.
            return JNIEnv.NewString (__this.FriendlyName);
        }
#pragma warning restore 0169

        public virtual unsafe string FriendlyName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/method[@name='getFriendlyName' and count(parameter)=0]"
            [Register ("getFriendlyName", "()Ljava/lang/String;", "GetGetFriendlyNameHandler")]
            get {
                // Calls getFriendlyName virtually, or non-virtually for a managed subclass
                // instance so an override that calls base does not loop. TransferLocalRef frees
                // the returned reference once the string has been read.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFriendlyName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getMACAddress;
#pragma warning disable 0169
        static Delegate GetGetMACAddressHandler ()
        {
            if (cb_getMACAddress == null)
                cb_getMACAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMACAddress);
            return cb_getMACAddress;
        }

        static IntPtr n_GetMACAddress (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zebra.Sdk.Comm.BluetoothConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.BluetoothConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same return path as n_GetFriendlyName, using the MACAddress property.
            return JNIEnv.NewString (__this.MACAddress);
        }
#pragma warning restore 0169

        public virtual unsafe string MACAddress {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/method[@name='getMACAddress' and count(parameter)=0]"
            [Register ("getMACAddress", "()Ljava/lang/String;", "GetGetMACAddressHandler")]
            get {
                // Goes through the Java getMACAddress method, not the macAddress field that
                // MacAddress reads directly.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMACAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getSimpleConnectionName;
#pragma warning disable 0169
        static Delegate GetGetSimpleConnectionNameHandler ()
        {
            if (cb_getSimpleConnectionName == null)
                cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleConnectionName);
            return cb_getSimpleConnectionName;
        }

        static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zebra.Sdk.Comm.BluetoothConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.BluetoothConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same as the other callbacks: the override's value goes back to Java as a new string.
            return JNIEnv.NewString (__this.SimpleConnectionName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the ConnectionA property, so callers holding the base type still reach this
        /// class's Java getSimpleConnectionName.
        /// </summary>
        public override unsafe string SimpleConnectionName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='BluetoothConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
            [Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
            get {
                // TransferLocalRef hands the returned reference to GetString, which frees it after
                // building the .NET string.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSimpleConnectionName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
