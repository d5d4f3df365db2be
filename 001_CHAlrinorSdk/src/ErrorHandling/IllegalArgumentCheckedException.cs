/*
 * Wraps a Java exception class that extends ChainedException, so managed code can create it with
 * no message, with a message, or with a message and a cause, or can wrap an instance that came
 * back from Java. Each public constructor turns its arguments into JNI values and creates the Java
 * object through the static _members table. It then binds that object to this wrapper and frees
 * the temporary string reference afterwards. A cause is passed by handle only and is kept alive
 * until construction ends.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CH.Alrinor.Sdk.ErrorHandling
{
    // Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='IllegalArgumentCheckedException']"
    [Register ("ch/alrinor/sdk/ErrorHandling/IllegalArgumentCheckedException", DoNotGenerateAcw=true)]
    public sealed class IllegalArgumentCheckedException : global::CH.Alrinor.Sdk.ErrorHandling.ChainedException {
        /// <summary>
        /// Ties this wrapper to the Java exception class by its JNI name. Every constructor below
        /// finds its Java constructor through this table, so the name must match exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/ErrorHandling/IllegalArgumentCheckedException", typeof (IllegalArgumentCheckedException));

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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when Java hands back an existing exception object; no new Java object is created,
        /// and transfer decides who owns the reference.
        /// </summary>
        internal IllegalArgumentCheckedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='IllegalArgumentCheckedException']/constructor[@name='IllegalArgumentCheckedException' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe IllegalArgumentCheckedException ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already bound, the constructor returns without creating another
            // one.
            if (Handle != IntPtr.Zero)
                return;

                    // The descriptor ()V takes no arguments, so null is passed where the other
                    // constructors pass an argument buffer.
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='IllegalArgumentCheckedException']/constructor[@name='IllegalArgumentCheckedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe IllegalArgumentCheckedException (string message)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The message becomes a Java local reference before the try, so the finally block
            // deletes only a reference that exists.
            IntPtr native_message = JNIEnv.NewString (message);
            try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_message);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                    // SetHandle takes over the new object's local reference before
                    // FinishCreateInstance, so the wrapper is bound when construction completes.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.ErrorHandling']/class[@name='IllegalArgumentCheckedException']/constructor[@name='IllegalArgumentCheckedException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe IllegalArgumentCheckedException (string message, global::Java.Lang.Throwable cause)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_message = JNIEnv.NewString (message);
            try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_message);
                    // A null cause becomes a null Java reference, so the exception is built
                    // without a cause rather than failing here.
                    __args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_message);
                // The cause is kept reachable until the Java constructor has used its handle; the
                // message reference is freed at the same point.
                GC.KeepAlive (cause);
            }
        }
    }
}
