/*
 * Managed peer for the Java exception used when a discovery packet cannot be decoded. Constructing
 * one from managed code creates the matching Java exception with the given message. The protected
 * handle constructor lets the runtime wrap an instance that was thrown on the Java side. The same
 * _members table locates the constructor and also serves the inherited exception helpers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecodeException", DoNotGenerateAcw = true)]
    public class DiscoveryPacketDecodeException : global::Java.Lang.Exception
    {
        internal static new System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Called by the runtime when an exception thrown in Java surfaces in managed code and
        /// needs a managed wrapper.
        /// </summary>
        protected DiscoveryPacketDecodeException(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecodeException", typeof(global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecodeException));
        
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DiscoveryPacketDecodeException(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this object is already bound to a Java instance, so a second
            // Java exception must not be created.
            if (Handle != IntPtr.Zero)
                return;

            var native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue (native_p0);
                // StartCreateInstance uses the runtime type, so a managed subclass gets its own
                // Java class. It may only allocate the object, and FinishCreateInstance then runs
                // the Java constructor. SetHandle must come between the two so that anything
                // called during construction finds this peer.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", (((object) this).GetType ()), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // The message's local reference is deleted even when construction fails.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

    }
}
