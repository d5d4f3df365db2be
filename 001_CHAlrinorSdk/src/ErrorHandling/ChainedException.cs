/*
 * Wraps the Java exception class ChainedException, the base of the SDK's checked exceptions
 * (IllegalArgumentCheckedException, NullAssignmentException, PermissionException,
 * WrongDataException). Java hands such exceptions over by handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.ErrorHandling
{
    // Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='ChainedException']"
    [Register ("ch/alrinor/sdk/ErrorHandling/ChainedException", DoNotGenerateAcw=true)]
    public class ChainedException : global::Java.Lang.Exception {
        /// <summary>
        /// Member lookups for the Java exception class
        /// "ch/alrinor/sdk/ErrorHandling/ChainedException", mapped to ChainedException.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/ErrorHandling/ChainedException", typeof (ChainedException));

        /// <summary>
        /// JNI class handle of ChainedException, internal for use inside this assembly.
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
            // ThresholdClass and ThresholdType tell the Java.Lang.Exception base which Java class
            // and managed type mark the boundary for member dispatch; here that is
            // ChainedException itself.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected and the only constructor, so C# code cannot throw a new ChainedException.
        /// Instances wrap Java handles, as when a Java call raises one, or are built through a
        /// subclass.
        /// </summary>
        protected ChainedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
