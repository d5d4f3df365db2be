/*
 * Exposes a Java exception class that extends ChainedException, with one constructor that wraps a
 * Java instance already created and three that create a new one. The new-instance constructors
 * take nothing, a message, or a message plus a cause. Each one builds an argument buffer in JNI
 * descriptor order, creates and binds the Java object through the shared _members table, and frees
 * its temporary string reference in a finally block.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CH.Alrinor.Sdk.ErrorHandling
{
    // Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='NullAssignmentException']"
    [Register ("ch/alrinor/sdk/ErrorHandling/NullAssignmentException", DoNotGenerateAcw=true)]
    public sealed class NullAssignmentException : global::CH.Alrinor.Sdk.ErrorHandling.ChainedException {
        /// <summary>
        /// Maps this managed type to the Java exception class by JNI name. Constructor lookups
        /// depend on that name matching the Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/ErrorHandling/NullAssignmentException", typeof (NullAssignmentException));

        /// <summary>
        /// JNI handle of the bound Java class, for code that needs the class reference itself.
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
            // Reports this class's handle and, below, its managed type to the base class, which
            // uses them when dispatching calls on the peer.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an exception object that already exists on the Java side instead of constructing
        /// one; the caller's transfer value sets who owns the reference.
        /// </summary>
        internal NullAssignmentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='NullAssignmentException']/constructor[@name='NullAssignmentException' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NullAssignmentException ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so the constructor skips
            // creation.
            if (Handle != IntPtr.Zero)
                return;

                    // No argument buffer is needed here: the ()V constructor takes nothing.
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='NullAssignmentException']/constructor[@name='NullAssignmentException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe NullAssignmentException (string message)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Conversion happens outside the try, so cleanup never runs for a reference that was
            // not made.
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_message);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                    // The new object is bound, and its local reference handed to the wrapper,
                    // before the Java constructor call is completed.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='NullAssignmentException']/constructor[@name='NullAssignmentException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe NullAssignmentException (string message, global::Java.Lang.Throwable cause)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_message = JNIEnv.NewString (message);
            try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_message);
                    // If cause is null, Java receives a null reference and the exception carries
                    // no cause.
                    __args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
                // The message reference is deleted, and the cause is held alive until its handle
                // is no longer needed by the Java constructor.
                GC.KeepAlive (cause);
            }
        }
    }
}
