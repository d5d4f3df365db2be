/*
 * Exposes a Java class to managed code by forwarding every constructor and method through JNI.
 * Each call converts its managed arguments into JNI references, packs them into a stack-allocated
 * argument array, and passes them to the Java member named by its JNI signature string. All calls
 * go through the one shared _members table, which resolves the Java class and looks up members by
 * those signature strings. Constructors follow a fixed start, bind, finish order. Every local
 * reference the wrapper creates is deleted in a finally block, and managed Java-object arguments
 * are kept alive until the native call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Java.Lang;

namespace CH.Alrinor.Sdk.Commands
{
    // Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']"
    [global::Android.Runtime.Register("ch/alrinor/sdk/commands/WifiCommand", DoNotGenerateAcw=true)]
    public sealed class WifiCommand : global::CH.Alrinor.Sdk.Commands.Command
    {
        /// <summary>
        /// Returns the JNI class handle held by _members. The new modifier hides the base class
        /// member, so code naming WifiCommand.class_ref gets this class rather than Command.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's member table, so inherited helpers that dispatch through
        /// JniPeerMembers resolve against ch/alrinor/sdk/commands/WifiCommand rather than the base
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members point at this class, which tells the runtime that WifiCommand is
        /// the bound Java type for this wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example one returned from Java. The
        /// transfer argument tells the base class whether to take ownership of javaReference.
        /// </summary>
        internal WifiCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Created once per type and shared by every member below. The class name must match the
        /// Register attribute on the class, or member lookups resolve against the wrong Java class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("ch/alrinor/sdk/commands/WifiCommand", typeof (WifiCommand));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/constructor[@name='WifiCommand' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
        [Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
        public unsafe WifiCommand (global::CH.Alrinor.Sdk.Types.Commands command) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is called with IntPtr.Zero, so Handle is normally zero here and
            // creation proceeds. A nonzero Handle means a Java object is already attached, and
            // returning prevents creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null command becomes a Java null. Otherwise the cast reads the JNI handle of
                // the command's Java peer.
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                // Creation is split into start and finish calls around SetHandle, both keyed by
                // the same constructor signature. Keep this order, because the finish step
                // receives this wrapper and works on the handle bound in between.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
                // TransferLocalRef makes the wrapper take the local reference and keep its own
                // reference. The caller must not delete __r afterwards.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
            } finally {
                // Keeps command's managed peer reachable until the JNI call has returned, so its
                // Java handle stays valid while Java uses it.
                global::System.GC.KeepAlive (command);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/constructor[@name='WifiCommand' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", "")]
        public unsafe WifiCommand (global::CH.Alrinor.Sdk.Types.Commands command, global::System.Collections.Generic.IList<string> parameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed list into a java.util.List and returns a local reference. A
            // null list is passed on as a Java null.
            IntPtr native_parameters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                __args [1] = new JniArgumentValue (native_parameters);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", this, __args);
            } finally {
                // Runs on both the success and the exception path, because JNI local reference
                // slots are limited within a native frame. The list local reference is freed
                // before the two KeepAlive calls.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
                global::System.GC.KeepAlive (command);
                global::System.GC.KeepAlive (parameters);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/constructor[@name='WifiCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe WifiCommand (string command) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed string into a java.lang.String local reference, and a null
            // string becomes a Java null. Once the text is converted, the managed string is not
            // needed, which is why this constructor has no KeepAlive.
            IntPtr native_command = JNIEnv.NewString (command);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_command);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_command);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/method[@name='getCommand'][@static='true' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
        [Register ("getCommand", "(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", "")]
        public static unsafe string GetCommand (global::CH.Alrinor.Sdk.Types.Commands command)
        {
            // A static call with no instance. The Java method is found by its name and signature
            // joined with a dot.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand.(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", __args);
                // Converts the returned java.lang.String into a managed string and releases the
                // local reference. A Java null comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (command);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/method[@name='getCommandParameter'][@static='true' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
        [Register ("getCommandParameter", "(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", "")]
        public static unsafe string GetCommandParameter (global::CH.Alrinor.Sdk.Types.Commands command)
        {
            // Same shape as GetCommand: the same argument goes in and a string comes back. Only
            // the Java method that is called differs.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommandParameter.(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (command);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/method[@name='preparePayload' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("preparePayload", "(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", "")]
        public override unsafe void PreparePayload (global::CH.Alrinor.Sdk.Types.Commands command, global::System.Collections.Generic.IList<string> parameters)
        {
            // Same conversion and cleanup as the two-argument constructor, but here the call runs
            // on this already created object.
            IntPtr native_parameters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
                __args [1] = new JniArgumentValue (native_parameters);
                // Dispatches virtually on this object's Java class, since preparePayload is
                // declared on the base command type and overridden here. Nothing is returned to
                // the caller.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("preparePayload.(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
                global::System.GC.KeepAlive (command);
                global::System.GC.KeepAlive (parameters);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/method[@name='preparePayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("preparePayload", "(Ljava/lang/String;)V", "")]
        public override unsafe void PreparePayload (string command)
        {
            // Single-string overload. The string is converted to a Java local reference that is
            // released in the finally block.
            IntPtr native_command = JNIEnv.NewString (command);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_command);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("preparePayload.(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_command);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='WifiCommand']/method[@name='setCommand' and count(parameter)=4 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("setCommand", "(Lch/alrinor/sdk/Types$Commands;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SetCommand (global::CH.Alrinor.Sdk.Types.Commands key, string value, string parameter1, string parameter2)
        {
            // All three strings are converted before the call, and each null becomes a Java null
            // in its argument slot.
            IntPtr native_value = JNIEnv.NewString (value);
            IntPtr native_parameter1 = JNIEnv.NewString (parameter1);
            IntPtr native_parameter2 = JNIEnv.NewString (parameter2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // The key's Java peer handle, or a Java null, goes first, matching the order of
                // the parameters in the JNI signature below.
                __args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
                __args [1] = new JniArgumentValue (native_value);
                __args [2] = new JniArgumentValue (native_parameter1);
                __args [3] = new JniArgumentValue (native_parameter2);
                _members.StaticMethods.InvokeVoidMethod ("setCommand.(Lch/alrinor/sdk/Types$Commands;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                // Each converted string has its own local reference to release. Only key needs
                // KeepAlive, because the strings were already copied into Java.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter2);
                global::System.GC.KeepAlive (key);
            }
        }
    }
}
