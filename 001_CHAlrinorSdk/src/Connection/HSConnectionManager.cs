/*
 * Exposes a Java connection manager object to .NET by forwarding every call across JNI. A static
 * JniPeerMembers table resolves the Java class and caches each constructor, field and method under
 * a key made of its Java name and JNI signature. The public constructor creates the Java object
 * and binds this wrapper to it, and only then do the overrides work, each invoking the matching
 * Java method on that object. Managed arguments are turned into JNI references before each call,
 * and local references are released after it. Two private properties read and write Java fields
 * holding an Android Handler and HandlerThread.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Net.Wifi;
using Android.Content;
using Android.OS;

namespace CH.Alrinor.Sdk.Connection
{
    [global::Android.Runtime.Register("ch/alrinor/sdk/connection/HSConnectionManager", DoNotGenerateAcw = true)]
    public sealed class HSConnectionManager : BaseConnectionManager
	{
		/// <summary>
		/// Keys passed to this table, such as "connect.()V", must match the Java member name and
		/// JNI signature exactly; a mismatch fails only when the call is made, not when the code is
		/// compiled.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/connection/HSConnectionManager", typeof (HSConnectionManager));
        /// <summary>
        /// Hides the base class's class_ref so code in this assembly gets the JNI class handle of
        /// this Java class rather than that of BaseConnectionManager.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.Interop requirements")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;


		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this wrapper stands for, which it compares with GetType() when choosing how to dispatch
		/// a call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.Interop requirements")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is consistent with Java.Interop requirements")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


        [Register("liveImageNotifyHandler")]
        Handler LiveImageNotifyHandler
        {
            get
            {
                // GetObjectValue yields a new local reference; TransferLocalRef hands it to the
                // returned wrapper, which then owns and frees it.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (_members.InstanceFields.GetObjectValue ("liveImageNotifyHandler.Landroid/os/Handler;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The Java field keeps its own reference once set, so the temporary local
                // reference is deleted in finally even if SetValue throws.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("liveImageNotifyHandler.Landroid/os/Handler;", this, new global::Java.Interop.JniObjectReference (local_value));
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Uses the same reference handling as LiveImageNotifyHandler, for a HandlerThread field.
        /// </summary>
        [Register("liveImageNotifyThread")]
        HandlerThread LiveImageNotifyThread
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.OS.HandlerThread> (_members.InstanceFields.GetObjectValue ("liveImageNotifyThread.Landroid/os/HandlerThread;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("liveImageNotifyThread.Landroid/os/HandlerThread;", this, new global::Java.Interop.JniObjectReference (local_value));
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Wraps an existing Java object, with transfer saying whether this wrapper takes ownership
        /// of javaReference.
        /// </summary>
        internal HSConnectionManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
          
        }

        [Register(".ctor", "(Landroid/net/wifi/WifiManager;Landroid/content/Context;)V", "")]
        public unsafe HSConnectionManager(WifiManager wifiManagern, Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this peer is already bound to a Java object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Null arguments are passed as IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue((wifiManagern == null) ? IntPtr.Zero : ((Java.Lang.Object)wifiManagern).Handle);
                __args[1] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                // SetHandle binds the wrapper between StartCreateInstance and
                // FinishCreateInstance, so calls made back into .NET while the Java constructor
                // runs already find this peer.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/net/wifi/WifiManager;Landroid/content/Context;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/net/wifi/WifiManager;Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // The arguments travel to Java only as raw handles, so they are kept reachable
                // until the call ends; otherwise the collector could finalize them and release the
                // handles in mid-call.
                GC.KeepAlive(wifiManagern);
                GC.KeepAlive(context);
            }
        }

        [Android.Runtime.Register("connect", "()V", "")]
        public override unsafe void Connect()
        {
            const string __id = "connect.()V";
            // Because the class is sealed, no managed override can exist, so dispatching through
            // Java's virtual method lookup always reaches the Java implementation; null means the
            // method takes no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.Register("connectToDevice", "()V", "")]
        protected override unsafe void ConnectToDevice()
        {
            const string __id = "connectToDevice.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.Register("checkConnectionMethodsAvailable", "()Z", "")]
        public override unsafe bool CheckConnectionMethodsAvailable()
        {
            const string __id = "checkConnectionMethodsAvailable.()Z";
            return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
        }

        [Android.Runtime.Register("stopDiscovery", "()V", "")]
        public override unsafe void StopDiscovery()
        {
            const string __id = "stopDiscovery.()V";

            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.Register("stopScan", "()V", "")]
        public override unsafe void StopScan()
        {
            const string __id = "stopScan.()V";

            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.Register("findAvailableDevices", "()V", "")]
        public override unsafe void FindAvailableDevices()
        {
            const string __id = "findAvailableDevices.()V";

            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.Register("enableFunctionality", "()V", "")]
        public override unsafe void EnableFunctionality()
        {
            const string __id = "enableFunctionality.()V";

            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        [Android.Runtime.Register("verifyConnection", "(Ljava/lang/String;)Z", "")]
        public override unsafe bool VerifyConnection(string parameter)
        {
            const string __id = "verifyConnection.(Ljava/lang/String;)Z";

            // NewString copies the managed string into a new Java string held as a local
            // reference, which the finally block deletes whether the call returns or throws.
            var native_parameter = JNIEnv.NewString(parameter);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_parameter);
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(native_parameter);
            }
        }
    }
}
