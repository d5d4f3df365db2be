/*
 * Wraps a Java command object so managed code can read and set its options and pass a handler for
 * received file lines. Each property getter or setter makes one JNI call through the shared
 * _members table, turning Java references into managed wrappers and back. Java can also call back
 * into managed code: for the three virtual properties, a static handler method creates and caches
 * a delegate that finds the managed object and runs the property. A new instance can be made with
 * the parameterless constructor or the static SynchronousCommand factory, and the runtime uses the
 * protected constructor to wrap an object that already exists in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/ReadLogFileCommand", DoNotGenerateAcw=true)]
	public class ReadLogFileCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParameters {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that _members resolves;
		/// it does not create a new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to call the CommandLoggingEnabled getter; it stays null
		/// until GetGetCommandLoggingEnabledHandler first runs and is then reused for the life of
		/// the process.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1834:Consider using 'StringBuilder.Append(char)' when applicable", Justification = "Required for targeting Android")]
		static Delegate cb_getCommandLoggingEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the getter, so the runtime calls it by that name
		/// when it hooks up the native method for a managed subclass that overrides
		/// CommandLoggingEnabled.
		/// </summary>
		static Delegate GetGetCommandLoggingEnabledHandler ()
		{
			if (cb_getCommandLoggingEnabled == null)
				cb_getCommandLoggingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommandLoggingEnabled);
			return cb_getCommandLoggingEnabled;
		}

		/// <summary>
		/// Entry point that Java calls: jnienv is the calling thread's JNI environment and
		/// native__this is the Java object whose managed peer is looked up.
		/// </summary>
		static IntPtr n_GetCommandLoggingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference untouched, and the virtual property read
			// reaches any managed override; ToLocalJniHandle then returns a fresh local reference
			// for Java to use.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CommandLoggingEnabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the CommandLoggingEnabled setter, made on demand by the handler
		/// method below in the same way as the getter's delegate.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1834:Consider using 'StringBuilder.Append(char)' when applicable", Justification = "Required for targeting Android")]
		static Delegate cb_setCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute, so the runtime calls it by that name when it
		/// wires a managed override of the setter.
		/// </summary>
		static Delegate GetSetCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler ()
		{
			if (cb_setCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ == null)
				cb_setCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_);
			return cb_setCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_;
		}

		/// <summary>
		/// Java calls this with the target object and the TriState argument as raw references; the
		/// two references stay owned by Java.
		/// </summary>
		static void n_SetCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_commandLoggingEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer as well, because the local reference
			// belongs to the calling Java frame.
			var commandLoggingEnabled = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (native_commandLoggingEnabled, JniHandleOwnership.DoNotTransfer);
			__this.CommandLoggingEnabled = commandLoggingEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can override it; because the getter and setter each name
		/// a handler, Java code calling getCommandLoggingEnabled or setCommandLoggingEnabled on
		/// such a subclass reaches the override.
		/// </summary>
		public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState CommandLoggingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='getCommandLoggingEnabled' and count(parameter)=0]"
			[Register ("getCommandLoggingEnabled", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetCommandLoggingEnabledHandler")]
			get {
				// JNI method name and signature joined by a dot; _members uses this string to look
				// up and cache the method ID.
				const string __id = "getCommandLoggingEnabled.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so no JNI local reference is left over after each read.
				return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='setCommandLoggingEnabled' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.enumerations.TriState']]"
			[Register ("setCommandLoggingEnabled", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetCommandLoggingEnabled_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler")]
			set {
				const string __id = "setCommandLoggingEnabled.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
				try {
					// Room for one JNI argument on the stack, which lasts only for this call and
					// needs no managed allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java sees as null; any other
					// value is cast to Java.Lang.Object to get its handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned, so its
					// handle cannot be released by finalization while Java still reads it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to call the DeleteFile getter; the handler method below
		/// creates it the first time it is needed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1834:Consider using 'StringBuilder.Append(char)' when applicable", Justification = "Required for targeting Android")]
		static Delegate cb_getDeleteFile;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the DeleteFile getter's Register attribute; it returns the same
		/// delegate on every call after the first.
		/// </summary>
		static Delegate GetGetDeleteFileHandler ()
		{
			if (cb_getDeleteFile == null)
				cb_getDeleteFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeleteFile);
			return cb_getDeleteFile;
		}

		/// <summary>
		/// Finds the managed peer for native__this and returns its DeleteFile value to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetDeleteFile (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteFile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the DeleteFile setter, built the first time Java needs it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1834:Consider using 'StringBuilder.Append(char)' when applicable", Justification = "Required for targeting Android")]
		static Delegate cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_;
#pragma warning disable 0169
		static Delegate GetSetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_Handler ()
		{
			if (cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_ == null)
				cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_);
			return cb_setDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_;
		}

		/// <summary>
		/// Wraps both incoming references without taking ownership and then runs the managed
		/// setter, which may be an override.
		/// </summary>
		static void n_SetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deleteFile)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deleteFile = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.DeleteConfirmation> (native_deleteFile, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile = deleteFile;
		}
#pragma warning restore 0169

		/// <summary>
		/// A DeleteConfirmation value that is passed through to Java as is; this wrapper does not
		/// check the value before sending it.
		/// </summary>
		public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.DeleteConfirmation DeleteFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='getDeleteFile' and count(parameter)=0]"
			[Register ("getDeleteFile", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;", "GetGetDeleteFileHandler")]
			get {
				const string __id = "getDeleteFile.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;";
				// Called virtually, so the Java method that runs is chosen by the object's runtime
				// class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.DeleteConfirmation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='setDeleteFile' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.enumerations.DeleteConfirmation']]"
			[Register ("setDeleteFile", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;)V", "GetSetDeleteFile_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_DeleteConfirmation_Handler")]
			set {
				const string __id = "setDeleteFile.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/DeleteConfirmation;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling as the other setters: null becomes a zero handle and so a
					// Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the FileLineReceivedDelegate getter, filled in on first use by the
		/// handler below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1834:Consider using 'StringBuilder.Append(char)' when applicable", Justification = "Required for targeting Android")]
		static Delegate cb_getFileLineReceivedDelegate;
#pragma warning disable 0169
		static Delegate GetGetFileLineReceivedDelegateHandler ()
		{
			if (cb_getFileLineReceivedDelegate == null)
				cb_getFileLineReceivedDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFileLineReceivedDelegate);
			return cb_getFileLineReceivedDelegate;
		}

		/// <summary>
		/// Returns the handler object currently stored on the managed peer as a local reference for
		/// the calling Java code.
		/// </summary>
		static IntPtr n_GetFileLineReceivedDelegate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FileLineReceivedDelegate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the FileLineReceivedDelegate setter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1834:Consider using 'StringBuilder.Append(char)' when applicable", Justification = "Required for targeting Android")]
		static Delegate cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_;
#pragma warning disable 0169
		static Delegate GetSetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_Handler ()
		{
			if (cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_ == null)
				cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_);
			return cb_setFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_;
		}

		static void n_SetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileLineReceivedDelegate)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The interface type is wrapped from the raw reference with no change of ownership, so
			// an object Java passes in can be stored through the managed property.
			var fileLineReceivedDelegate = global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegate> (native_fileLineReceivedDelegate, JniHandleOwnership.DoNotTransfer);
			__this.FileLineReceivedDelegate = fileLineReceivedDelegate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler object of type IFileLineReceivedDelegate; setting it passes the object's Java
		/// handle on to the Java command, and reading it wraps whatever Java returns.
		/// </summary>
		public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegate FileLineReceivedDelegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='getFileLineReceivedDelegate' and count(parameter)=0]"
			[Register ("getFileLineReceivedDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;", "GetGetFileLineReceivedDelegateHandler")]
			get {
				const string __id = "getFileLineReceivedDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='setFileLineReceivedDelegate' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.responders.IFileLineReceivedDelegate']]"
			[Register ("setFileLineReceivedDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;)V", "GetSetFileLineReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IFileLineReceivedDelegate_Handler")]
			set {
				const string __id = "setFileLineReceivedDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null clears the handler on the Java side, because a zero handle is
					// passed as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Not virtual, and its Register attributes name no connector, so managed subclasses cannot
		/// override it from Java and no callback delegates exist for it.
		/// </summary>
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReadParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='getReadParameters' and count(parameter)=0]"
			[Register ("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				const string __id = "getReadParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
				// Called nonvirtually, so the implementation in this Java class runs even when the
				// object is of a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='setReadParameters' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.enumerations.TriState']]"
			[Register ("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				// Setter for ReadParameters; the value goes through the same one-slot argument
				// buffer and KeepAlive steps as the virtual setters.
				const string __id = "setReadParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Nonvirtual void call, matching the getter, so no subclass override in Java
					// is reached.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// TriState value reached the same way as ReadParameters: nonvirtual calls and no callback
		/// wiring.
		/// </summary>
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ResetParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='getResetParameters' and count(parameter)=0]"
			[Register ("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				const string __id = "getResetParameters.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
				// The returned local reference is handed to the wrapper and released, as in the
				// other getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='setResetParameters' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.enumerations.TriState']]"
			[Register ("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				const string __id = "setResetParameters.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Passes the one stack-allocated argument to Java's setResetParameters.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// TriState value reached the same way as ReadParameters and ResetParameters.
		/// </summary>
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState TakeNoAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='getTakeNoAction' and count(parameter)=0]"
			[Register ("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "")]
			get {
				const string __id = "getTakeNoAction.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;";
				// Nonvirtual read of getTakeNoAction from this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='setTakeNoAction' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.enumerations.TriState']]"
			[Register ("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "")]
			set {
				const string __id = "setTakeNoAction.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Nonvirtual write to setTakeNoAction; the value stays alive until the call
					// returns.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class: it resolves the class by its JNI name and
		/// caches method IDs by the strings used above, for all instances and static calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/ReadLogFileCommand", typeof (ReadLogFileCommand));

		/// <summary>
		/// Exposes the shared table to the Java.Lang.Object base, which uses it for calls on this
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle taken from the same peer type that class_ref reads.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the shared table, reported to the base class with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether to take over,
		/// copy or leave the given reference.
		/// </summary>
		protected ReadLogFileCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/constructor[@name='ReadLogFileCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReadLogFileCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor can already have set a handle, for example when this object is
			// created for a Java instance; then no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type, so a managed subclass has its own Java peer class created
			// rather than this exact class.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, because that step runs the Java
			// constructor on this object's handle.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor, whose signature "()V" is the same one used to
			// start the instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='implementsReadParameters' and count(parameter)=0]"
		[Register ("implementsReadParameters", "()Z", "")]
		public unsafe bool ImplementsReadParameters ()
		{
			// Returns the boolean from the Java implementsReadParameters, called nonvirtually with
			// no arguments.
			const string __id = "implementsReadParameters.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='implementsResetParameters' and count(parameter)=0]"
		[Register ("implementsResetParameters", "()Z", "")]
		public unsafe bool ImplementsResetParameters ()
		{
			// Same pattern as ImplementsReadParameters, for implementsResetParameters.
			const string __id = "implementsResetParameters.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='implementsTakeNoAction' and count(parameter)=0]"
		[Register ("implementsTakeNoAction", "()Z", "")]
		public unsafe bool ImplementsTakeNoAction ()
		{
			// Same pattern again, for implementsTakeNoAction.
			const string __id = "implementsTakeNoAction.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='ReadLogFileCommand']/method[@name='synchronousCommand' and count(parameter)=0]"
		[Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/ReadLogFileCommand;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand SynchronousCommand ()
		{
			// Static Java factory; it needs no instance, so it goes through StaticMethods rather
			// than InstanceMethods.
			const string __id = "synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/ReadLogFileCommand;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the object that Java returns and takes over its local reference.
			return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.ReadLogFileCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
