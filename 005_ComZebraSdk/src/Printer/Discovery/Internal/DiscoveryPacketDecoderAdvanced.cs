/*
 * Wraps a Java decoder that is built from one discovery reply packet and yields a network printer
 * description from it. The constructor copies the packet into a Java byte[], creates the Java
 * decoder with it, and then copies the array back into the caller's buffer. Reading
 * DiscoveredPrinterNetworkAdvanced calls the Java getter. The cached delegate and the n_ method
 * route Java calls of that getter to the managed property, so a managed subclass that overrides it
 * also changes what Java code sees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderAdvanced", DoNotGenerateAcw = true)]
    public class DiscoveryPacketDecoderAdvanced : global::Java.Lang.Object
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
        /// Runtime entry point for wrapping a decoder that already exists on the Java side.
        /// </summary>
        protected DiscoveryPacketDecoderAdvanced(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderAdvanced", typeof(global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderAdvanced));
        
        [global::Android.Runtime.RegisterAttribute(".ctor", "([B)V", "")]
        public unsafe DiscoveryPacketDecoderAdvanced(byte[] p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips construction when a peer was already bound, for example when Java created this
            // object first.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the packet into a Java byte[] local reference for the constructor call.
            var native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue (native_p0);
                // Allocates the Java object using the actual runtime type. SetHandle binds it
                // before FinishCreateInstance runs the byte[] constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("([B)V", (((object) this).GetType ()), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([B)V", this, __args);
            }
            finally
            {
                // The array is copied back and its reference released whether or not construction
                // succeeds. Both steps are skipped when no managed packet was supplied.
                if (p0 != null) {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Holds the callback delegate once it is created, so that every registration reuses the
        /// same instance.
        /// </summary>
        static Delegate cb_getDiscoveredPrinterNetworkAdvanced;
        public virtual unsafe global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork DiscoveredPrinterNetworkAdvanced
        {
            [global::Android.Runtime.Register("getDiscoveredPrinterNetworkAdvanced", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "GetGetDiscoveredPrinterNetworkAdvancedHandler")]
            get
            {
                const string __id = "getDiscoveredPrinterNetworkAdvanced.()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;";
                try
                {
                    // When this object is a managed subclass, the call targets the declared Java
                    // getter directly instead of dispatching virtually. This keeps an override
                    // that calls base from looping back into itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate GetGetDiscoveredPrinterNetworkAdvancedHandler()
        {
            // The delegate is created lazily on the first request. If two threads race, each
            // creates an equivalent delegate, and whichever is stored last is kept.
            if (cb_getDiscoveredPrinterNetworkAdvanced == null)
                cb_getDiscoveredPrinterNetworkAdvanced = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDiscoveredPrinterNetworkAdvanced);
            return cb_getDiscoveredPrinterNetworkAdvanced;
        }

        static IntPtr n_GetDiscoveredPrinterNetworkAdvanced(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the existing managed peer for Java's this without taking ownership of that
            // reference. It then reads the property, so any override runs, and returns a new local
            // reference that the Java caller will own.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderAdvanced>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DiscoveredPrinterNetworkAdvanced);
        }

    }
}
