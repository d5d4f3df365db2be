/*
 * Exposes a Java command class to .NET through JNI, so managed code can create the command, read
 * or set its delete-file confirmation and its per-line receiver, and get an instance from a static
 * factory. Property accessors and the constructor call into Java through the shared static
 * `_members` table, naming each method by a "name.signature" id. The static `n_` methods run the
 * other way: they let Java calls to the getters and setters reach the managed properties. Each
 * `Get...Handler` method creates that callback delegate on first use and caches it in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	/// <summary>
	/// <para>Performs the \RK command</para>
	/// <para>Upon success the AutorunResponse property will contain the contents of the \Autorun.Eps file (or equivalent).</para>
  /// </summary>
	/// <remarks>
	/// <para>Performs the \RK command</para>
	/// <para>Upon success the AutorunResponse property will contain the contents of the \Autorun.Eps file (or equivalent).</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/ReadAutorunFileCommand", DoNotGenerateAcw=true)]
	public class ReadAutorunFileCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase {
		/// <summary>
		/// Gives the JNI class handle from `_members`, the same value `ThresholdClass` returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this class's static member table, so its own Java calls resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this level of the type hierarchy is tied to, taken from
			// `_members` rather than from the runtime type of the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; `transfer` says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected ReadAutorunFileCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ReadAutorunFileCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java built the object itself. Creating a second
			// Java instance here would then replace it, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// `GetType()` rather than this class is passed, so a managed subclass gets an
				// instance of its own Java class. `SetHandle` then takes ownership of the local
				// reference before `FinishCreateInstance` runs the Java no-argument constructor on
				// it.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the Java `getDeleteFile` method, returned by the handler method that
		/// the getter's `Register` attribute names.
		/// </summary>
		static Delegate cb_getDeleteFile;
#pragma warning disable 0169
		static Delegate GetGetDeleteFileHandler ()
		{
			if (cb_getDeleteFile == null)
				cb_getDeleteFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeleteFile);
			return cb_getDeleteFile;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object without taking its reference, then reads
		/// `DeleteFile`. It returns a new local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetDeleteFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadAutorunFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteFile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `setDeleteFile`, built on first request the same way as the
		/// getter's.
		/// </summary>
		static Delegate cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_;
#pragma warning disable 0169
		static Delegate GetSetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_Handler ()
		{
			if (cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_ == null)
				cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_);
			return cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_;
		}

		/// <summary>
		/// Turns the object handle and the argument handle into managed wrappers, neither owning
		/// its reference, and passes the value through the managed setter.
		/// </summary>
		static void n_SetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deleteFile)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadAutorunFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deleteFile = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.DeleteConfirmation> (native_deleteFile, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile = deleteFile;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.DeleteConfirmation DeleteFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadAutorunFileCommand']/method[@name='getDeleteFile' and count(parameter)=0]"
			[Register ("getDeleteFile", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;", "GetGetDeleteFileHandler")]
			get {
				const string __id = "getDeleteFile.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;";

				// The call is virtual, so a Java override runs. The local reference it returns is
				// owned by the wrapper that `GetObject` produces.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.DeleteConfirmation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeleteFile", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;)V", "GetSetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_Handler")]
			set {
				const string __id = "setDeleteFile.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;)V";
				try {
					// The single argument sits in a stack-allocated array. A null value is passed
					// as a zero handle, which Java sees as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` reachable until the Java call returns, so its handle stays
					// valid while Java uses it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for `getFileLineReceivedDelegate`, following the same lazy pattern as
		/// the `DeleteFile` callbacks.
		/// </summary>
		static Delegate cb_getFileLineReceivedDelegate;
#pragma warning disable 0169
		static Delegate GetGetFileLineReceivedDelegateHandler ()
		{
			if (cb_getFileLineReceivedDelegate == null)
				cb_getFileLineReceivedDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileLineReceivedDelegate);
			return cb_getFileLineReceivedDelegate;
		}

		/// <summary>
		/// Returns the receiver set on the managed object to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFileLineReceivedDelegate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadAutorunFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FileLineReceivedDelegate);
		}
#pragma warning restore 0169

		static Delegate cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_;
#pragma warning disable 0169
		static Delegate GetSetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_Handler ()
		{
			if (cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_ == null)
				cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_);
			return cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_;
		}

		/// <summary>
		/// Converts the Java receiver handle to the managed interface type before assigning it, so
		/// Java-side sets go through the managed property.
		/// </summary>
		static void n_SetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileLineReceivedDelegate)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadAutorunFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fileLineReceivedDelegate = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegate> (native_fileLineReceivedDelegate, JniHandleOwnership.DoNotTransfer);
			__this.FileLineReceivedDelegate = fileLineReceivedDelegate;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegate FileLineReceivedDelegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadAutorunFileCommand']/method[@name='getFileLineReceivedDelegate' and count(parameter)=0]"
			[Register ("getFileLineReceivedDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;", "GetGetFileLineReceivedDelegateHandler")]
			get {
				const string __id = "getFileLineReceivedDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;";

				// Reads the receiver through a virtual Java call. The returned local reference is
				// handed to the wrapper, and a zero handle comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFileLineReceivedDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;)V", "GetSetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_Handler")]
			set {
				const string __id = "setFileLineReceivedDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero-handle rule as the `DeleteFile` setter; `KeepAlive` below
					// protects the receiver for the length of the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadAutorunFileCommand']/method[@name='synchronousCommand' and count(parameter)=0]"
		[Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/ReadAutorunFileCommand;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadAutorunFileCommand SynchronousCommand ()
		{
			// Calls the static Java factory, so no instance is needed. The Java object it returns
			// is wrapped as this type, taking ownership of the local reference.
			const string __id = "synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/ReadAutorunFileCommand;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadAutorunFileCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the Java class path to this managed type. Every constructor, property and method
		/// above looks up its Java member through this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/ReadAutorunFileCommand", typeof (ReadAutorunFileCommand));
	}
}
