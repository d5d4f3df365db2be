/*
 * Lets .NET code drive a Java ProfileAssembler object. The public constructor creates the Java
 * instance, and each Add method, Begin and End turns its .NET arguments (streams, a string, or a
 * dictionary of named streams) into JNI references, calls the Java method of the same name through
 * the shared _members table, and then frees those references. Each method also has a static n_
 * callback and a cached delegate, so Java calls can reach overrides in managed subclasses. The
 * wrapper keeps no state besides the Java handle and enforces no call order, so any order the Java
 * methods expect is up to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Device.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']"
    [global::Android.Runtime.Register ("com/zebra/sdk/device/internal/ProfileAssembler", DoNotGenerateAcw=true)]
    public class ProfileAssembler : global::Java.Lang.Object {
        /// <summary>
        /// Hides the base class_ref so that JNI code asking this type for its class gets the
        /// ProfileAssembler Java class handle held by _members, not the base class handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the same _members table used by every call in this class, so runtime lookups for
        /// this object resolve against the ProfileAssembler Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class this wrapper stands
        /// for. Calls made on an instance of a managed subclass are compared against it to choose
        /// between virtual and non-virtual dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed type that matches ThresholdClass; an instance whose GetType()
        /// differs from it is a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over the given reference or makes its own.
        /// </summary>
        protected ProfileAssembler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Binds this class to its Java class by JNI name. Every method lookup below goes through
        /// it, so the name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/device/internal/ProfileAssembler", typeof (ProfileAssembler));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/constructor[@name='ProfileAssembler' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ProfileAssembler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object first and the runtime is
            // building its managed peer. In that case no second Java instance is made, because
            // that would leave two Java objects behind one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing this.GetType() lets StartCreateInstance allocate the Java class
                // registered for a managed subclass instead of the base class, so Java calls reach
                // the subclass's overrides.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // TransferLocalRef makes the wrapper own the new local reference and turn it into
                // its lasting handle, so the reference must not be deleted here.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // This completes the construction started above. SetHandle runs first so the
                // wrapper is already tied to the Java object when construction finishes.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the addAlerts callback; it stays null until the runtime first asks
        /// for the handler.
        /// </summary>
        static Delegate cb_addAlerts_Ljava_io_InputStream_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on AddAlerts names this method, and the runtime asks for it when
        /// a managed subclass overrides AddAlerts. The marshal type PPL_V stands for the env
        /// pointer, this, one reference argument and a void return. The delegate is built on first
        /// use and reused afterwards.
        /// </summary>
        static Delegate GetAddAlerts_Ljava_io_InputStream_Handler ()
        {
            if (cb_addAlerts_Ljava_io_InputStream_ == null)
                cb_addAlerts_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAlerts_Ljava_io_InputStream_);
            return cb_addAlerts_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Runs when Java calls addAlerts on an object backed by a managed subclass. It finds the
        /// existing managed peer without taking over the reference, wraps the Java stream as a .NET
        /// Stream, and calls the virtual AddAlerts so the override runs.
        /// </summary>
        static void n_AddAlerts_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddAlerts (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addAlerts' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register ("addAlerts", "(Ljava/io/InputStream;)V", "GetAddAlerts_Ljava_io_InputStream_Handler")]
        public virtual unsafe void AddAlerts (global::System.IO.Stream p0)
        {
            // Wraps the .NET stream as a Java InputStream and yields a local reference that this
            // method owns and frees in finally.
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
            try {
                // The argument array lives on the stack only for this call, and its size must
                // match the parameter count in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The key joins the Java name and the JNI signature, and a mismatch only shows up
                // at run time. For a managed subclass instance the Java method is called
                // non-virtually, so an override that calls base.AddAlerts reaches the Java code
                // instead of looping back through n_AddAlerts_Ljava_io_InputStream_.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addAlerts.(Ljava/io/InputStream;)V", this, __args);
            } finally {
                // This runs even if the Java call throws, so repeated calls do not fill the JNI
                // local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p0 from being collected while Java may still be reading through the
                // adapter during the call.
                GC.KeepAlive (p0);
            }
        }

        static Delegate cb_addFiles_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy delegate pattern as addAlerts; addFiles also takes one reference
        /// argument, so it uses the same PPL_V marshal type.
        /// </summary>
        static Delegate GetAddFiles_Ljava_util_Map_Handler ()
        {
            if (cb_addFiles_Ljava_util_Map_ == null)
                cb_addFiles_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFiles_Ljava_util_Map_);
            return cb_addFiles_Ljava_util_Map_;
        }

        static void n_AddFiles_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming java.util.Map as an IDictionary of string keys and Stream values
            // without taking over the reference, so the override sees the entries Java passed.
            global::System.Collections.Generic.IDictionary<string, global::System.IO.Stream> p0 = global::Android.Runtime.JavaDictionary<string, global::System.IO.Stream>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddFiles (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addFiles' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("addFiles", "(Ljava/util/Map;)V", "GetAddFiles_Ljava_util_Map_Handler")]
        public virtual unsafe void AddFiles (global::System.Collections.Generic.IDictionary<string, global::System.IO.Stream> p0)
        {
            // Turns the name-to-stream dictionary into a java.util.Map local reference, which is
            // freed in finally just like the stream in AddAlerts.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::System.IO.Stream>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addFiles.(Ljava/util/Map;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the dictionary, and through it its streams, reachable until the Java call
                // has returned.
                GC.KeepAlive (p0);
            }
        }

        static Delegate cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
        static Delegate GetAddFirmware_Ljava_lang_String_Ljava_io_InputStream_Handler ()
        {
            if (cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ == null)
                cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddFirmware_Ljava_lang_String_Ljava_io_InputStream_);
            return cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Callback for two reference arguments (PPLL_V). It converts the Java string to a .NET
        /// string and the Java stream to a Stream, then calls the virtual AddFirmware.
        /// </summary>
        static void n_AddFirmware_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddFirmware (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addFirmware' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream']]"
        [Register ("addFirmware", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetAddFirmware_Ljava_lang_String_Ljava_io_InputStream_Handler")]
        public virtual unsafe void AddFirmware (string p0, global::System.IO.Stream p1)
        {
            // Creates a new Java string for p0 and a Java InputStream for p1; both are local
            // references that are deleted in finally.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                // The argument order must follow the signature: the string first, then the stream.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addFirmware.(Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                // Only p1 is kept alive, because p0 already exists on the Java side as the string
                // created above and the managed string is not used during the call.
                GC.KeepAlive (p1);
            }
        }

        static Delegate cb_addSettings_Ljava_io_InputStream_;
#pragma warning disable 0169
        static Delegate GetAddSettings_Ljava_io_InputStream_Handler ()
        {
            if (cb_addSettings_Ljava_io_InputStream_ == null)
                cb_addSettings_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSettings_Ljava_io_InputStream_);
            return cb_addSettings_Ljava_io_InputStream_;
        }

        static void n_AddSettings_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            // Same marshaling as the addAlerts callback; only the managed method being called
            // differs.
            __this.AddSettings (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addSettings' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register ("addSettings", "(Ljava/io/InputStream;)V", "GetAddSettings_Ljava_io_InputStream_Handler")]
        public virtual unsafe void AddSettings (global::System.IO.Stream p0)
        {
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Same pattern as AddAlerts, except that the wrapped stream goes to the Java
                // addSettings method.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addSettings.(Ljava/io/InputStream;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p0);
            }
        }

        static Delegate cb_addSupplement_Ljava_io_InputStream_;
#pragma warning disable 0169
        static Delegate GetAddSupplement_Ljava_io_InputStream_Handler ()
        {
            if (cb_addSupplement_Ljava_io_InputStream_ == null)
                cb_addSupplement_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSupplement_Ljava_io_InputStream_);
            return cb_addSupplement_Ljava_io_InputStream_;
        }

        static void n_AddSupplement_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual AddSupplement so a managed override receives the stream Java
            // passed.
            __this.AddSupplement (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='addSupplement' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register ("addSupplement", "(Ljava/io/InputStream;)V", "GetAddSupplement_Ljava_io_InputStream_Handler")]
        public virtual unsafe void AddSupplement (global::System.IO.Stream p0)
        {
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Same pattern as AddAlerts, calling addSupplement with the wrapped stream.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addSupplement.(Ljava/io/InputStream;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p0);
            }
        }

        static Delegate cb_begin_Ljava_io_OutputStream_;
#pragma warning disable 0169
        static Delegate GetBegin_Ljava_io_OutputStream_Handler ()
        {
            if (cb_begin_Ljava_io_OutputStream_ == null)
                cb_begin_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Begin_Ljava_io_OutputStream_);
            return cb_begin_Ljava_io_OutputStream_;
        }

        static void n_Begin_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java OutputStream as a .NET Stream for the override, unlike the
            // input-stream wrappers used by the Add callbacks.
            global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Begin (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='begin' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [Register ("begin", "(Ljava/io/OutputStream;)V", "GetBegin_Ljava_io_OutputStream_Handler")]
        public virtual unsafe void Begin (global::System.IO.Stream p0)
        {
            // Wraps a .NET stream as a Java OutputStream, so anything the Java code writes through
            // this adapter is sent to p0.
            IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("begin.(Ljava/io/OutputStream;)V", this, __args);
            } finally {
                // Frees the adapter's local reference and keeps p0 reachable until the Java begin
                // call has returned, even if that call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p0);
            }
        }
        static Delegate cb_end;
#pragma warning disable 0169
        static Delegate GetEndHandler ()
        {
            if (cb_end == null)
                cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_End);
            return cb_end;
        }

        /// <summary>
        /// Callback with nothing beyond the env and this pointers (PP_V); it only looks up the
        /// managed peer and calls End.
        /// </summary>
        static void n_End (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.End ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileAssembler']/method[@name='end' and count(parameter)=0]"
        [Register ("end", "()V", "GetEndHandler")]
        public virtual unsafe void End ()
        {
            // There are no arguments, so a null argument pointer is passed and nothing needs
            // freeing afterwards.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("end.()V", this, null);
        }

    }
}
