/*
 * Wraps the Java class Command, the abstract base of the BLE, Wi-Fi and Distocom commands that a
 * connection manager sends. Each kind builds its own payload, from a command of the Types.Commands
 * list with its parameters or from a raw command string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands {

	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Command']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/Command", DoNotGenerateAcw=true)]
	public abstract class Command : global::Java.Lang.Object {
		/// <summary>
		/// Member lookups for the Java class "ch/alrinor/sdk/commands/Command", mapped to the
		/// managed type Command.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/Command", typeof (Command));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used by CommandInvoker and by managed subclasses to wrap an existing Java reference;
		/// there is no public constructor.
		/// </summary>
		protected Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the marshaling delegate for the list overload of preparePayload, so it is built
		/// once and then reused.
		/// </summary>
		static Delegate cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute below names this method. The runtime calls it when it binds a
		/// managed subclass, to route Java calls of preparePayload(Commands, List) into C#.
		/// </summary>
		static Delegate GetPreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_Handler ()
		{
			if (cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ == null)
				cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_);
			return cb_preparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this with raw handles. DoNotTransfer is used because the references belong to
		/// the calling JNI frame and must not be deleted by the wrappers made here.
		/// </summary>
		static void n_PreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var command = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Types.Commands> (native_command, JniHandleOwnership.DoNotTransfer);
			// The Java list is handed to the override as a JavaList of strings built from the
			// handle.
			var parameters = global::Android.Runtime.JavaList<string>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so the managed subclass's override runs.
			__this.PreparePayload (command, parameters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Command']/method[@name='preparePayload' and count(parameter)=2 and parameter[1][@type='ch.alrinor.sdk.Types.Commands'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("preparePayload", "(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", "GetPreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_Handler")]
		public abstract void PreparePayload (CH.Alrinor.Sdk.Types.Commands command, global::System.Collections.Generic.IList<string> parameters);

		/// <summary>
		/// Caches the marshaling delegate for the String overload of preparePayload, built on first
		/// request.
		/// </summary>
		static Delegate cb_preparePayload_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute of the String overload, for routing Java's
		/// preparePayload(String) to C#.
		/// </summary>
		static Delegate GetPreparePayload_Ljava_lang_String_Handler ()
		{
			if (cb_preparePayload_Ljava_lang_String_ == null)
				cb_preparePayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreparePayload_Ljava_lang_String_);
			return cb_preparePayload_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string by handle. GetString with DoNotTransfer copies its text and
		/// leaves the reference to the JNI frame.
		/// </summary>
		static void n_PreparePayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			var __this = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Command> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.PreparePayload (command);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Command']/method[@name='preparePayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("preparePayload", "(Ljava/lang/String;)V", "GetPreparePayload_Ljava_lang_String_Handler")]
		public abstract void PreparePayload (string command);
	}

	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/Command", DoNotGenerateAcw=true)]
	internal class CommandInvoker : Command {
		/// <summary>
		/// These are separate lookups keyed to CommandInvoker, so the invoker's ThresholdType is
		/// CommandInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/Command", typeof (CommandInvoker));

		public CommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("preparePayload", "(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", "GetPreparePayload_Lch_alrinor_sdk_Types_Commands_Ljava_util_List_Handler")]
		public override unsafe void PreparePayload (CH.Alrinor.Sdk.Types.Commands command, global::System.Collections.Generic.IList<string> parameters)
		{
			// Converts the managed list into a new Java list local reference, which the finally
			// block deletes.
			var native_parameters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameters);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null command is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((Java.Lang.Object)command).Handle);
				__args [1] = new JniArgumentValue (native_parameters);
				// InvokeAbstractVoidMethod dispatches virtually, so the implementation of the Java
				// object's actual subclass runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("preparePayload.(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", this, __args);
			} finally {
				// Releases the list's local reference and keeps both arguments alive until Java
				// has returned, also when the call throws.
				JNIEnv.DeleteLocalRef (native_parameters);
				GC.KeepAlive (command);
				GC.KeepAlive (parameters);
			}
		}

		[Register ("preparePayload", "(Ljava/lang/String;)V", "GetPreparePayload_Ljava_lang_String_Handler")]
		public override unsafe void PreparePayload (string command)
		{
			// The command text becomes a new Java string local reference for the call.
			var native_command = JNIEnv.NewString (command);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// Also a virtual dispatch, reaching the Java subclass's String overload.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("preparePayload.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string's local reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_command);
			}
		}
	}
}
