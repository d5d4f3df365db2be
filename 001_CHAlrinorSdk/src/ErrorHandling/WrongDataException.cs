/*
 * Wraps the Java exception WrongDataException, thrown when a received data packet is read as a
 * type that it does not hold.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.ErrorHandling
{
    // Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='WrongDataException']"
    [Register ("ch/alrinor/sdk/ErrorHandling/WrongDataException", DoNotGenerateAcw=true)]
    public sealed class WrongDataException : global::CH.Alrinor.Sdk.ErrorHandling.ChainedException {
        /// <summary>
        /// Member lookups for "ch/alrinor/sdk/ErrorHandling/WrongDataException", mapped to
        /// WrongDataException.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/ErrorHandling/WrongDataException", typeof (WrongDataException));

        /// <summary>
        /// JNI class handle of WrongDataException, internal for other bindings in this assembly.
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
            // The class is sealed, so the Java class and managed type given to the base for
            // dispatch are always WrongDataException's own.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal and the only constructor: C# code cannot create one, and the runtime builds it
        /// from a Java exception handle, owning the reference as transfer says.
        /// </summary>
        internal WrongDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
