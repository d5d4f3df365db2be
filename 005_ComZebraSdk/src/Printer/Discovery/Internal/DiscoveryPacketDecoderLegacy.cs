/*
 * Wraps a Java decoder that is constructed from one discovery reply packet and exposes the network
 * printer description it produces. Its lifecycle is the same as the advanced decoder's:
 * construction copies the packet in and back, and the DiscoveredPrinterNetwork property calls the
 * Java getter. A cached callback delegate lets Java invocations of the getter reach a managed
 * override. Callers construct the decoder with the packet first and read the property afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderLegacy", DoNotGenerateAcw = true)]
    public class DiscoveryPacketDecoderLegacy : global::Java.Lang.Object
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
        /// Lets the runtime wrap an existing Java decoder without running the byte[] constructor.
        /// </summary>
        protected DiscoveryPacketDecoderLegacy(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderLegacy", typeof(global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderLegacy));
        
        [global::Android.Runtime.RegisterAttribute(".ctor", "([B)V", "")]
        public unsafe DiscoveryPacketDecoderLegacy(byte[] p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already bound Handle means the Java decoder exists, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java byte[] copy of the packet that the Java constructor receives.
            var native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue (native_p0);
                // The object is allocated with the runtime type and bound to this peer before the
                // Java constructor runs. This order lets callbacks made during construction
                // resolve to this object.
                var __r = _members.InstanceMethods.StartCreateInstance("([B)V", (((object) this).GetType ()), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([B)V", this, __args);
            }
            finally
            {
                // Refreshes the caller's buffer from the Java array and frees the local reference.
                // Both steps are skipped when no buffer was passed, and both also run when
                // construction throws.
                if (p0 != null) {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Created at most once per race, then reused for every registration of the getter
        /// callback.
        /// </summary>
        static Delegate cb_getDiscoveredPrinterNetwork;
        public virtual unsafe global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork DiscoveredPrinterNetwork
        {
            [global::Android.Runtime.Register("getDiscoveredPrinterNetwork", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "GetGetDiscoveredPrinterNetworkHandler")]
            get
            {
                const string __id = "getDiscoveredPrinterNetwork.()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;";
                try
                {
                    // For a managed subclass, this calls the Java getter of this class directly
                    // rather than dispatching virtually. A base call from an override therefore
                    // reaches Java instead of recursing.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetDiscoveredPrinterNetworkHandler()
        {
            // Builds the marshalling delegate the first time the runtime asks for the getter
            // handler.
            if (cb_getDiscoveredPrinterNetwork == null)
                cb_getDiscoveredPrinterNetwork = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDiscoveredPrinterNetwork);
            return cb_getDiscoveredPrinterNetwork;
        }

        static IntPtr n_GetDiscoveredPrinterNetwork(IntPtr jnienv, IntPtr native__this)
        {
            // Java calls land here. The peer is found without taking ownership of Java's this, and
            // the property result is handed back as a fresh local reference.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderLegacy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DiscoveredPrinterNetwork);
        }

    }
}
