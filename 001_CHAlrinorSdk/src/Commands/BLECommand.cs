/*
 * Wraps a Java command object so .NET code can build commands from raw bytes, a string or a
 * Types.Commands value, and then prepare their payloads. Each constructor creates the Java object
 * through JNI and binds this wrapper to it. Static methods look up or register command strings on
 * the Java class without an instance. The class is not sealed, so each preparePayload overload
 * also has a lazily built delegate and a static native entry point: Java calls reach a managed
 * override through them, while the managed methods call into Java for the base behavior.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace CH.Alrinor.Sdk.Commands
{
    [global::Android.Runtime.Register("ch/alrinor/sdk/commands/BLECommand", DoNotGenerateAcw = true)]
    public class BLECommand : CH.Alrinor.Sdk.Commands.Command
	{
		/// <summary>
		/// Member keys below combine the Java name and JNI signature; nested Java types use the $
		/// form, as in Types$Commands.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/BLECommand", typeof (BLECommand));

		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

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
        /// Wraps an existing Java object; it is protected so that managed subclasses can pass it on
        /// from their own constructors.
        /// </summary>
        protected BLECommand(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
		public unsafe BLECommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java instance when this peer is already bound to one.
			if (Handle != IntPtr.Zero) {
				return;
			}
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "([B)V", "")]
		public unsafe BLECommand (byte[] command) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}
			// NewArray copies the managed bytes into a new Java byte array.
			var native_command = JNIEnv.NewArray (command);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// After construction the Java array's contents are copied back into command, so a
				// change the Java constructor made to the bytes shows in the caller's array. With
				// a null command there is nothing to copy back.
				if (command != null) {
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
				}
				GC.KeepAlive (command);
			}
		}

		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe BLECommand (CH.Alrinor.Sdk.Types.Commands command) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				// A null command becomes a Java null.
				__args[0] = new JniArgumentValue((command == null) ? IntPtr.Zero : ((Java.Lang.Object)command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance("(Lch/alrinor/sdk/Types$Commands;)V", GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			}
			finally
			{
				GC.KeepAlive(command);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BLECommand (string command) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}
			// The Java string is a local reference, deleted in finally once construction has
			// finished or failed.
			var native_command = JNIEnv.NewString (command);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		[Register ("getCommand", "(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", "")]
		public static unsafe string GetCommand (CH.Alrinor.Sdk.Types.Commands command)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((Java.Lang.Object)command).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommand.(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", __args);
				// InvokeObjectMethod returns a local reference; GetString converts it to a managed
				// string and, through TransferLocalRef, frees it. A Java null result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Created once on first request and then cached, so every registration shares one delegate
		/// and the collector cannot reclaim it while Java may still call it.
		/// </summary>
		static Delegate cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of PreparePayload(Commands,
		/// IList&lt;string&gt;), so the runtime finds it by that name when it registers the native
		/// method for a Java type that overrides preparePayload.
		/// </summary>
		static Delegate GetPreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_Handler ()
		{
			if (cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ == null)
				cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_);
			return cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this entry point for preparePayload on a managed subclass. It finds the
		/// managed peer for native__this, wraps the arguments and dispatches virtually to the most
		/// derived override. DoNotTransfer is used because these references belong to the Java
		/// caller's frame.
		/// </summary>
		static void n_PreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.BLECommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var command = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (native_command, JniHandleOwnership.DoNotTransfer);
			var parameters = global::Android.Runtime.JavaList<string>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			__this.PreparePayload (command, parameters);
		}
#pragma warning restore 0169

		[Register ("preparePayload", "(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", "GetPreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_Handler")]
		public override unsafe void PreparePayload (CH.Alrinor.Sdk.Types.Commands command, global::System.Collections.Generic.IList<string> parameters)
		{
			// ToLocalJniHandle turns the managed list into a Java list held as a local reference,
			// which the finally block deletes.
			var native_parameters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameters);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((Java.Lang.Object)command).Handle);
				__args [1] = new JniArgumentValue (native_parameters);
                // InvokeVirtualVoidMethod compares GetType() with ThresholdType. For a plain
                // BLECommand it uses normal Java dispatch. For a managed subclass it calls this
                // Java class's own implementation non-virtually, so a subclass calling
                // base.PreparePayload does not loop back through the native entry point into its
                // own override.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("preparePayload.(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
				GC.KeepAlive (command);
				GC.KeepAlive (parameters);
			}
		}

		static Delegate cb_preparePayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPreparePayload_Ljava_lang_String_Handler ()
		{
			if (cb_preparePayload_Ljava_lang_String_ == null)
				cb_preparePayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreparePayload_Ljava_lang_String_);
			return cb_preparePayload_Ljava_lang_String_;
		}

		/// <summary>
		/// Fills the same role as the list overload's entry point, for the single-string
		/// preparePayload.
		/// </summary>
		static void n_PreparePayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			var __this = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.BLECommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed one without taking ownership of the caller's
			// reference.
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.PreparePayload (command);
		}
#pragma warning restore 0169

		[Register ("preparePayload", "(Ljava/lang/String;)V", "GetPreparePayload_Ljava_lang_String_Handler")]
		public override unsafe void PreparePayload (string command)
		{
			var native_command = JNIEnv.NewString (command);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
                // Dispatches the same way as the list overload, so a subclass calling the base
                // method reaches the Java implementation rather than itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("preparePayload.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

		[Register ("setCommand", "(Lch/alrinor/sdk/Types$Commands;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetCommand (CH.Alrinor.Sdk.Types.Commands key, string value, string parameter1, string parameter2)
		{
			// Three Java strings are created as local references before the call, and all are
			// deleted in finally whether or not the call throws.
			var native_value = JNIEnv.NewString (value);
			var native_parameter1 = JNIEnv.NewString (parameter1);
			var native_parameter2 = JNIEnv.NewString (parameter2);
			try {
				var __args = stackalloc JniArgumentValue [4];
				// A null key becomes a Java null. The key is kept alive after the call so its
				// handle stays valid while Java uses it.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((Java.Lang.Object)key).Handle);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (native_parameter1);
				__args [3] = new JniArgumentValue (native_parameter2);
				_members.StaticMethods.InvokeVoidMethod ("setCommand.(Lch/alrinor/sdk/Types$Commands;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_parameter1);
				JNIEnv.DeleteLocalRef (native_parameter2);
				GC.KeepAlive (key);
			}
		}

	}
}
