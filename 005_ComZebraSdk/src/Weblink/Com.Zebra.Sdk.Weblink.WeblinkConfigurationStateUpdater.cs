/*
 * Lets .NET code receive configuration callbacks from the Java toolkit by subclassing an abstract
 * Java class. Java calls reach managed code through static n_ methods: the runtime gets a cached
 * delegate from a connector method, and the delegate maps the Java this to its managed peer,
 * converts the argument and calls the virtual method, which dispatches to the subclass override.
 * The public constructor creates the matching Java object. An internal Invoker subclass wraps
 * Java-created instances whose managed type is known only as this abstract class, and forwards
 * UpdateState back to Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

namespace Com.Zebra.Sdk.Weblink
{
    [Register("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", DoNotGenerateAcw = true)]
    public abstract class WeblinkConfigurationStateUpdater : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", typeof(WeblinkConfigurationStateUpdater));

        internal static IntPtr class_ref
        {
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

        /// <summary>
        /// Used when the managed peer wraps a Java object that already exists; no new Java instance
        /// is created.
        /// </summary>
        protected WeblinkConfigurationStateUpdater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe WeblinkConfigurationStateUpdater() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero handle means the Java object already exists, for example when Java
            // constructed it and is activating this peer, so returning here avoids creating a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;
            // GetType() is the runtime type, so a subclass gets an instance of its own registered
            // Java class rather than the abstract base class.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The handle must be set before FinishCreateInstance so the Java constructor runs on
            // an object already tied to this peer; TransferLocalRef lets SetHandle take over the
            // local reference.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Filled on the first connector call, so the marshalling wrapper is built only once.
        /// </summary>
        static Delegate cb_progressUpdate_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']/method[@name='progressUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("progressUpdate", "(Ljava/lang/String;)V", "GetProgressUpdate_Ljava_lang_String_Handler")]
        public virtual unsafe void ProgressUpdate(string p0)
        {
            // The base behavior calls the Java method. On a subclass instance the call is made
            // non-virtually, so base.ProgressUpdate from an override runs Java's own code instead
            // of calling back into the override.
            const string __id = "progressUpdate.(Ljava/lang/String;)V";
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute; the runtime calls it when binding Java's
        /// native method and gets back the wrapped n_ method.
        /// </summary>
        static Delegate GetProgressUpdate_Ljava_lang_String_Handler()
        {
            if (cb_progressUpdate_Ljava_lang_String_ == null)
                cb_progressUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ProgressUpdate_Ljava_lang_String_);
            return cb_progressUpdate_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java. DoNotTransfer is used because both references belong to the JNI
        /// call and are freed when it returns, and a null Java string arrives as a null managed
        /// string.
        /// </summary>
        static void n_ProgressUpdate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProgressUpdate(p0);
        }

        /// <summary>
        /// Cache for the UpdateState delegate, filled the same way as the one above.
        /// </summary>
        static Delegate cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']/method[@name='updateState' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.weblink.WeblinkConfigurationState']]"
        [Register("updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V", "GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler")]
        public abstract void UpdateState(global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState p0);

        static Delegate GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler()
        {
            if (cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ == null)
                cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_UpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_);
            return cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;
        }

        /// <summary>
        /// Same mapping as the progress callback, except the argument is wrapped as a managed peer
        /// object before it is handed to the subclass's UpdateState.
        /// </summary>
        static void n_UpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateState(p0);
        }
    }

    /// <summary>
    /// Concrete subclass the runtime creates to wrap a Java object typed as this abstract class,
    /// since the abstract type cannot be created itself; it keeps the same Java class registration.
    /// </summary>
    [global::Android.Runtime.Register ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", DoNotGenerateAcw=true)]
    internal class WeblinkConfigurationStateUpdaterInvoker : global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater {

        public WeblinkConfigurationStateUpdaterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Its own member table, so ThresholdType reports the invoker type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", typeof (WeblinkConfigurationStateUpdaterInvoker));

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register ("updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V", "GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler")]
        public override unsafe void UpdateState (global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState p0)
        {
            // Calls Java's updateState with normal virtual dispatch, so the Java object's own
            // implementation handles the call.
            const string __id = "updateState.(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps p0's wrapper alive until the Java call returns, because only its raw
                // handle was passed, and collecting the wrapper could release that handle during
                // the call.
                GC.KeepAlive (p0);
            }
        }
    }
}
