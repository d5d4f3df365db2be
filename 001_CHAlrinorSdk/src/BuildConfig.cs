using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk
{
    //Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register("ch/alrinor/sdk/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {


        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared _members table. The new modifier
        /// hides the base member, so code in this class resolves to this class's handle rather than
        /// the Java.Lang.Object one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
        /// generated for. Binding code compares them with the object's runtime type to tell a plain
        /// BuildConfig from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor, used to wrap a Java object that already exists. The transfer
        /// argument states whether the peer takes over the given reference or only borrows it.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared JNI lookup table for the Java class. Static initialization builds it before any
        /// property or constructor uses it, but reading one of the constants never triggers that
        /// initialization.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("ch/alrinor/sdk/BuildConfig", typeof (BuildConfig));

        //Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BuildConfig ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already attached, so one managed peer never gets a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The start call makes a Java object for GetType(). For a managed subclass it only
                // allocates the object, and the finish call then runs the ()V constructor, which
                // is why SetHandle has to come between the two.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // TransferLocalRef makes this peer responsible for the local reference returned by
                // the start call, so that reference is not released separately.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
        [global::Android.Runtime.Register ("APPLICATION_ID")]
        public const string ApplicationId = (string) "ch.alrinor.sdk";

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [global::Android.Runtime.Register ("BUILD_TYPE")]
        public const string BuildType = (string) "release";

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [global::Android.Runtime.Register ("DEBUG")]
        public const bool Debug = (bool) false;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']/field[@name='FLAVOR']"
        [global::Android.Runtime.Register ("FLAVOR")]
        public const string Flavor = (string) "";

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [global::Android.Runtime.Register ("VERSION_CODE")]
        public const int VersionCode = (int) 14;

        //Metadata.xml XPath field reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [global::Android.Runtime.Register ("VERSION_NAME")]
        public const string VersionName = (string) "0.1.0.14";
    }
}
