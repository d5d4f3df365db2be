/*
 * Gives static-only access to a Java factory that turns a discovery reply packet into a network
 * printer description and checks whether a discovered printer belongs to the newer generation.
 * Each method marshals its argument across JNI, calls the Java static through _members, and wraps
 * the result. The packet bytes are copied into a Java array before the call and copied back
 * afterwards, so the caller's buffer ends up matching the Java array's contents after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory", DoNotGenerateAcw = true)]
    public class DiscoveredPrinterNetworkFactory : global::Java.Lang.Object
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
        /// Used only by the runtime to wrap an existing Java handle. The class exposes only static
        /// methods to callers.
        /// </summary>
        protected DiscoveredPrinterNetworkFactory(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory", typeof(global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterNetworkFactory));
        
        [global::Android.Runtime.RegisterAttribute("getDiscoveredPrinterNetwork", "([B)Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "")]
        public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork GetDiscoveredPrinterNetwork(byte[] p0)
        {
            const string __id = "getDiscoveredPrinterNetwork.([B)Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;";
            // Copies the managed bytes into a new Java byte[] held as a local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // If the Java static returns null, the null handle maps to a null network printer.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back and delete run even if the call throws. They are skipped when p0
                // is null, because there is then no managed buffer to refill.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps the managed array reachable until the copy-back above has finished.
                GC.KeepAlive(p0);
            }
        }

        [global::Android.Runtime.RegisterAttribute("isLinkOsPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)Z", "")]
        public static unsafe bool IsLinkOsPrinter(global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0)
        {
            const string __id = "isLinkOsPrinter.(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null printer is passed as a null Java reference, so what happens for null is
                // left to the Java method.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // Keeps the printer's managed peer, and so its handle, alive until the Java call
                // returns.
                GC.KeepAlive(p0);
            }
        }

    }
}
