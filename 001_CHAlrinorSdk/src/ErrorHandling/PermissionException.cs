/*
 * Wraps the Java exception PermissionException, thrown when a device search lacks a permission
 * it needs (Bluetooth, location, Wi-Fi).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.ErrorHandling
{
    // Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='PermissionException']"
    [Register ("ch/alrinor/sdk/ErrorHandling/PermissionException", DoNotGenerateAcw=true)]
    public sealed class PermissionException : global::CH.Alrinor.Sdk.ErrorHandling.ChainedException {
        /// <summary>
        /// Member lookups for "ch/alrinor/sdk/ErrorHandling/PermissionException", mapped to
        /// PermissionException.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/ErrorHandling/PermissionException", typeof (PermissionException));

        /// <summary>
        /// JNI class handle of PermissionException, for use by bindings inside this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // The class is sealed, so the dispatch boundary given to the base is always
            // PermissionException's own Java class and managed type.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal and the only constructor, so instances come only from wrapping a Java
        /// PermissionException handle. transfer says whether the wrapper owns that reference.
        /// </summary>
        internal PermissionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
