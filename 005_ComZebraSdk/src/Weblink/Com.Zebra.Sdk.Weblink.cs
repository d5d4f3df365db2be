/*
 * Wraps two Java enum classes so .NET code can read their constants and call their static lookup
 * methods. Every member goes through one JniPeerMembers instance per type, which resolves Java
 * fields and methods from name-and-signature id strings, so no Java state is held in managed
 * fields. Each constant getter and static method makes a fresh JNI call and turns the returned
 * local reference into a managed wrapper that takes ownership of it. String arguments become
 * temporary Java strings that are always released in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zebra.Sdk.Weblink {
    /// <summary>
    /// Managed peer of the Java enum class named in the attribute; DoNotGenerateAcw marks the Java
    /// class as already existing, and with the class sealed and its constructor internal, instances
    /// only come from Java.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/weblink/ConfigurationStatus", DoNotGenerateAcw = true)]
    public sealed class ConfigurationStatus : global::Java.Lang.Enum {

        [Register("CONFIGURATION_FAILED")]
        public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus ConfigurationFailed
        {
            get
            {
                // The id is the Java field name, a dot, then the field's JNI type signature; if it
                // does not match the Java class, the lookup fails at run time.
                const string __id = "CONFIGURATION_FAILED.Lcom/zebra/sdk/weblink/ConfigurationStatus;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef hands the local reference from GetObjectValue to the wrapper
                // lookup, which releases it, so repeated reads do not pile up JNI references.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as ConfigurationFailed: one JNI static field read per access, with nothing
        /// cached on the managed side.
        /// </summary>
        [Register("IN_PROCESS")]
        public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus InProcess
        {
            get
            {
                const string __id = "IN_PROCESS.Lcom/zebra/sdk/weblink/ConfigurationStatus;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("NOT_STARTED")]
        public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus NotStarted
        {
            get
            {
                const string __id = "NOT_STARTED.Lcom/zebra/sdk/weblink/ConfigurationStatus;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("SUCCESSFULLY_COMPLETED")]
        public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus SuccessfullyCompleted
        {
            get
            {
                const string __id = "SUCCESSFULLY_COMPLETED.Lcom/zebra/sdk/weblink/ConfigurationStatus;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Member table shared by every member of this type; it binds the Java class name to the
        /// managed type and resolves ids from the __id strings, and static initialization creates
        /// it before any getter can use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/weblink/ConfigurationStatus", typeof(ConfigurationStatus));

        /// <summary>
        /// Raw JNI class handle, exposed internally and resolved through _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hidden from the editor and debugger; gives the Java.Lang.Object base this type's member
        /// table so base operations resolve against the right Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding represents.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java constant; being internal, it cannot be used
        /// to create new values from outside code.
        /// </summary>
        internal ConfigurationStatus(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/ConfigurationStatus;", "")]
        public static unsafe global::Com.Zebra.Sdk.Weblink.ConfigurationStatus ValueOf(string p0)
        {
            // Java's valueOf needs the exact constant name: ValueOf("IN_PROCESS") gives the same
            // Java constant as InProcess, while "InProcess" or any unknown name makes Java throw,
            // which comes back as a managed Java exception.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/weblink/ConfigurationStatus;";
            // Creates a Java string local reference; the finally block frees it whether or not the
            // call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One-slot argument array on the stack, matching the single String parameter in
                // the JNI signature.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/zebra/sdk/weblink/ConfigurationStatus;", "")]
        public static unsafe global::Com.Zebra.Sdk.Weblink.ConfigurationStatus[] Values()
        {
            // values() takes no arguments, hence the null argument pointer; GetArray builds a new
            // managed array of wrappers and frees the Java array reference.
            const string __id = "values.()[Lcom/zebra/sdk/weblink/ConfigurationStatus;";
            return (global::Com.Zebra.Sdk.Weblink.ConfigurationStatus[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Zebra.Sdk.Weblink.ConfigurationStatus));
        }
    }
}

namespace Com.Zebra.Sdk.Weblink {
    /// <summary>
    /// Same binding pattern as ConfigurationStatus, for the address-selection constants, plus
    /// LookupInt for choosing a constant by number.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/weblink/WeblinkAddressStrategy", DoNotGenerateAcw = true)]
    public sealed class WeblinkAddressStrategy : global::Java.Lang.Enum {

        [Register("AUTO_SELECT")]
        public static global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy AutoSelect
        {
            get
            {
                const string __id = "AUTO_SELECT.Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("FORCE_CONNECTION_1")]
        public static global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy ForceConnection1
        {
            get
            {
                const string __id = "FORCE_CONNECTION_1.Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("FORCE_CONNECTION_2")]
        public static global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy ForceConnection2
        {
            get
            {
                const string __id = "FORCE_CONNECTION_2.Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Separate member table, so ids here are resolved against WeblinkAddressStrategy and not
        /// ConfigurationStatus.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/weblink/WeblinkAddressStrategy", typeof(WeblinkAddressStrategy));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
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
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal WeblinkAddressStrategy(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register("lookupInt", "(I)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;", "")]
        public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy LookupInt(int p0)
        {
            // Maps an integer to a constant through Java's lookupInt. The int is passed by value,
            // so unlike ValueOf there is no local reference to free and no try/finally. Java's
            // result is wrapped as returned, and a null result comes back as null.
            const string __id = "lookupInt.(I)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy>(__result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;", "")]
        public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy ValueOf(string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;";
            // As in ConfigurationStatus.ValueOf, a temporary Java string that is released in
            // finally even if valueOf throws for an unknown name.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy>(__result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;", "")]
        public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy[] Values()
        {
            // Returns every constant of the Java enum in a new managed array on each call.
            const string __id = "values.()[Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;";
            return (global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy));
        }
    }
}
