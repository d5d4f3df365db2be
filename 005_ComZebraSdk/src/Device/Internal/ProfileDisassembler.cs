/*
 * Lets .NET code run the Java ProfileDisassembler. Disassemble wraps a .NET stream as a Java
 * InputStream and passes it, together with a component handler, to the Java disassemble method.
 * The handler's own Java handle is passed directly, so it has to be a Java-backed object. A static
 * callback and a cached delegate let a managed subclass override Disassemble when Java calls it,
 * and construction follows the same pattern as ProfileAssembler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Device.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileDisassembler']"
    [global::Android.Runtime.Register ("com/zebra/sdk/device/internal/ProfileDisassembler", DoNotGenerateAcw=true)]
    public class ProfileDisassembler : global::Java.Lang.Object {
        /// <summary>
        /// Hides the base class_ref so this type reports the ProfileDisassembler Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's _members so runtime lookups for this object use the
        /// ProfileDisassembler Java class.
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

        protected ProfileDisassembler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Binds this wrapper to the Java ProfileDisassembler class by JNI name, and all lookups
        /// below use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/device/internal/ProfileDisassembler", typeof (ProfileDisassembler));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileDisassembler']/constructor[@name='ProfileDisassembler' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ProfileDisassembler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is non-zero when the Java object already exists and the runtime is building
            // its managed peer; in that case no new Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        static Delegate cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;
#pragma warning disable 0169
        static Delegate GetDisassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_Handler ()
        {
            if (cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ == null)
                cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_);
            return cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;
        }

        /// <summary>
        /// Entry point for Java calls on a managed subclass. It wraps the Java stream as a Stream
        /// and the handler as an IProfileComponentHandler, without taking over either reference,
        /// and then calls the virtual Disassemble.
        /// </summary>
        static void n_Disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zebra.Sdk.Device.Internal.ProfileDisassembler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.ProfileDisassembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Disassemble (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='ProfileDisassembler']/method[@name='disassemble' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.zebra.sdk.device.internal.ProfileComponentHandler']]"
        [Register ("disassemble", "(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V", "GetDisassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_Handler")]
        public virtual unsafe void Disassemble (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler p1)
        {
            // Only the stream needs a new local reference, because the handler already has a Java
            // handle of its own.
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                // The handler is cast to Java.Lang.Object to reach its handle, so an
                // implementation that does not derive from it throws InvalidCastException here. A
                // null handler becomes a null Java reference.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("disassemble.(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V", this, __args);
            } finally {
                // Deletes only the stream's reference, since the handler's handle belongs to the
                // handler and must stay valid.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p0);
                // Keeps the handler from being collected while Java holds only its raw handle
                // during the call.
                GC.KeepAlive (p1);
            }
        }

    }
}
