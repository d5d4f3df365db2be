/*
 * Exposes the Java enum of printer command languages to managed code. Each static property reads
 * one Java static field through the shared _members table and wraps the handle as a managed peer.
 * The static methods convert to and from integers, bitmasks, names and the full list of constants
 * by calling Java statics through the same table. No managed state is kept beyond the Java handle
 * each peer wraps. Every read and call crosses JNI again, so nothing is cached on the managed
 * side.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
    /// <summary>
    /// DoNotGenerateAcw marks this as a binding to an existing Java class, so no Android callable
    /// wrapper is produced for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage", DoNotGenerateAcw = true)]
    public sealed class DiscoveredPrinterLanguage : global::Java.Lang.Enum
    {
        [global::Android.Runtime.RegisterAttribute("CPCL")]
        public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Cpcl
        {
            get
            {
                // The key is the field name plus its JNI type descriptor. GetObjectValue yields a
                // local reference, and TransferLocalRef lets the peer lookup release it once the
                // value is wrapped. Each property read repeats this lookup instead of storing the
                // value.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>(_members.StaticFields.GetObjectValue("CPCL.Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("EPL")]
        public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Epl
        {
            get
            {
                // Same field lookup as Cpcl, keyed by the EPL field name.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>(_members.StaticFields.GetObjectValue("EPL.Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("UNKNOWN")]
        public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Unknown
        {
            get
            {
                // Same field lookup as Cpcl, keyed by the UNKNOWN field name.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>(_members.StaticFields.GetObjectValue("UNKNOWN.Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ZPL")]
        public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Zpl
        {
            get
            {
                // Same field lookup as Cpcl, keyed by the ZPL field name.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>(_members.StaticFields.GetObjectValue("ZPL.Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the inherited class_ref so that code asking this type for its class gets this
        /// enum's class handle instead of the base Enum class. The handle is held by _members and
        /// is not released here.
        /// </summary>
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
        /// Used by the runtime to wrap an existing Java constant. It is internal so callers get
        /// values only through the static properties and methods, never by constructing one.
        /// </summary>
        internal DiscoveredPrinterLanguage(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once per type. Every property and method here looks up its JNI field or method ID
        /// through this object, using the name.signature strings as keys.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage", typeof(global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage));
        
        [global::Android.Runtime.RegisterAttribute("bitFieldValue", "()I", "")]
        public unsafe int BitFieldValue()
        {
            const string __id = "bitFieldValue.()I";
            try
            {
                // The instance method is invoked on this constant's Java object, so an
                // implementation specific to one constant would be the one called. The finally
                // block is empty because no local references are created.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the int to the Java static. The returned Java Set is wrapped as a JavaSet that
        /// takes the local reference, so reading the collection goes back to the Java set rather
        /// than to a managed copy.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
        public static unsafe global::System.Collections.Generic.ICollection<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> GetEnumSetFromBitmask(int p0)
        {
            const string __id = "getEnumSetFromBitmask.(I)Ljava/util/Set;";
            try
            {
                // One stack slot for the single int argument; it lives only for the duration of
                // this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JavaSet<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.RegisterAttribute("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;", "")]
        public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage IntToEnum(int p0)
        {
            const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;", "")]
        public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage ValueOf(string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;";
            // The managed string becomes a Java string local reference. The finally block deletes
            // it even when the lookup throws, such as for a name that matches no constant.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;", "")]
        public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage[] Values()
        {
            const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;";
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage));
            }
            finally
            {
            }
        }

    }
}
