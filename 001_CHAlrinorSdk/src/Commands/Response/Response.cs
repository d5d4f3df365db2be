/*
 * Wraps a Java response object from the device SDK so C# code can read its command, error,
 * received-data list and waiting flag, and push values such as distances, angles, sensor axes,
 * battery, Wi-Fi and update results into it. Every public member forwards to the Java method named
 * in its Register attribute through the shared _members cache, turning arguments into JNI values
 * on the way in and wrapping returned references on the way out. Each virtual member also has a
 * static delegate cache, a connector method and an n_ callback. When a managed subclass overrides
 * a member, Java reaches the override through that callback, which finds the managed peer of the
 * Java object first. String, array and object arguments create or borrow JNI references, and each
 * method releases them or keeps their wrappers alive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands.Response {
	/// <summary>
	/// <para>This is the abstract superclass for all response commands in the CH.Alrinor.SDK transmitted to the Display. This class contains the expected answer at the transmitted command. Also it could be an error, if the response didn't work.</para>
	/// </summary>
	/// <java-name>
	/// ch/alrinor/sdk/commands/response/Response
	/// </java-name>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/Response", DoNotGenerateAcw=true)]
	public abstract class Response : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class reference and the method IDs looked up from the "name.descriptor"
		/// keys used below. It is static, so every instance shares one lookup table tied to this
		/// JNI class name and the managed Response type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/Response", typeof (Response));

		/// <summary>
		/// Gives other binding code in the assembly the raw handle of the cached Java class; new
		/// hides the base class member of the same name, so lookups made against this type get this
		/// class and not a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the inherited Java.Lang.Object machinery find this class's member cache, so
		/// inherited operations resolve methods against the Java Response class; the two browsable
		/// attributes only hide the member from debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Runtime helpers compare an instance against this threshold class and type to tell a
		/// plain wrapper of the Java class apart from a managed subclass, which affects how calls
		/// are dispatched to Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed half of the threshold pair; it comes from the same _members object as
		/// ThresholdClass, so both always describe this one class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and the runtime needs a managed wrapper for it,
		/// as happens when the n_ callbacks below resolve native__this with GetObject. transfer
		/// says whether the new wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected Response (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/constructor[@name='Response' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[global::Android.Runtime.Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe Response (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs first with no handle. If a handle is set by now, the Java
			// object was created first and this managed peer is only being attached to it, so a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists so the GC.KeepAlive call runs even if creating the Java
			// instance throws.
			try {
				// One argument slot on the stack for the single constructor parameter; stackalloc
				// memory is reclaimed when the constructor returns, so nothing here needs explicit
				// release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command is passed as IntPtr.Zero, which the Java constructor receives as
				// null; otherwise only the raw handle of the wrapper is copied into the slot, not
				// the wrapper itself.
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// GetType() is passed rather than a fixed type so that a managed subclass gets an
				// instance of its own Java class; the descriptor picks the Java constructor that
				// takes a single Types$Commands argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				// SetHandle takes ownership of the returned local reference and registers this
				// object as the managed peer; it comes between the two creation steps so the peer
				// is known before construction is completed.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance, using the same
				// descriptor and the same argument slot; it must come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				// Keeps the command wrapper reachable until the JNI calls above are done, because
				// only its raw handle was stored in __args; without this the collector could
				// finalize the wrapper and release the Java reference mid-call.
				global::System.GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetCommand. It stays null until GetGetCommandHandler first
		/// runs; after that the same instance is reused, and keeping it in a static field stops the
		/// collector from freeing a delegate that native code still points to.
		/// </summary>
		static Delegate cb_getCommand;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Command getter's Register attribute; the runtime calls it when a
		/// managed subclass overrides Command, so that Java's getCommand can be bound to
		/// n_GetCommand.
		/// </summary>
		static Delegate GetGetCommandHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCommand so a managed exception is handled
			// at the boundary rather than unwinding through Java frames; _JniMarshal_PP_L is the
			// shape taking the JNI environment and this and returning an object reference.
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommand);
			return cb_getCommand;
		}

		/// <summary>
		/// Java-to-managed entry for getCommand: it looks up the managed peer of native__this
		/// without taking ownership of that reference, reads the possibly overridden Command
		/// property, and returns a new local reference for Java, or IntPtr.Zero when the property
		/// returns null.
		/// </summary>
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Command);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setCommand callback, kept static so the function pointer handed
		/// to Java stays valid for the life of the process.
		/// </summary>
		static Delegate cb_setCommand_Lch_alrinor_sdk_Types_Commands_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Command setter's Register attribute; it binds Java's setCommand
		/// to the n_ callback below for subclasses that override the setter.
		/// </summary>
		static Delegate GetSetCommand_Lch_alrinor_sdk_Types_Commands_Handler ()
		{
			// _JniMarshal_PPL_V is the shape taking the JNI environment, this and one object
			// reference, and returning nothing, which matches the descriptor (Types$Commands)V.
			if (cb_setCommand_Lch_alrinor_sdk_Types_Commands_ == null)
				cb_setCommand_Lch_alrinor_sdk_Types_Commands_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCommand_Lch_alrinor_sdk_Types_Commands_);
			return cb_setCommand_Lch_alrinor_sdk_Types_Commands_;
		}

		/// <summary>
		/// Java calls this with borrowed references to itself and to the new command. Both are
		/// resolved with DoNotTransfer because Java still owns them and frees them when the
		/// callback returns.
		/// </summary>
		static void n_SetCommand_Lch_alrinor_sdk_Types_Commands_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetObject returns the wrapper already registered for this Java object when there is
			// one, or creates a new one; a null handle yields null, which is passed to the setter
			// unchanged.
			global::CH.Alrinor.Sdk.Types.Commands command = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Types.Commands> (native_command, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning through the property rather than a field makes the call virtual, so a
			// managed override of the setter receives the value Java passed.
			__this.Command = command;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the command this response belongs to by calling getCommand and
		/// setCommand on the Java object; nothing is stored on the managed side, so every access
		/// crosses into Java.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Types.Commands Command {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='getCommand' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCommand", "()Lch/alrinor/sdk/Types$Commands;", "GetGetCommandHandler")]
			get {
				// The id joins the Java method name and its JNI descriptor; _members uses it as
				// the key to look up the method ID on first use and to reuse it after that.
				const string __id = "getCommand.()Lch/alrinor/sdk/Types$Commands;";
				// The call returns a local reference owned by this frame; null for the argument
				// pointer means a call with no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetObject, which releases it after
				// finding or creating the wrapper, so the getter leaves no local reference behind;
				// a Java null gives a null Commands.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Types.Commands> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The setter carries its own Register attribute because Java exposes the pair as two
			// separate methods, each with its own descriptor and connector.
			[global::Android.Runtime.Register ("setCommand", "(Lch/alrinor/sdk/Types$Commands;)V", "GetSetCommand_Lch_alrinor_sdk_Types_Commands_Handler")]
			set {
				const string __id = "setCommand.(Lch/alrinor/sdk/Types$Commands;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object reaches the wrapper's Handle; a null value
					// becomes IntPtr.Zero, so setCommand receives a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// InvokeVirtualVoidMethod looks at the runtime type of this to choose between
					// a virtual and a non-virtual Java call, so an override that assigns
					// base.Command reaches the Java body instead of looping back through the n_
					// callback.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setCommand has returned, because only its raw
					// handle went into the argument slot.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for the getError callback; once set it is never replaced.
		/// </summary>
		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Error getter, called by the runtime rather than by user code when a
		/// subclass overrides Error.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Callback for Java's getError on an overriding subclass: it resolves the managed peer,
		/// reads Error through the override, and returns a fresh local reference to the
		/// ErrorObject, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setError callback, separate from the getter's because Java
		/// registers each accessor as its own native method.
		/// </summary>
		static Delegate cb_setError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Error setter; it is only used when a managed subclass overrides that
		/// setter.
		/// </summary>
		static Delegate GetSetError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
		{
			if (cb_setError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
				cb_setError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
			return cb_setError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		}

		/// <summary>
		/// Both incoming references are borrowed from the Java caller, so the wrapper for
		/// native_error is obtained without taking ownership; a null handle gives a null
		/// ErrorObject.
		/// </summary>
		static void n_SetError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject error = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_error, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Going through the property lets an override of the setter see or replace the error
			// Java tried to store.
			__this.Error = error;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets and sets the ErrorObject held by the Java response through getError and setError;
		/// the managed side keeps no copy, so the value always reflects the Java object's current
		/// state.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='getError' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getError", "()Lch/alrinor/sdk/ErrorHandling/ErrorObject;", "GetGetErrorHandler")]
			get {
				const string __id = "getError.()Lch/alrinor/sdk/ErrorHandling/ErrorObject;";
				// No arguments are passed, hence null for the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference moves into the wrapper lookup, which
				// frees it; a Java null maps to a null ErrorObject.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Separate registration for setError, so a subclass can override the setter without
			// overriding the getter.
			[global::Android.Runtime.Register ("setError", "(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetSetError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler")]
			set {
				const string __id = "setError.(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value sends a Java null to setError rather than failing on the
					// managed side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the ErrorObject wrapper from being collected while setError is still
					// using its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getReceivedData callback, created lazily by the connector below.
		/// </summary>
		static Delegate cb_getReceivedData;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the read-only ReceivedData property; there is no setter pair because the
		/// property only maps getReceivedData.
		/// </summary>
		static Delegate GetGetReceivedDataHandler ()
		{
			if (cb_getReceivedData == null)
				cb_getReceivedData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReceivedData);
			return cb_getReceivedData;
		}

		/// <summary>
		/// Turns whatever IList the managed override returns into a Java list handle with
		/// JavaList&lt;ReceivedData&gt;.ToLocalJniHandle. A plain managed list is copied into a new
		/// Java list, so later changes to that managed list do not reach Java; null becomes
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetReceivedData (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::CH.Alrinor.Sdk.Commands.ReceivedData>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ReceivedData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the ReceivedData entries held by the Java response. The Java list is wrapped
		/// rather than copied, so reads and writes on the returned IList go through JNI to that
		/// same Java list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CH.Alrinor.Sdk.Commands.ReceivedData> ReceivedData {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='getReceivedData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReceivedData", "()Ljava/util/List;", "GetGetReceivedDataHandler")]
			get {
				// The descriptor names a raw java.util.List; the ReceivedData element type comes
				// from this binding, since Java generics are erased in descriptors.
				const string __id = "getReceivedData.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the local reference and returns null when
				// getReceivedData returned null; otherwise it yields a JavaList over the Java
				// list.
				return global::Android.Runtime.JavaList<global::CH.Alrinor.Sdk.Commands.ReceivedData>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getWaitingForData callback.
		/// </summary>
		static Delegate cb_getWaitingForData;
#pragma warning disable 0169
		/// <summary>
		/// Connector used when a subclass overrides the WaitingForData getter.
		/// </summary>
		static Delegate GetGetWaitingForDataHandler ()
		{
			if (cb_getWaitingForData == null)
				cb_getWaitingForData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWaitingForData);
			return cb_getWaitingForData;
		}

		/// <summary>
		/// Returns the override's java.lang.Boolean as a new local reference; because the value is
		/// a boxed Java Boolean rather than a primitive, null is possible and is sent to Java as
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetWaitingForData (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).WaitingForData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setWaitingForData, which takes an object reference rather than a
		/// primitive, hence the PPL_V shape below.
		/// </summary>
		static Delegate cb_setWaitingForData_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the WaitingForData setter; it binds Java's setWaitingForData to the n_
		/// callback for overriding subclasses.
		/// </summary>
		static Delegate GetSetWaitingForData_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setWaitingForData_Ljava_lang_Boolean_ == null)
				cb_setWaitingForData_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWaitingForData_Ljava_lang_Boolean_);
			return cb_setWaitingForData_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The incoming Boolean is a borrowed object reference, so it is wrapped with
		/// DoNotTransfer; a Java null arrives here as a null Java.Lang.Boolean.
		/// </summary>
		static void n_SetWaitingForData_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_waitingForData)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean waitingForData = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_waitingForData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WaitingForData = waitingForData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as Java.Lang.Boolean rather than bool because the Java accessors use the boxed
		/// type; callers must handle a null result as well as true and false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean WaitingForData {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='getWaitingForData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWaitingForData", "()Ljava/lang/Boolean;", "GetGetWaitingForDataHandler")]
			get {
				const string __id = "getWaitingForData.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper lookup takes ownership of the returned local reference; a Java null
				// gives null here, not false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setWaitingForData", "(Ljava/lang/Boolean;)V", "GetSetWaitingForData_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setWaitingForData.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, so setWaitingForData can be given a
					// Java null, a state a plain bool could not carry.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Boolean wrapper alive while its handle is in use by the Java call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addReceivedData callback.
		/// </summary>
		static Delegate cb_addReceivedData_Lch_alrinor_sdk_commands_ReceivedData_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddReceivedData; it lets a managed subclass intercept each item added
		/// through the Java method.
		/// </summary>
		static Delegate GetAddReceivedData_Lch_alrinor_sdk_commands_ReceivedData_Handler ()
		{
			if (cb_addReceivedData_Lch_alrinor_sdk_commands_ReceivedData_ == null)
				cb_addReceivedData_Lch_alrinor_sdk_commands_ReceivedData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddReceivedData_Lch_alrinor_sdk_commands_ReceivedData_);
			return cb_addReceivedData_Lch_alrinor_sdk_commands_ReceivedData_;
		}

		/// <summary>
		/// Java calls to addReceivedData on an overriding subclass land here; the item arrives as a
		/// borrowed reference and is wrapped without taking ownership before the virtual
		/// AddReceivedData runs.
		/// </summary>
		static void n_AddReceivedData_Lch_alrinor_sdk_commands_ReceivedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receivedData)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.ReceivedData receivedData = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedData> (native_receivedData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddReceivedData (receivedData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='addReceivedData' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.ReceivedData']]"
		[global::Android.Runtime.Register ("addReceivedData", "(Lch/alrinor/sdk/commands/ReceivedData;)V", "GetAddReceivedData_Lch_alrinor_sdk_commands_ReceivedData_Handler")]
		public virtual unsafe void AddReceivedData (global::CH.Alrinor.Sdk.Commands.ReceivedData receivedData)
		{
			// Forwards one item to Java's addReceivedData; how the Java side treats duplicates is
			// decided there, and this wrapper passes a null item through as a Java null.
			const string __id = "addReceivedData.(Lch/alrinor/sdk/commands/ReceivedData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read straight from receivedData, without the cast the property
				// setters use; null still maps to IntPtr.Zero.
				__args [0] = new JniArgumentValue ((receivedData == null) ? IntPtr.Zero : receivedData.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the item wrapper reachable until addReceivedData returns.
				global::System.GC.KeepAlive (receivedData);
			}
		}

		/// <summary>
		/// Delegate cache for the single-short setAccelerationSensitivity callback.
		/// </summary>
		static Delegate cb_setAccelerationSensitivity_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetAccelerationSensitivity; _JniMarshal_PPS_V is the shape with the JNI
		/// environment, this and one short, returning void.
		/// </summary>
		static Delegate GetSetAccelerationSensitivity_SHandler ()
		{
			if (cb_setAccelerationSensitivity_S == null)
				cb_setAccelerationSensitivity_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetAccelerationSensitivity_S);
			return cb_setAccelerationSensitivity_S;
		}

		/// <summary>
		/// Primitive arguments arrive by value, so only native__this needs resolving; the short is
		/// passed straight to the virtual method.
		/// </summary>
		static void n_SetAccelerationSensitivity_S (IntPtr jnienv, IntPtr native__this, short accelerationSensitivity)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAccelerationSensitivity (accelerationSensitivity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAccelerationSensitivity' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setAccelerationSensitivity", "(S)V", "GetSetAccelerationSensitivity_SHandler")]
		public virtual unsafe void SetAccelerationSensitivity (short accelerationSensitivity)
		{
			// Primitive setter: the short is copied into the argument slot by value, so there is
			// no reference to release and no try/finally or KeepAlive is needed.
			const string __id = "setAccelerationSensitivity.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (accelerationSensitivity);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setAcceleration_X; the short overload
		/// further down has its own cache because each Java overload is a separate native method.
		/// </summary>
		static Delegate cb_setAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MeasuredValue overload only; overriding this overload does not
		/// intercept calls to the short one.
		/// </summary>
		static Delegate GetSetAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves the receiver and the borrowed MeasuredValue reference, then calls the
		/// MeasuredValue overload; the static type of acceleration fixes which C# overload runs.
		/// </summary>
		static void n_SetAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acceleration)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue acceleration = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_acceleration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAcceleration_X (acceleration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAcceleration_X' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setAcceleration_X", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetAcceleration_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetAcceleration_X (global::CH.Alrinor.Sdk.Commands.MeasuredValue acceleration)
		{
			// The descriptor names the MeasuredValue parameter, so _members looks up that Java
			// overload and not setAcceleration_X(short).
			const string __id = "setAcceleration_X.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// acceleration may be null; it then reaches Java as null, and how that is handled
				// is left to the Java method.
				__args [0] = new JniArgumentValue ((acceleration == null) ? IntPtr.Zero : acceleration.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the MeasuredValue wrapper reachable until the Java call is done with its
				// handle.
				global::System.GC.KeepAlive (acceleration);
			}
		}

		/// <summary>
		/// Delegate cache for setAcceleration_X(short), separate from the MeasuredValue overload's
		/// cache.
		/// </summary>
		static Delegate cb_setAcceleration_X_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector registered for the descriptor (S)V, one short in and nothing returned.
		/// </summary>
		static Delegate GetSetAcceleration_X_SHandler ()
		{
			if (cb_setAcceleration_X_S == null)
				cb_setAcceleration_X_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetAcceleration_X_S);
			return cb_setAcceleration_X_S;
		}

		/// <summary>
		/// Callback for the short overload; the value arrives already as a C# short and needs no
		/// conversion.
		/// </summary>
		static void n_SetAcceleration_X_S (IntPtr jnienv, IntPtr native__this, short acceleration)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAcceleration_X (acceleration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAcceleration_X' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setAcceleration_X", "(S)V", "GetSetAcceleration_X_SHandler")]
		public virtual unsafe void SetAcceleration_X (short acceleration)
		{
			// Selects the (S)V overload. A C# caller passing a short reaches this method, while a
			// MeasuredValue argument picks the other overload at compile time.
			const string __id = "setAcceleration_X.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (acceleration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setAcceleration_Y.
		/// </summary>
		static Delegate cb_setAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that binds Java's setAcceleration_Y(MeasuredValue) to the callback below for
		/// overriding subclasses.
		/// </summary>
		static Delegate GetSetAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Wraps the borrowed MeasuredValue reference and the receiver without taking ownership,
		/// then dispatches to the virtual MeasuredValue overload.
		/// </summary>
		static void n_SetAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acceleration)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue acceleration = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_acceleration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAcceleration_Y (acceleration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAcceleration_Y' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setAcceleration_Y", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetAcceleration_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetAcceleration_Y (global::CH.Alrinor.Sdk.Commands.MeasuredValue acceleration)
		{
			// The descriptor keeps this call on the MeasuredValue overload of setAcceleration_Y.
			const string __id = "setAcceleration_Y.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle of acceleration goes to Java; null becomes a Java null.
				__args [0] = new JniArgumentValue ((acceleration == null) ? IntPtr.Zero : acceleration.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper alive for as long as Java may be using its handle
				// in this call.
				global::System.GC.KeepAlive (acceleration);
			}
		}

		/// <summary>
		/// Delegate cache for the short overload of setAcceleration_Y.
		/// </summary>
		static Delegate cb_setAcceleration_Y_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for descriptor (S)V of setAcceleration_Y.
		/// </summary>
		static Delegate GetSetAcceleration_Y_SHandler ()
		{
			if (cb_setAcceleration_Y_S == null)
				cb_setAcceleration_Y_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetAcceleration_Y_S);
			return cb_setAcceleration_Y_S;
		}

		/// <summary>
		/// The short arrives by value; only the receiver needs looking up before the virtual call.
		/// </summary>
		static void n_SetAcceleration_Y_S (IntPtr jnienv, IntPtr native__this, short acceleration)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAcceleration_Y (acceleration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAcceleration_Y' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setAcceleration_Y", "(S)V", "GetSetAcceleration_Y_SHandler")]
		public virtual unsafe void SetAcceleration_Y (short acceleration)
		{
			// Passes the short by value through one slot; no cleanup follows because no reference
			// was created.
			const string __id = "setAcceleration_Y.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (acceleration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setAcceleration_Z.
		/// </summary>
		static Delegate cb_setAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAcceleration_Z(MeasuredValue), used only when a subclass overrides this
		/// overload.
		/// </summary>
		static Delegate GetSetAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Both references are borrowed from Java; the wrapper for the MeasuredValue is found or
		/// created without taking ownership.
		/// </summary>
		static void n_SetAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acceleration)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue acceleration = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_acceleration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAcceleration_Z (acceleration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAcceleration_Z' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setAcceleration_Z", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetAcceleration_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetAcceleration_Z (global::CH.Alrinor.Sdk.Commands.MeasuredValue acceleration)
		{
			// The descriptor selects the MeasuredValue variant of setAcceleration_Z.
			const string __id = "setAcceleration_Z.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null acceleration is forwarded as a Java null.
				__args [0] = new JniArgumentValue ((acceleration == null) ? IntPtr.Zero : acceleration.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the Java method returns.
				global::System.GC.KeepAlive (acceleration);
			}
		}

		/// <summary>
		/// Delegate cache for setAcceleration_Z(short).
		/// </summary>
		static Delegate cb_setAcceleration_Z_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short variant of setAcceleration_Z.
		/// </summary>
		static Delegate GetSetAcceleration_Z_SHandler ()
		{
			if (cb_setAcceleration_Z_S == null)
				cb_setAcceleration_Z_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetAcceleration_Z_S);
			return cb_setAcceleration_Z_S;
		}

		/// <summary>
		/// The primitive short needs no conversion; the callback resolves the receiver and
		/// dispatches to the virtual overload.
		/// </summary>
		static void n_SetAcceleration_Z_S (IntPtr jnienv, IntPtr native__this, short acceleration)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAcceleration_Z (acceleration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAcceleration_Z' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setAcceleration_Z", "(S)V", "GetSetAcceleration_Z_SHandler")]
		public virtual unsafe void SetAcceleration_Z (short acceleration)
		{
			// Short variant: one value slot, no reference handling.
			const string __id = "setAcceleration_Z.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (acceleration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setAngleDirection; the float and
		/// float-plus-short overloads each have their own.
		/// </summary>
		static Delegate cb_setAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAngleDirection(MeasuredValue), one of three Java overloads that are
		/// registered separately.
		/// </summary>
		static Delegate GetSetAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves the receiver and the borrowed MeasuredValue, then calls the MeasuredValue
		/// overload so an override of that exact overload runs.
		/// </summary>
		static void n_SetAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue angle = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_angle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleDirection (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleDirection' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setAngleDirection", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetAngleDirection_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetAngleDirection (global::CH.Alrinor.Sdk.Commands.MeasuredValue angle)
		{
			// The descriptor selects the MeasuredValue overload; the float and float-plus-short
			// variants are looked up under their own ids.
			const string __id = "setAngleDirection.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null angle is sent as a Java null.
				__args [0] = new JniArgumentValue ((angle == null) ? IntPtr.Zero : angle.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the angle wrapper alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (angle);
			}
		}

		/// <summary>
		/// Delegate cache for setAngleDirection(float).
		/// </summary>
		static Delegate cb_setAngleDirection_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float overload; _JniMarshal_PPF_V carries one float after the JNI
		/// environment and this.
		/// </summary>
		static Delegate GetSetAngleDirection_FHandler ()
		{
			if (cb_setAngleDirection_F == null)
				cb_setAngleDirection_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAngleDirection_F);
			return cb_setAngleDirection_F;
		}

		/// <summary>
		/// The float arrives by value and goes straight to the virtual one-argument overload.
		/// </summary>
		static void n_SetAngleDirection_F (IntPtr jnienv, IntPtr native__this, float angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleDirection (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleDirection' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setAngleDirection", "(F)V", "GetSetAngleDirection_FHandler")]
		public virtual unsafe void SetAngleDirection (float angle)
		{
			// Descriptor (F)V picks the single-float overload; the value is copied into the slot,
			// so nothing needs releasing.
			const string __id = "setAngleDirection.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (angle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument setAngleDirection taking a float angle and a short
		/// unit.
		/// </summary>
		static Delegate cb_setAngleDirection_FS;
#pragma warning disable 0169
		/// <summary>
		/// Connector for descriptor (FS)V; _JniMarshal_PPFS_V is the shape carrying a float then a
		/// short after the JNI environment and this.
		/// </summary>
		static Delegate GetSetAngleDirection_FSHandler ()
		{
			if (cb_setAngleDirection_FS == null)
				cb_setAngleDirection_FS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFS_V) n_SetAngleDirection_FS);
			return cb_setAngleDirection_FS;
		}

		/// <summary>
		/// Both values are primitives passed by value, so the callback only resolves the receiver
		/// before calling the two-argument overload.
		/// </summary>
		static void n_SetAngleDirection_FS (IntPtr jnienv, IntPtr native__this, float angle, short unit)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleDirection (angle, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleDirection' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='short']]"
		[global::Android.Runtime.Register ("setAngleDirection", "(FS)V", "GetSetAngleDirection_FSHandler")]
		public virtual unsafe void SetAngleDirection (float angle, short unit)
		{
			// Descriptor (FS)V selects the Java overload taking a float followed by a short; the
			// slots below must follow that order.
			const string __id = "setAngleDirection.(FS)V";
			// Two slots, one per Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (angle);
			// Slot order follows the descriptor: index 0 holds the float angle and index 1 the
			// short unit, passed as given with no conversion here.
			__args [1] = new JniArgumentValue (unit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setAngleHorizontal_Hz.
		/// </summary>
		static Delegate cb_setAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAngleHorizontal_Hz(MeasuredValue); overriding it leaves the float
		/// overloads on their own connectors.
		/// </summary>
		static Delegate GetSetAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Wraps the borrowed angle reference and forwards it to the virtual MeasuredValue
		/// overload.
		/// </summary>
		static void n_SetAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue angle = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_angle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleHorizontal_Hz (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleHorizontal_Hz' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setAngleHorizontal_Hz", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetAngleHorizontal_Hz_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetAngleHorizontal_Hz (global::CH.Alrinor.Sdk.Commands.MeasuredValue angle)
		{
			// The descriptor routes this call to the MeasuredValue variant of
			// setAngleHorizontal_Hz.
			const string __id = "setAngleHorizontal_Hz.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, a Java null.
				__args [0] = new JniArgumentValue ((angle == null) ? IntPtr.Zero : angle.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the MeasuredValue wrapper until the Java call returns.
				global::System.GC.KeepAlive (angle);
			}
		}

		/// <summary>
		/// Delegate cache for setAngleHorizontal_Hz(float).
		/// </summary>
		static Delegate cb_setAngleHorizontal_Hz_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-float variant.
		/// </summary>
		static Delegate GetSetAngleHorizontal_Hz_FHandler ()
		{
			if (cb_setAngleHorizontal_Hz_F == null)
				cb_setAngleHorizontal_Hz_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAngleHorizontal_Hz_F);
			return cb_setAngleHorizontal_Hz_F;
		}

		/// <summary>
		/// Float arrives by value; only the receiver lookup is needed.
		/// </summary>
		static void n_SetAngleHorizontal_Hz_F (IntPtr jnienv, IntPtr native__this, float angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleHorizontal_Hz (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleHorizontal_Hz' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setAngleHorizontal_Hz", "(F)V", "GetSetAngleHorizontal_Hz_FHandler")]
		public virtual unsafe void SetAngleHorizontal_Hz (float angle)
		{
			// Single float passed by value under descriptor (F)V.
			const string __id = "setAngleHorizontal_Hz.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (angle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setAngleHorizontal_Hz(float, short).
		/// </summary>
		static Delegate cb_setAngleHorizontal_Hz_FS;
#pragma warning disable 0169
		/// <summary>
		/// Connector using the float-then-short marshal shape that matches (FS)V.
		/// </summary>
		static Delegate GetSetAngleHorizontal_Hz_FSHandler ()
		{
			if (cb_setAngleHorizontal_Hz_FS == null)
				cb_setAngleHorizontal_Hz_FS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFS_V) n_SetAngleHorizontal_Hz_FS);
			return cb_setAngleHorizontal_Hz_FS;
		}

		/// <summary>
		/// Passes the angle and the unit on unchanged to the two-argument virtual overload.
		/// </summary>
		static void n_SetAngleHorizontal_Hz_FS (IntPtr jnienv, IntPtr native__this, float angle, short unit)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleHorizontal_Hz (angle, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleHorizontal_Hz' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='short']]"
		[global::Android.Runtime.Register ("setAngleHorizontal_Hz", "(FS)V", "GetSetAngleHorizontal_Hz_FSHandler")]
		public virtual unsafe void SetAngleHorizontal_Hz (float angle, short unit)
		{
			// Two-argument variant; the descriptor and the slot order both put the float first and
			// the short second.
			const string __id = "setAngleHorizontal_Hz.(FS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (angle);
			// The unit value goes into slot 1 as given; this wrapper does not check it.
			__args [1] = new JniArgumentValue (unit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setAngleInclination.
		/// </summary>
		static Delegate cb_setAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAngleInclination(MeasuredValue).
		/// </summary>
		static Delegate GetSetAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves both borrowed references and dispatches to the MeasuredValue overload.
		/// </summary>
		static void n_SetAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue angle = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_angle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleInclination (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleInclination' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setAngleInclination", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetAngleInclination_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetAngleInclination (global::CH.Alrinor.Sdk.Commands.MeasuredValue angle)
		{
			// The descriptor selects the MeasuredValue variant of setAngleInclination.
			const string __id = "setAngleInclination.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null angle is forwarded as a Java null.
				__args [0] = new JniArgumentValue ((angle == null) ? IntPtr.Zero : angle.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the angle wrapper reachable during the call.
				global::System.GC.KeepAlive (angle);
			}
		}

		/// <summary>
		/// Delegate cache for setAngleInclination(float).
		/// </summary>
		static Delegate cb_setAngleInclination_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float variant of setAngleInclination.
		/// </summary>
		static Delegate GetSetAngleInclination_FHandler ()
		{
			if (cb_setAngleInclination_F == null)
				cb_setAngleInclination_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAngleInclination_F);
			return cb_setAngleInclination_F;
		}

		/// <summary>
		/// The float needs no conversion before the virtual call.
		/// </summary>
		static void n_SetAngleInclination_F (IntPtr jnienv, IntPtr native__this, float angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleInclination (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleInclination' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setAngleInclination", "(F)V", "GetSetAngleInclination_FHandler")]
		public virtual unsafe void SetAngleInclination (float angle)
		{
			// One float slot; no reference work, so no try/finally.
			const string __id = "setAngleInclination.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (angle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setAngleInclination(float, short).
		/// </summary>
		static Delegate cb_setAngleInclination_FS;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float-plus-short variant.
		/// </summary>
		static Delegate GetSetAngleInclination_FSHandler ()
		{
			if (cb_setAngleInclination_FS == null)
				cb_setAngleInclination_FS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFS_V) n_SetAngleInclination_FS);
			return cb_setAngleInclination_FS;
		}

		/// <summary>
		/// Forwards angle and unit to the two-argument overload.
		/// </summary>
		static void n_SetAngleInclination_FS (IntPtr jnienv, IntPtr native__this, float angle, short unit)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleInclination (angle, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleInclination' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='short']]"
		[global::Android.Runtime.Register ("setAngleInclination", "(FS)V", "GetSetAngleInclination_FSHandler")]
		public virtual unsafe void SetAngleInclination (float angle, short unit)
		{
			// Descriptor (FS)V; slot 0 takes the angle and slot 1 the unit.
			const string __id = "setAngleInclination.(FS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (angle);
			__args [1] = new JniArgumentValue (unit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setAngleVertical_Ve.
		/// </summary>
		static Delegate cb_setAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAngleVertical_Ve(MeasuredValue).
		/// </summary>
		static Delegate GetSetAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Wraps the borrowed angle reference and calls the virtual MeasuredValue overload.
		/// </summary>
		static void n_SetAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue angle = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_angle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleVertical_Ve (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleVertical_Ve' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setAngleVertical_Ve", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetAngleVertical_Ve_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetAngleVertical_Ve (global::CH.Alrinor.Sdk.Commands.MeasuredValue angle)
		{
			// The descriptor keeps this on the MeasuredValue variant of setAngleVertical_Ve.
			const string __id = "setAngleVertical_Ve.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a Java null.
				__args [0] = new JniArgumentValue ((angle == null) ? IntPtr.Zero : angle.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the wrapper alive until the Java method returns.
				global::System.GC.KeepAlive (angle);
			}
		}

		/// <summary>
		/// Delegate cache for setAngleVertical_Ve(float).
		/// </summary>
		static Delegate cb_setAngleVertical_Ve_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float variant.
		/// </summary>
		static Delegate GetSetAngleVertical_Ve_FHandler ()
		{
			if (cb_setAngleVertical_Ve_F == null)
				cb_setAngleVertical_Ve_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAngleVertical_Ve_F);
			return cb_setAngleVertical_Ve_F;
		}

		/// <summary>
		/// Float passed through unchanged.
		/// </summary>
		static void n_SetAngleVertical_Ve_F (IntPtr jnienv, IntPtr native__this, float angle)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleVertical_Ve (angle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleVertical_Ve' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setAngleVertical_Ve", "(F)V", "GetSetAngleVertical_Ve_FHandler")]
		public virtual unsafe void SetAngleVertical_Ve (float angle)
		{
			// Single float by value under (F)V.
			const string __id = "setAngleVertical_Ve.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (angle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setAngleVertical_Ve(float, short).
		/// </summary>
		static Delegate cb_setAngleVertical_Ve_FS;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float-plus-short variant of setAngleVertical_Ve.
		/// </summary>
		static Delegate GetSetAngleVertical_Ve_FSHandler ()
		{
			if (cb_setAngleVertical_Ve_FS == null)
				cb_setAngleVertical_Ve_FS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFS_V) n_SetAngleVertical_Ve_FS);
			return cb_setAngleVertical_Ve_FS;
		}

		/// <summary>
		/// Both primitives go straight to the two-argument virtual overload.
		/// </summary>
		static void n_SetAngleVertical_Ve_FS (IntPtr jnienv, IntPtr native__this, float angle, short unit)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAngleVertical_Ve (angle, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setAngleVertical_Ve' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='short']]"
		[global::Android.Runtime.Register ("setAngleVertical_Ve", "(FS)V", "GetSetAngleVertical_Ve_FSHandler")]
		public virtual unsafe void SetAngleVertical_Ve (float angle, short unit)
		{
			// Descriptor (FS)V; the slot order below must match it.
			const string __id = "setAngleVertical_Ve.(FS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (angle);
			__args [1] = new JniArgumentValue (unit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setBatteryStatus, which takes a Java int.
		/// </summary>
		static Delegate cb_setBatteryStatus_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector; _JniMarshal_PPI_V carries one int after the JNI environment and this.
		/// </summary>
		static Delegate GetSetBatteryStatus_IHandler ()
		{
			if (cb_setBatteryStatus_I == null)
				cb_setBatteryStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBatteryStatus_I);
			return cb_setBatteryStatus_I;
		}

		/// <summary>
		/// The int arrives by value and is passed to the virtual method unchanged.
		/// </summary>
		static void n_SetBatteryStatus_I (IntPtr jnienv, IntPtr native__this, int batteryStatus)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetBatteryStatus (batteryStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setBatteryStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBatteryStatus", "(I)V", "GetSetBatteryStatus_IHandler")]
		public virtual unsafe void SetBatteryStatus (int batteryStatus)
		{
			// Descriptor (I)V; the status is forwarded as given, with no range check on this side.
			const string __id = "setBatteryStatus.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (batteryStatus);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setBatteryVoltage.
		/// </summary>
		static Delegate cb_setBatteryVoltage_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setBatteryVoltage.
		/// </summary>
		static Delegate GetSetBatteryVoltage_FHandler ()
		{
			if (cb_setBatteryVoltage_F == null)
				cb_setBatteryVoltage_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetBatteryVoltage_F);
			return cb_setBatteryVoltage_F;
		}

		/// <summary>
		/// The voltage arrives as a C# float and is handed to the virtual method unchanged.
		/// </summary>
		static void n_SetBatteryVoltage_F (IntPtr jnienv, IntPtr native__this, float batteryVoltage)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetBatteryVoltage (batteryVoltage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setBatteryVoltage' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setBatteryVoltage", "(F)V", "GetSetBatteryVoltage_FHandler")]
		public virtual unsafe void SetBatteryVoltage (float batteryVoltage)
		{
			// Single float slot; the value is passed to Java as is.
			const string __id = "setBatteryVoltage.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (batteryVoltage);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setDataString callback.
		/// </summary>
		static Delegate cb_setDataString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDataString; strings travel as object references, hence the PPL_V shape.
		/// </summary>
		static Delegate GetSetDataString_Ljava_lang_String_Handler ()
		{
			if (cb_setDataString_Ljava_lang_String_ == null)
				cb_setDataString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDataString_Ljava_lang_String_);
			return cb_setDataString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes a borrowed java.lang.String; GetString copies its characters into a managed
		/// string without releasing the reference, and a Java null becomes a null string.
		/// </summary>
		static void n_SetDataString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataString)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string dataString = global::Android.Runtime.JNIEnv.GetString (native_dataString, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDataString (dataString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setDataString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDataString", "(Ljava/lang/String;)V", "GetSetDataString_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataString (string dataString)
		{
			// A string argument needs its own Java object, so unlike the primitive setters this
			// method creates a reference and must delete it afterwards.
			const string __id = "setDataString.(Ljava/lang/String;)V";
			// NewString copies the managed characters into a new java.lang.String and returns a
			// local reference owned by this method; the Java string does not depend on the managed
			// one, so no KeepAlive is needed.
			IntPtr native_dataString = global::Android.Runtime.JNIEnv.NewString (dataString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataString);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when setDataString throws;
				// without this, repeated calls on a thread that does not return to Java would keep
				// filling the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataString);
			}
		}

		/// <summary>
		/// Delegate cache for setDeviceTyp.
		/// </summary>
		static Delegate cb_setDeviceTyp_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setDeviceTyp.
		/// </summary>
		static Delegate GetSetDeviceTyp_IHandler ()
		{
			if (cb_setDeviceTyp_I == null)
				cb_setDeviceTyp_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDeviceTyp_I);
			return cb_setDeviceTyp_I;
		}

		/// <summary>
		/// The int is forwarded by value to the virtual SetDeviceTyp.
		/// </summary>
		static void n_SetDeviceTyp_I (IntPtr jnienv, IntPtr native__this, int deviceTyp)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceTyp (deviceTyp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setDeviceTyp' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDeviceTyp", "(I)V", "GetSetDeviceTyp_IHandler")]
		public virtual unsafe void SetDeviceTyp (int deviceTyp)
		{
			// Descriptor (I)V; the value is passed unchanged to Java.
			const string __id = "setDeviceTyp.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (deviceTyp);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setDistance(float); the float-plus-short overload has its own cache.
		/// </summary>
		static Delegate cb_setDistance_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-float setDistance.
		/// </summary>
		static Delegate GetSetDistance_FHandler ()
		{
			if (cb_setDistance_F == null)
				cb_setDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDistance_F);
			return cb_setDistance_F;
		}

		/// <summary>
		/// Float passed straight through to the virtual one-argument overload.
		/// </summary>
		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float distance)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDistance (distance);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
		public virtual unsafe void SetDistance (float distance)
		{
			// Descriptor (F)V picks the one-argument Java overload; a call with a unit goes to the
			// overload below instead.
			const string __id = "setDistance.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (distance);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setDistance(float, short).
		/// </summary>
		static Delegate cb_setDistance_FS;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument setDistance using the float-then-short shape.
		/// </summary>
		static Delegate GetSetDistance_FSHandler ()
		{
			if (cb_setDistance_FS == null)
				cb_setDistance_FS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFS_V) n_SetDistance_FS);
			return cb_setDistance_FS;
		}

		/// <summary>
		/// Both primitives arrive by value; the callback only resolves the receiver.
		/// </summary>
		static void n_SetDistance_FS (IntPtr jnienv, IntPtr native__this, float distance, short unit)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDistance (distance, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setDistance' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='short']]"
		[global::Android.Runtime.Register ("setDistance", "(FS)V", "GetSetDistance_FSHandler")]
		public virtual unsafe void SetDistance (float distance, short unit)
		{
			// Descriptor (FS)V: distance first, unit second, matching the slot order.
			const string __id = "setDistance.(FS)V";
			// Two slots for the two Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (distance);
			// Slot 1 carries the unit exactly as the caller gave it; this wrapper does not
			// interpret it.
			__args [1] = new JniArgumentValue (unit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setEquipmentNumber.
		/// </summary>
		static Delegate cb_setEquipmentNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setEquipmentNumber.
		/// </summary>
		static Delegate GetSetEquipmentNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setEquipmentNumber_Ljava_lang_String_ == null)
				cb_setEquipmentNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEquipmentNumber_Ljava_lang_String_);
			return cb_setEquipmentNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed string before calling the virtual setter;
		/// the Java reference stays owned by the caller.
		/// </summary>
		static void n_SetEquipmentNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_equipmentNumber)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string equipmentNumber = global::Android.Runtime.JNIEnv.GetString (native_equipmentNumber, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetEquipmentNumber (equipmentNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setEquipmentNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setEquipmentNumber", "(Ljava/lang/String;)V", "GetSetEquipmentNumber_Ljava_lang_String_Handler")]
		public virtual unsafe void SetEquipmentNumber (string equipmentNumber)
		{
			// Each call makes its own Java string copy of equipmentNumber.
			const string __id = "setEquipmentNumber.(Ljava/lang/String;)V";
			// The returned local reference is released in finally below.
			IntPtr native_equipmentNumber = global::Android.Runtime.JNIEnv.NewString (equipmentNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_equipmentNumber);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string copy whether or not setEquipmentNumber throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_equipmentNumber);
			}
		}

		/// <summary>
		/// Delegate cache for setFace.
		/// </summary>
		static Delegate cb_setFace_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setFace.
		/// </summary>
		static Delegate GetSetFace_IHandler ()
		{
			if (cb_setFace_I == null)
				cb_setFace_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFace_I);
			return cb_setFace_I;
		}

		/// <summary>
		/// The int goes straight to the virtual SetFace.
		/// </summary>
		static void n_SetFace_I (IntPtr jnienv, IntPtr native__this, int face)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetFace (face);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setFace' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFace", "(I)V", "GetSetFace_IHandler")]
		public virtual unsafe void SetFace (int face)
		{
			// Descriptor (I)V; the face value is forwarded unchanged.
			const string __id = "setFace.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (face);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setHorizontalAngleWithInclination.
		/// </summary>
		static Delegate cb_setHorizontalAngleWithInclination_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter of that name.
		/// </summary>
		static Delegate GetSetHorizontalAngleWithInclination_FHandler ()
		{
			if (cb_setHorizontalAngleWithInclination_F == null)
				cb_setHorizontalAngleWithInclination_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHorizontalAngleWithInclination_F);
			return cb_setHorizontalAngleWithInclination_F;
		}

		/// <summary>
		/// Float forwarded by value to the virtual method.
		/// </summary>
		static void n_SetHorizontalAngleWithInclination_F (IntPtr jnienv, IntPtr native__this, float horizontalAngleWithInclination)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetHorizontalAngleWithInclination (horizontalAngleWithInclination);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setHorizontalAngleWithInclination' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setHorizontalAngleWithInclination", "(F)V", "GetSetHorizontalAngleWithInclination_FHandler")]
		public virtual unsafe void SetHorizontalAngleWithInclination (float horizontalAngleWithInclination)
		{
			// Single float slot under (F)V.
			const string __id = "setHorizontalAngleWithInclination.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (horizontalAngleWithInclination);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setHorizontalAngleWithTilt_HZ.
		/// </summary>
		static Delegate cb_setHorizontalAngleWithTilt_HZ_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setHorizontalAngleWithTilt_HZ.
		/// </summary>
		static Delegate GetSetHorizontalAngleWithTilt_HZ_FHandler ()
		{
			if (cb_setHorizontalAngleWithTilt_HZ_F == null)
				cb_setHorizontalAngleWithTilt_HZ_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHorizontalAngleWithTilt_HZ_F);
			return cb_setHorizontalAngleWithTilt_HZ_F;
		}

		/// <summary>
		/// hz is passed on unchanged to the virtual method.
		/// </summary>
		static void n_SetHorizontalAngleWithTilt_HZ_F (IntPtr jnienv, IntPtr native__this, float hz)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetHorizontalAngleWithTilt_HZ (hz);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setHorizontalAngleWithTilt_HZ' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setHorizontalAngleWithTilt_HZ", "(F)V", "GetSetHorizontalAngleWithTilt_HZ_FHandler")]
		public virtual unsafe void SetHorizontalAngleWithTilt_HZ (float hz)
		{
			// The float is copied into the slot; no reference handling is needed.
			const string __id = "setHorizontalAngleWithTilt_HZ.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hz);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setHorizontalAngleWithouthTilt_NI_HZ.
		/// </summary>
		static Delegate cb_setHorizontalAngleWithouthTilt_NI_HZ_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for that float setter; the C# name mirrors the Java name exactly, since the
		/// registration is looked up by that name.
		/// </summary>
		static Delegate GetSetHorizontalAngleWithouthTilt_NI_HZ_FHandler ()
		{
			if (cb_setHorizontalAngleWithouthTilt_NI_HZ_F == null)
				cb_setHorizontalAngleWithouthTilt_NI_HZ_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHorizontalAngleWithouthTilt_NI_HZ_F);
			return cb_setHorizontalAngleWithouthTilt_NI_HZ_F;
		}

		/// <summary>
		/// NI_HZ arrives by value and goes to the virtual method unchanged.
		/// </summary>
		static void n_SetHorizontalAngleWithouthTilt_NI_HZ_F (IntPtr jnienv, IntPtr native__this, float NI_HZ)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetHorizontalAngleWithouthTilt_NI_HZ (NI_HZ);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setHorizontalAngleWithouthTilt_NI_HZ' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setHorizontalAngleWithouthTilt_NI_HZ", "(F)V", "GetSetHorizontalAngleWithouthTilt_NI_HZ_FHandler")]
		public virtual unsafe void SetHorizontalAngleWithouthTilt_NI_HZ (float NI_HZ)
		{
			// The id must spell the Java method name exactly as Java does, or the method lookup
			// fails at run time.
			const string __id = "setHorizontalAngleWithouthTilt_NI_HZ.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (NI_HZ);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setICross.
		/// </summary>
		static Delegate cb_setICross_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setICross.
		/// </summary>
		static Delegate GetSetICross_FHandler ()
		{
			if (cb_setICross_F == null)
				cb_setICross_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetICross_F);
			return cb_setICross_F;
		}

		/// <summary>
		/// icross is forwarded by value.
		/// </summary>
		static void n_SetICross_F (IntPtr jnienv, IntPtr native__this, float icross)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetICross (icross);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setICross' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setICross", "(F)V", "GetSetICross_FHandler")]
		public virtual unsafe void SetICross (float icross)
		{
			// Descriptor (F)V; the value goes to Java unchanged.
			const string __id = "setICross.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (icross);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setILen.
		/// </summary>
		static Delegate cb_setILen_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setILen.
		/// </summary>
		static Delegate GetSetILen_FHandler ()
		{
			if (cb_setILen_F == null)
				cb_setILen_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetILen_F);
			return cb_setILen_F;
		}

		/// <summary>
		/// ilen passes straight through to the virtual method.
		/// </summary>
		static void n_SetILen_F (IntPtr jnienv, IntPtr native__this, float ilen)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetILen (ilen);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setILen' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setILen", "(F)V", "GetSetILen_FHandler")]
		public virtual unsafe void SetILen (float ilen)
		{
			// One float slot, nothing to release.
			const string __id = "setILen.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ilen);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setIP.
		/// </summary>
		static Delegate cb_setIP_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setIP.
		/// </summary>
		static Delegate GetSetIP_Ljava_lang_String_Handler ()
		{
			if (cb_setIP_Ljava_lang_String_ == null)
				cb_setIP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIP_Ljava_lang_String_);
			return cb_setIP_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed one; a Java null becomes null.
		/// </summary>
		static void n_SetIP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ip)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string ip = global::Android.Runtime.JNIEnv.GetString (native_ip, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetIP (ip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setIP' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setIP", "(Ljava/lang/String;)V", "GetSetIP_Ljava_lang_String_Handler")]
		public virtual unsafe void SetIP (string ip)
		{
			// The address is passed as text; no parsing or format check happens on this side.
			const string __id = "setIP.(Ljava/lang/String;)V";
			// Creates a Java string copy owned by this call.
			IntPtr native_ip = global::Android.Runtime.JNIEnv.NewString (ip);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ip);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases that copy in finally so failed calls do not leak the local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ip);
			}
		}

		/// <summary>
		/// Delegate cache for setIhz.
		/// </summary>
		static Delegate cb_setIhz_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setIhz.
		/// </summary>
		static Delegate GetSetIhz_FHandler ()
		{
			if (cb_setIhz_F == null)
				cb_setIhz_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetIhz_F);
			return cb_setIhz_F;
		}

		/// <summary>
		/// ihz arrives by value and is forwarded unchanged.
		/// </summary>
		static void n_SetIhz_F (IntPtr jnienv, IntPtr native__this, float ihz)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetIhz (ihz);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setIhz' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setIhz", "(F)V", "GetSetIhz_FHandler")]
		public virtual unsafe void SetIhz (float ihz)
		{
			// Descriptor (F)V; one float slot.
			const string __id = "setIhz.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ihz);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setImageBytes, whose byte[] argument travels as an object reference.
		/// </summary>
		static Delegate cb_setImageBytes_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetImageBytes; arrays use the same PPL_V shape as other reference
		/// arguments.
		/// </summary>
		static Delegate GetSetImageBytes_arrayBHandler ()
		{
			if (cb_setImageBytes_arrayB == null)
				cb_setImageBytes_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageBytes_arrayB);
			return cb_setImageBytes_arrayB;
		}

		/// <summary>
		/// Callback for setImageBytes on an overriding subclass: it copies the Java byte[] into a
		/// new managed array, lets the override run, then copies the managed array back so changes
		/// the override made in place are visible to the Java caller.
		/// </summary>
		static void n_SetImageBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBytes)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray with typeof(byte) builds a managed byte[] copy of the borrowed array; a
			// null Java array gives null, which skips the copy-back below.
			byte[] imageBytes = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_imageBytes, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetImageBytes (imageBytes);
			// Writes the managed bytes back into the same Java array; this is needed because the
			// override received a copy, not the Java array itself.
			if (imageBytes != null)
				global::Android.Runtime.JNIEnv.CopyArray (imageBytes, native_imageBytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setImageBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setImageBytes", "([B)V", "GetSetImageBytes_arrayBHandler")]
		public virtual unsafe void SetImageBytes (byte[] imageBytes)
		{
			// Arrays cross JNI by copy: the bytes are copied into a new Java byte[] before the
			// call and copied back afterwards. For example, if the caller passes {1, 2, 3, 4} and
			// the Java method sets element 0 to 9, the caller's array holds {9, 2, 3, 4} after
			// this returns.
			const string __id = "setImageBytes.([B)V";
			// NewArray returns a local reference to the Java copy, owned by this method.
			IntPtr native_imageBytes = global::Android.Runtime.JNIEnv.NewArray (imageBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imageBytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup is guarded on imageBytes, so a null array skips both the copy-back and
				// the delete.
				if (imageBytes != null) {
					// The copy-back runs in finally, so bytes written by Java reach imageBytes
					// even when the call throws; it must come before DeleteLocalRef because the
					// handle is invalid afterwards.
					global::Android.Runtime.JNIEnv.CopyArray (native_imageBytes, imageBytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageBytes);
				}
				// Keeps the managed array reachable until the copy-back is complete.
				global::System.GC.KeepAlive (imageBytes);
			}
		}

		/// <summary>
		/// Delegate cache for setIsUpdateFinished.
		/// </summary>
		static Delegate cb_setIsUpdateFinished_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector; _JniMarshal_PPZ_V carries one Java boolean after the JNI environment and
		/// this.
		/// </summary>
		static Delegate GetSetIsUpdateFinished_ZHandler ()
		{
			if (cb_setIsUpdateFinished_Z == null)
				cb_setIsUpdateFinished_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsUpdateFinished_Z);
			return cb_setIsUpdateFinished_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed to the virtual method unchanged.
		/// </summary>
		static void n_SetIsUpdateFinished_Z (IntPtr jnienv, IntPtr native__this, bool isUpdateFinished)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetIsUpdateFinished (isUpdateFinished);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setIsUpdateFinished' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setIsUpdateFinished", "(Z)V", "GetSetIsUpdateFinished_ZHandler")]
		public virtual unsafe void SetIsUpdateFinished (bool isUpdateFinished)
		{
			// Descriptor (Z)V; the bool is copied into a JNI boolean slot and no reference is
			// created.
			const string __id = "setIsUpdateFinished.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isUpdateFinished);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setIsUpdateMode, which takes an int despite its Is prefix.
		/// </summary>
		static Delegate cb_setIsUpdateMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setIsUpdateMode.
		/// </summary>
		static Delegate GetSetIsUpdateMode_IHandler ()
		{
			if (cb_setIsUpdateMode_I == null)
				cb_setIsUpdateMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIsUpdateMode_I);
			return cb_setIsUpdateMode_I;
		}

		/// <summary>
		/// The int is forwarded by value; no conversion to bool happens here.
		/// </summary>
		static void n_SetIsUpdateMode_I (IntPtr jnienv, IntPtr native__this, int isUpdateMode)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetIsUpdateMode (isUpdateMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setIsUpdateMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setIsUpdateMode", "(I)V", "GetSetIsUpdateMode_IHandler")]
		public virtual unsafe void SetIsUpdateMode (int isUpdateMode)
		{
			// Descriptor (I)V; the value reaches Java unchanged.
			const string __id = "setIsUpdateMode.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isUpdateMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setLEDSystemError.
		/// </summary>
		static Delegate cb_setLEDSystemError_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setLEDSystemError.
		/// </summary>
		static Delegate GetSetLEDSystemError_IHandler ()
		{
			if (cb_setLEDSystemError_I == null)
				cb_setLEDSystemError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLEDSystemError_I);
			return cb_setLEDSystemError_I;
		}

		/// <summary>
		/// LEDSystemError arrives by value and is passed on.
		/// </summary>
		static void n_SetLEDSystemError_I (IntPtr jnienv, IntPtr native__this, int LEDSystemError)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLEDSystemError (LEDSystemError);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setLEDSystemError' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLEDSystemError", "(I)V", "GetSetLEDSystemError_IHandler")]
		public virtual unsafe void SetLEDSystemError (int LEDSystemError)
		{
			// One int slot; the code is forwarded as given.
			const string __id = "setLEDSystemError.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (LEDSystemError);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setLEDWarnings.
		/// </summary>
		static Delegate cb_setLEDWarnings_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setLEDWarnings.
		/// </summary>
		static Delegate GetSetLEDWarnings_IHandler ()
		{
			if (cb_setLEDWarnings_I == null)
				cb_setLEDWarnings_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLEDWarnings_I);
			return cb_setLEDWarnings_I;
		}

		/// <summary>
		/// LEDWarnings is forwarded by value to the virtual method.
		/// </summary>
		static void n_SetLEDWarnings_I (IntPtr jnienv, IntPtr native__this, int LEDWarnings)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLEDWarnings (LEDWarnings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setLEDWarnings' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLEDWarnings", "(I)V", "GetSetLEDWarnings_IHandler")]
		public virtual unsafe void SetLEDWarnings (int LEDWarnings)
		{
			// Descriptor (I)V with a single int slot.
			const string __id = "setLEDWarnings.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (LEDWarnings);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setMacAddress.
		/// </summary>
		static Delegate cb_setMacAddress_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setMacAddress.
		/// </summary>
		static Delegate GetSetMacAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setMacAddress_Ljava_lang_String_ == null)
				cb_setMacAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMacAddress_Ljava_lang_String_);
			return cb_setMacAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed one before the virtual call.
		/// </summary>
		static void n_SetMacAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddress)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string macAddress = global::Android.Runtime.JNIEnv.GetString (native_macAddress, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMacAddress (macAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMacAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setMacAddress", "(Ljava/lang/String;)V", "GetSetMacAddress_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMacAddress (string macAddress)
		{
			// The address travels as plain text; this wrapper does not check its format.
			const string __id = "setMacAddress.(Ljava/lang/String;)V";
			// Creates the Java string copy whose local reference is deleted below.
			IntPtr native_macAddress = global::Android.Runtime.JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddress);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference whether the call succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macAddress);
			}
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setMagnetometer_X; the short overload
		/// has its own cache.
		/// </summary>
		static Delegate cb_setMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setMagnetometer_X(MeasuredValue).
		/// </summary>
		static Delegate GetSetMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves the receiver and the borrowed MeasuredValue without taking ownership, then
		/// calls the MeasuredValue overload.
		/// </summary>
		static void n_SetMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_magnetometer)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue magnetometer = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_magnetometer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMagnetometer_X (magnetometer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMagnetometer_X' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setMagnetometer_X", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetMagnetometer_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetMagnetometer_X (global::CH.Alrinor.Sdk.Commands.MeasuredValue magnetometer)
		{
			// The descriptor ties this call to the MeasuredValue variant of setMagnetometer_X.
			const string __id = "setMagnetometer_X.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null magnetometer value is sent as a Java null.
				__args [0] = new JniArgumentValue ((magnetometer == null) ? IntPtr.Zero : magnetometer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until Java is finished with its handle.
				global::System.GC.KeepAlive (magnetometer);
			}
		}

		/// <summary>
		/// Delegate cache for setMagnetometer_X(short).
		/// </summary>
		static Delegate cb_setMagnetometer_X_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short variant.
		/// </summary>
		static Delegate GetSetMagnetometer_X_SHandler ()
		{
			if (cb_setMagnetometer_X_S == null)
				cb_setMagnetometer_X_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetMagnetometer_X_S);
			return cb_setMagnetometer_X_S;
		}

		/// <summary>
		/// The short arrives by value and goes straight to the virtual overload.
		/// </summary>
		static void n_SetMagnetometer_X_S (IntPtr jnienv, IntPtr native__this, short magnetometer)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMagnetometer_X (magnetometer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMagnetometer_X' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setMagnetometer_X", "(S)V", "GetSetMagnetometer_X_SHandler")]
		public virtual unsafe void SetMagnetometer_X (short magnetometer)
		{
			// Descriptor (S)V; one short slot, nothing to release.
			const string __id = "setMagnetometer_X.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (magnetometer);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setMagnetometer_Y.
		/// </summary>
		static Delegate cb_setMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setMagnetometer_Y(MeasuredValue).
		/// </summary>
		static Delegate GetSetMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Wraps both borrowed references and dispatches to the MeasuredValue overload.
		/// </summary>
		static void n_SetMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_magnetometer)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue magnetometer = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_magnetometer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMagnetometer_Y (magnetometer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMagnetometer_Y' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setMagnetometer_Y", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetMagnetometer_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetMagnetometer_Y (global::CH.Alrinor.Sdk.Commands.MeasuredValue magnetometer)
		{
			// The MeasuredValue descriptor keeps this call off the short overload.
			const string __id = "setMagnetometer_Y.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle is passed; null becomes a Java null.
				__args [0] = new JniArgumentValue ((magnetometer == null) ? IntPtr.Zero : magnetometer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the wrapper from being collected during the call.
				global::System.GC.KeepAlive (magnetometer);
			}
		}

		/// <summary>
		/// Delegate cache for setMagnetometer_Y(short).
		/// </summary>
		static Delegate cb_setMagnetometer_Y_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short variant of setMagnetometer_Y.
		/// </summary>
		static Delegate GetSetMagnetometer_Y_SHandler ()
		{
			if (cb_setMagnetometer_Y_S == null)
				cb_setMagnetometer_Y_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetMagnetometer_Y_S);
			return cb_setMagnetometer_Y_S;
		}

		/// <summary>
		/// Forwards the short unchanged to the virtual overload.
		/// </summary>
		static void n_SetMagnetometer_Y_S (IntPtr jnienv, IntPtr native__this, short magnetometer)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMagnetometer_Y (magnetometer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMagnetometer_Y' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setMagnetometer_Y", "(S)V", "GetSetMagnetometer_Y_SHandler")]
		public virtual unsafe void SetMagnetometer_Y (short magnetometer)
		{
			// Short passed by value under (S)V.
			const string __id = "setMagnetometer_Y.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (magnetometer);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setMagnetometer_Z.
		/// </summary>
		static Delegate cb_setMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setMagnetometer_Z(MeasuredValue).
		/// </summary>
		static Delegate GetSetMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves the borrowed MeasuredValue and calls the matching virtual overload.
		/// </summary>
		static void n_SetMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_magnetometer)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue magnetometer = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_magnetometer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMagnetometer_Z (magnetometer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMagnetometer_Z' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setMagnetometer_Z", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetMagnetometer_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetMagnetometer_Z (global::CH.Alrinor.Sdk.Commands.MeasuredValue magnetometer)
		{
			// The descriptor selects the MeasuredValue variant of setMagnetometer_Z.
			const string __id = "setMagnetometer_Z.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero.
				__args [0] = new JniArgumentValue ((magnetometer == null) ? IntPtr.Zero : magnetometer.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the MeasuredValue wrapper alive until the call returns.
				global::System.GC.KeepAlive (magnetometer);
			}
		}

		/// <summary>
		/// Delegate cache for setMagnetometer_Z(short).
		/// </summary>
		static Delegate cb_setMagnetometer_Z_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short variant.
		/// </summary>
		static Delegate GetSetMagnetometer_Z_SHandler ()
		{
			if (cb_setMagnetometer_Z_S == null)
				cb_setMagnetometer_Z_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetMagnetometer_Z_S);
			return cb_setMagnetometer_Z_S;
		}

		/// <summary>
		/// The short is passed through unchanged.
		/// </summary>
		static void n_SetMagnetometer_Z_S (IntPtr jnienv, IntPtr native__this, short magnetometer)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMagnetometer_Z (magnetometer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMagnetometer_Z' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setMagnetometer_Z", "(S)V", "GetSetMagnetometer_Z_SHandler")]
		public virtual unsafe void SetMagnetometer_Z (short magnetometer)
		{
			// One short slot; no cleanup needed.
			const string __id = "setMagnetometer_Z.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (magnetometer);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setMotorStatusHorizontalAxis.
		/// </summary>
		static Delegate cb_setMotorStatusHorizontalAxis_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setMotorStatusHorizontalAxis.
		/// </summary>
		static Delegate GetSetMotorStatusHorizontalAxis_IHandler ()
		{
			if (cb_setMotorStatusHorizontalAxis_I == null)
				cb_setMotorStatusHorizontalAxis_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMotorStatusHorizontalAxis_I);
			return cb_setMotorStatusHorizontalAxis_I;
		}

		/// <summary>
		/// The status int is forwarded by value.
		/// </summary>
		static void n_SetMotorStatusHorizontalAxis_I (IntPtr jnienv, IntPtr native__this, int motorStatusHorizontalAxis)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMotorStatusHorizontalAxis (motorStatusHorizontalAxis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMotorStatusHorizontalAxis' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMotorStatusHorizontalAxis", "(I)V", "GetSetMotorStatusHorizontalAxis_IHandler")]
		public virtual unsafe void SetMotorStatusHorizontalAxis (int motorStatusHorizontalAxis)
		{
			// Descriptor (I)V; the status is passed as given.
			const string __id = "setMotorStatusHorizontalAxis.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (motorStatusHorizontalAxis);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setMotorStatusVerticalAxis.
		/// </summary>
		static Delegate cb_setMotorStatusVerticalAxis_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setMotorStatusVerticalAxis.
		/// </summary>
		static Delegate GetSetMotorStatusVerticalAxis_IHandler ()
		{
			if (cb_setMotorStatusVerticalAxis_I == null)
				cb_setMotorStatusVerticalAxis_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMotorStatusVerticalAxis_I);
			return cb_setMotorStatusVerticalAxis_I;
		}

		/// <summary>
		/// The status int goes straight to the virtual method.
		/// </summary>
		static void n_SetMotorStatusVerticalAxis_I (IntPtr jnienv, IntPtr native__this, int motorStatusVerticalAxis)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMotorStatusVerticalAxis (motorStatusVerticalAxis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setMotorStatusVerticalAxis' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMotorStatusVerticalAxis", "(I)V", "GetSetMotorStatusVerticalAxis_IHandler")]
		public virtual unsafe void SetMotorStatusVerticalAxis (int motorStatusVerticalAxis)
		{
			// Descriptor (I)V; one int slot.
			const string __id = "setMotorStatusVerticalAxis.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (motorStatusVerticalAxis);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setRotation_X; the short overload is
		/// registered on its own.
		/// </summary>
		static Delegate cb_setRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setRotation_X(MeasuredValue).
		/// </summary>
		static Delegate GetSetRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves the borrowed rotation reference and dispatches to the MeasuredValue overload.
		/// </summary>
		static void n_SetRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rotation)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue rotation = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_rotation, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRotation_X (rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setRotation_X' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setRotation_X", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetRotation_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetRotation_X (global::CH.Alrinor.Sdk.Commands.MeasuredValue rotation)
		{
			// The descriptor chooses the MeasuredValue variant of setRotation_X.
			const string __id = "setRotation_X.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rotation reaches Java as null.
				__args [0] = new JniArgumentValue ((rotation == null) ? IntPtr.Zero : rotation.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the rotation wrapper alive while its handle is in use.
				global::System.GC.KeepAlive (rotation);
			}
		}

		/// <summary>
		/// Delegate cache for setRotation_X(short).
		/// </summary>
		static Delegate cb_setRotation_X_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short variant of setRotation_X.
		/// </summary>
		static Delegate GetSetRotation_X_SHandler ()
		{
			if (cb_setRotation_X_S == null)
				cb_setRotation_X_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetRotation_X_S);
			return cb_setRotation_X_S;
		}

		/// <summary>
		/// The short is passed through to the virtual overload.
		/// </summary>
		static void n_SetRotation_X_S (IntPtr jnienv, IntPtr native__this, short rotation)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRotation_X (rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setRotation_X' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setRotation_X", "(S)V", "GetSetRotation_X_SHandler")]
		public virtual unsafe void SetRotation_X (short rotation)
		{
			// Descriptor (S)V; no reference work.
			const string __id = "setRotation_X.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setRotation_Y.
		/// </summary>
		static Delegate cb_setRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setRotation_Y(MeasuredValue).
		/// </summary>
		static Delegate GetSetRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Wraps the borrowed MeasuredValue without taking ownership and calls the matching
		/// overload.
		/// </summary>
		static void n_SetRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rotation)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue rotation = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_rotation, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRotation_Y (rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setRotation_Y' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setRotation_Y", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetRotation_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetRotation_Y (global::CH.Alrinor.Sdk.Commands.MeasuredValue rotation)
		{
			// The MeasuredValue descriptor routes this to the object overload of setRotation_Y.
			const string __id = "setRotation_Y.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null.
				__args [0] = new JniArgumentValue ((rotation == null) ? IntPtr.Zero : rotation.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable during the Java call.
				global::System.GC.KeepAlive (rotation);
			}
		}

		/// <summary>
		/// Delegate cache for setRotation_Y(short).
		/// </summary>
		static Delegate cb_setRotation_Y_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short variant.
		/// </summary>
		static Delegate GetSetRotation_Y_SHandler ()
		{
			if (cb_setRotation_Y_S == null)
				cb_setRotation_Y_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetRotation_Y_S);
			return cb_setRotation_Y_S;
		}

		/// <summary>
		/// Short forwarded unchanged.
		/// </summary>
		static void n_SetRotation_Y_S (IntPtr jnienv, IntPtr native__this, short rotation)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRotation_Y (rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setRotation_Y' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setRotation_Y", "(S)V", "GetSetRotation_Y_SHandler")]
		public virtual unsafe void SetRotation_Y (short rotation)
		{
			// One short slot under (S)V.
			const string __id = "setRotation_Y.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setRotation_Z.
		/// </summary>
		static Delegate cb_setRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setRotation_Z(MeasuredValue).
		/// </summary>
		static Delegate GetSetRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves the receiver and the borrowed rotation, then calls the MeasuredValue overload.
		/// </summary>
		static void n_SetRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rotation)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue rotation = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_rotation, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRotation_Z (rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setRotation_Z' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setRotation_Z", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetRotation_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void SetRotation_Z (global::CH.Alrinor.Sdk.Commands.MeasuredValue rotation)
		{
			// The descriptor selects the MeasuredValue variant of setRotation_Z.
			const string __id = "setRotation_Z.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null rotation is passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((rotation == null) ? IntPtr.Zero : rotation.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper alive until the call is done.
				global::System.GC.KeepAlive (rotation);
			}
		}

		/// <summary>
		/// Delegate cache for setRotation_Z(short).
		/// </summary>
		static Delegate cb_setRotation_Z_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the short variant of setRotation_Z.
		/// </summary>
		static Delegate GetSetRotation_Z_SHandler ()
		{
			if (cb_setRotation_Z_S == null)
				cb_setRotation_Z_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetRotation_Z_S);
			return cb_setRotation_Z_S;
		}

		/// <summary>
		/// The short is forwarded as given.
		/// </summary>
		static void n_SetRotation_Z_S (IntPtr jnienv, IntPtr native__this, short rotation)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRotation_Z (rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setRotation_Z' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setRotation_Z", "(S)V", "GetSetRotation_Z_SHandler")]
		public virtual unsafe void SetRotation_Z (short rotation)
		{
			// Descriptor (S)V; nothing to release afterwards.
			const string __id = "setRotation_Z.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setSensitiveMode, which takes a float.
		/// </summary>
		static Delegate cb_setSensitiveMode_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setSensitiveMode.
		/// </summary>
		static Delegate GetSetSensitiveMode_FHandler ()
		{
			if (cb_setSensitiveMode_F == null)
				cb_setSensitiveMode_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetSensitiveMode_F);
			return cb_setSensitiveMode_F;
		}

		/// <summary>
		/// The float arrives by value and is passed on unchanged.
		/// </summary>
		static void n_SetSensitiveMode_F (IntPtr jnienv, IntPtr native__this, float setSensitiveMode)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSensitiveMode (setSensitiveMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setSensitiveMode' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setSensitiveMode", "(F)V", "GetSetSensitiveMode_FHandler")]
		public virtual unsafe void SetSensitiveMode (float setSensitiveMode)
		{
			// Descriptor (F)V; one float slot.
			const string __id = "setSensitiveMode.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (setSensitiveMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setSerialNumber.
		/// </summary>
		static Delegate cb_setSerialNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setSerialNumber.
		/// </summary>
		static Delegate GetSetSerialNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setSerialNumber_Ljava_lang_String_ == null)
				cb_setSerialNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSerialNumber_Ljava_lang_String_);
			return cb_setSerialNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed string; the caller keeps ownership of the
		/// reference.
		/// </summary>
		static void n_SetSerialNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serialNumber)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string serialNumber = global::Android.Runtime.JNIEnv.GetString (native_serialNumber, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSerialNumber (serialNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setSerialNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSerialNumber", "(Ljava/lang/String;)V", "GetSetSerialNumber_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSerialNumber (string serialNumber)
		{
			// A fresh Java string is created for every call.
			const string __id = "setSerialNumber.(Ljava/lang/String;)V";
			// Its local reference is owned here until the finally block.
			IntPtr native_serialNumber = global::Android.Runtime.JNIEnv.NewString (serialNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serialNumber);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference even if setSerialNumber throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serialNumber);
			}
		}

		/// <summary>
		/// Delegate cache for setSoftwareName.
		/// </summary>
		static Delegate cb_setSoftwareName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setSoftwareName.
		/// </summary>
		static Delegate GetSetSoftwareName_Ljava_lang_String_Handler ()
		{
			if (cb_setSoftwareName_Ljava_lang_String_ == null)
				cb_setSoftwareName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSoftwareName_Ljava_lang_String_);
			return cb_setSoftwareName_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java null becomes a null managed string here.
		/// </summary>
		static void n_SetSoftwareName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareName)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string softwareName = global::Android.Runtime.JNIEnv.GetString (native_softwareName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSoftwareName (softwareName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setSoftwareName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSoftwareName", "(Ljava/lang/String;)V", "GetSetSoftwareName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSoftwareName (string softwareName)
		{
			// The name is passed as text with no checks on this side.
			const string __id = "setSoftwareName.(Ljava/lang/String;)V";
			// Creates the Java string copy for the call.
			IntPtr native_softwareName = global::Android.Runtime.JNIEnv.NewString (softwareName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_softwareName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the copy in finally so no local reference is left behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareName);
			}
		}

		/// <summary>
		/// Delegate cache for setSoftwareVersion.
		/// </summary>
		static Delegate cb_setSoftwareVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setSoftwareVersion.
		/// </summary>
		static Delegate GetSetSoftwareVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setSoftwareVersion_Ljava_lang_String_ == null)
				cb_setSoftwareVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSoftwareVersion_Ljava_lang_String_);
			return cb_setSoftwareVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string before calling the virtual setter.
		/// </summary>
		static void n_SetSoftwareVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_softwareVersion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string softwareVersion = global::Android.Runtime.JNIEnv.GetString (native_softwareVersion, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSoftwareVersion (softwareVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setSoftwareVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSoftwareVersion", "(Ljava/lang/String;)V", "GetSetSoftwareVersion_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSoftwareVersion (string softwareVersion)
		{
			// The version is kept as a string; nothing here parses or compares it.
			const string __id = "setSoftwareVersion.(Ljava/lang/String;)V";
			// Local reference to a new java.lang.String, owned by this method.
			IntPtr native_softwareVersion = global::Android.Runtime.JNIEnv.NewString (softwareVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_softwareVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally whether the Java call succeeds or not.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_softwareVersion);
			}
		}

		/// <summary>
		/// Delegate cache for setTemperatureBLESensor.
		/// </summary>
		static Delegate cb_setTemperatureBLESensor_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setTemperatureBLESensor.
		/// </summary>
		static Delegate GetSetTemperatureBLESensor_FHandler ()
		{
			if (cb_setTemperatureBLESensor_F == null)
				cb_setTemperatureBLESensor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTemperatureBLESensor_F);
			return cb_setTemperatureBLESensor_F;
		}

		/// <summary>
		/// The temperature is passed by value to the virtual method.
		/// </summary>
		static void n_SetTemperatureBLESensor_F (IntPtr jnienv, IntPtr native__this, float temperatureBLESensor)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTemperatureBLESensor (temperatureBLESensor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setTemperatureBLESensor' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setTemperatureBLESensor", "(F)V", "GetSetTemperatureBLESensor_FHandler")]
		public virtual unsafe void SetTemperatureBLESensor (float temperatureBLESensor)
		{
			// Descriptor (F)V; the value is forwarded unchanged.
			const string __id = "setTemperatureBLESensor.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (temperatureBLESensor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setTemperatureDistanceMeasurementSensor.
		/// </summary>
		static Delegate cb_setTemperatureDistanceMeasurementSensor_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for that float setter.
		/// </summary>
		static Delegate GetSetTemperatureDistanceMeasurementSensor_FHandler ()
		{
			if (cb_setTemperatureDistanceMeasurementSensor_F == null)
				cb_setTemperatureDistanceMeasurementSensor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTemperatureDistanceMeasurementSensor_F);
			return cb_setTemperatureDistanceMeasurementSensor_F;
		}

		/// <summary>
		/// Forwards the float unchanged; the parameter name differs slightly from the method name
		/// but carries the same value.
		/// </summary>
		static void n_SetTemperatureDistanceMeasurementSensor_F (IntPtr jnienv, IntPtr native__this, float temperatureDistanceMeasurmentSensor)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTemperatureDistanceMeasurementSensor (temperatureDistanceMeasurmentSensor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setTemperatureDistanceMeasurementSensor' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setTemperatureDistanceMeasurementSensor", "(F)V", "GetSetTemperatureDistanceMeasurementSensor_FHandler")]
		public virtual unsafe void SetTemperatureDistanceMeasurementSensor (float temperatureDistanceMeasurmentSensor)
		{
			// One float slot; nothing to clean up.
			const string __id = "setTemperatureDistanceMeasurementSensor.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (temperatureDistanceMeasurmentSensor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setTemperatureHorizontalAngleSensor.
		/// </summary>
		static Delegate cb_setTemperatureHorizontalAngleSensor_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter of that name.
		/// </summary>
		static Delegate GetSetTemperatureHorizontalAngleSensor_FHandler ()
		{
			if (cb_setTemperatureHorizontalAngleSensor_F == null)
				cb_setTemperatureHorizontalAngleSensor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTemperatureHorizontalAngleSensor_F);
			return cb_setTemperatureHorizontalAngleSensor_F;
		}

		/// <summary>
		/// The float goes straight to the virtual method.
		/// </summary>
		static void n_SetTemperatureHorizontalAngleSensor_F (IntPtr jnienv, IntPtr native__this, float temperatureHorizontalAngleSensor)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTemperatureHorizontalAngleSensor (temperatureHorizontalAngleSensor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setTemperatureHorizontalAngleSensor' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setTemperatureHorizontalAngleSensor", "(F)V", "GetSetTemperatureHorizontalAngleSensor_FHandler")]
		public virtual unsafe void SetTemperatureHorizontalAngleSensor (float temperatureHorizontalAngleSensor)
		{
			// Descriptor (F)V with a single float slot.
			const string __id = "setTemperatureHorizontalAngleSensor.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (temperatureHorizontalAngleSensor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setTemperatureVerticalAngleSensor.
		/// </summary>
		static Delegate cb_setTemperatureVerticalAngleSensor_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setTemperatureVerticalAngleSensor.
		/// </summary>
		static Delegate GetSetTemperatureVerticalAngleSensor_FHandler ()
		{
			if (cb_setTemperatureVerticalAngleSensor_F == null)
				cb_setTemperatureVerticalAngleSensor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTemperatureVerticalAngleSensor_F);
			return cb_setTemperatureVerticalAngleSensor_F;
		}

		/// <summary>
		/// Float forwarded by value.
		/// </summary>
		static void n_SetTemperatureVerticalAngleSensor_F (IntPtr jnienv, IntPtr native__this, float temperatureVerticalAngleSensor)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTemperatureVerticalAngleSensor (temperatureVerticalAngleSensor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setTemperatureVerticalAngleSensor' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setTemperatureVerticalAngleSensor", "(F)V", "GetSetTemperatureVerticalAngleSensor_FHandler")]
		public virtual unsafe void SetTemperatureVerticalAngleSensor (float temperatureVerticalAngleSensor)
		{
			// One float slot; no references involved.
			const string __id = "setTemperatureVerticalAngleSensor.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (temperatureVerticalAngleSensor);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUpdateActivateSuccessful.
		/// </summary>
		static Delegate cb_setUpdateActivateSuccessful_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the boolean setter setUpdateActivateSuccessful.
		/// </summary>
		static Delegate GetSetUpdateActivateSuccessful_ZHandler ()
		{
			if (cb_setUpdateActivateSuccessful_Z == null)
				cb_setUpdateActivateSuccessful_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUpdateActivateSuccessful_Z);
			return cb_setUpdateActivateSuccessful_Z;
		}

		/// <summary>
		/// The bool arrives by value and is passed on unchanged.
		/// </summary>
		static void n_SetUpdateActivateSuccessful_Z (IntPtr jnienv, IntPtr native__this, bool successfulCommand)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateActivateSuccessful (successfulCommand);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUpdateActivateSuccessful' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUpdateActivateSuccessful", "(Z)V", "GetSetUpdateActivateSuccessful_ZHandler")]
		public virtual unsafe void SetUpdateActivateSuccessful (bool successfulCommand)
		{
			// Descriptor (Z)V; the flag is copied into one boolean slot.
			const string __id = "setUpdateActivateSuccessful.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (successfulCommand);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUpdateBlocksize, which takes a string.
		/// </summary>
		static Delegate cb_setUpdateBlocksize_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setUpdateBlocksize.
		/// </summary>
		static Delegate GetSetUpdateBlocksize_Ljava_lang_String_Handler ()
		{
			if (cb_setUpdateBlocksize_Ljava_lang_String_ == null)
				cb_setUpdateBlocksize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdateBlocksize_Ljava_lang_String_);
			return cb_setUpdateBlocksize_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed string before the virtual call.
		/// </summary>
		static void n_SetUpdateBlocksize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateBlocksize)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string updateBlocksize = global::Android.Runtime.JNIEnv.GetString (native_updateBlocksize, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateBlocksize (updateBlocksize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUpdateBlocksize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setUpdateBlocksize", "(Ljava/lang/String;)V", "GetSetUpdateBlocksize_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUpdateBlocksize (string updateBlocksize)
		{
			// The block size is passed as text, as the Java setter takes it; no parsing or range
			// check happens here.
			const string __id = "setUpdateBlocksize.(Ljava/lang/String;)V";
			// Creates a Java string copy owned by this call.
			IntPtr native_updateBlocksize = global::Android.Runtime.JNIEnv.NewString (updateBlocksize);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_updateBlocksize);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference in finally so it is freed on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_updateBlocksize);
			}
		}

		/// <summary>
		/// Delegate cache for setUpdateCRCCheckSuccessful.
		/// </summary>
		static Delegate cb_setUpdateCRCCheckSuccessful_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for that boolean setter.
		/// </summary>
		static Delegate GetSetUpdateCRCCheckSuccessful_ZHandler ()
		{
			if (cb_setUpdateCRCCheckSuccessful_Z == null)
				cb_setUpdateCRCCheckSuccessful_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUpdateCRCCheckSuccessful_Z);
			return cb_setUpdateCRCCheckSuccessful_Z;
		}

		/// <summary>
		/// The bool is forwarded unchanged.
		/// </summary>
		static void n_SetUpdateCRCCheckSuccessful_Z (IntPtr jnienv, IntPtr native__this, bool successfulCommand)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateCRCCheckSuccessful (successfulCommand);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUpdateCRCCheckSuccessful' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUpdateCRCCheckSuccessful", "(Z)V", "GetSetUpdateCRCCheckSuccessful_ZHandler")]
		public virtual unsafe void SetUpdateCRCCheckSuccessful (bool successfulCommand)
		{
			// Descriptor (Z)V; one boolean slot.
			const string __id = "setUpdateCRCCheckSuccessful.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (successfulCommand);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUpdateFlagSuccessful.
		/// </summary>
		static Delegate cb_setUpdateFlagSuccessful_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the boolean setter setUpdateFlagSuccessful.
		/// </summary>
		static Delegate GetSetUpdateFlagSuccessful_ZHandler ()
		{
			if (cb_setUpdateFlagSuccessful_Z == null)
				cb_setUpdateFlagSuccessful_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUpdateFlagSuccessful_Z);
			return cb_setUpdateFlagSuccessful_Z;
		}

		/// <summary>
		/// The bool passes straight through to the virtual method.
		/// </summary>
		static void n_SetUpdateFlagSuccessful_Z (IntPtr jnienv, IntPtr native__this, bool successfulCommand)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateFlagSuccessful (successfulCommand);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUpdateFlagSuccessful' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUpdateFlagSuccessful", "(Z)V", "GetSetUpdateFlagSuccessful_ZHandler")]
		public virtual unsafe void SetUpdateFlagSuccessful (bool successfulCommand)
		{
			// Single boolean slot, nothing to release.
			const string __id = "setUpdateFlagSuccessful.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (successfulCommand);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUpdateResetSuccessful.
		/// </summary>
		static Delegate cb_setUpdateResetSuccessful_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the boolean setter setUpdateResetSuccessful.
		/// </summary>
		static Delegate GetSetUpdateResetSuccessful_ZHandler ()
		{
			if (cb_setUpdateResetSuccessful_Z == null)
				cb_setUpdateResetSuccessful_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUpdateResetSuccessful_Z);
			return cb_setUpdateResetSuccessful_Z;
		}

		/// <summary>
		/// resetSuccessful is forwarded as given.
		/// </summary>
		static void n_SetUpdateResetSuccessful_Z (IntPtr jnienv, IntPtr native__this, bool resetSuccessful)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateResetSuccessful (resetSuccessful);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUpdateResetSuccessful' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUpdateResetSuccessful", "(Z)V", "GetSetUpdateResetSuccessful_ZHandler")]
		public virtual unsafe void SetUpdateResetSuccessful (bool resetSuccessful)
		{
			// Descriptor (Z)V; the value reaches Java unchanged.
			const string __id = "setUpdateResetSuccessful.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resetSuccessful);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUpdateWriteSuccessful.
		/// </summary>
		static Delegate cb_setUpdateWriteSuccessful_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the boolean setter setUpdateWriteSuccessful.
		/// </summary>
		static Delegate GetSetUpdateWriteSuccessful_ZHandler ()
		{
			if (cb_setUpdateWriteSuccessful_Z == null)
				cb_setUpdateWriteSuccessful_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUpdateWriteSuccessful_Z);
			return cb_setUpdateWriteSuccessful_Z;
		}

		/// <summary>
		/// The bool goes straight to the virtual method.
		/// </summary>
		static void n_SetUpdateWriteSuccessful_Z (IntPtr jnienv, IntPtr native__this, bool successfulCommand)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateWriteSuccessful (successfulCommand);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUpdateWriteSuccessful' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUpdateWriteSuccessful", "(Z)V", "GetSetUpdateWriteSuccessful_ZHandler")]
		public virtual unsafe void SetUpdateWriteSuccessful (bool successfulCommand)
		{
			// One boolean slot under (Z)V.
			const string __id = "setUpdateWriteSuccessful.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (successfulCommand);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUserCamLasX.
		/// </summary>
		static Delegate cb_setUserCamLasX_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setUserCamLasX.
		/// </summary>
		static Delegate GetSetUserCamLasX_FHandler ()
		{
			if (cb_setUserCamLasX_F == null)
				cb_setUserCamLasX_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUserCamLasX_F);
			return cb_setUserCamLasX_F;
		}

		/// <summary>
		/// The float is forwarded by value.
		/// </summary>
		static void n_SetUserCamLasX_F (IntPtr jnienv, IntPtr native__this, float userCamLasX)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUserCamLasX (userCamLasX);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUserCamLasX' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setUserCamLasX", "(F)V", "GetSetUserCamLasX_FHandler")]
		public virtual unsafe void SetUserCamLasX (float userCamLasX)
		{
			// Descriptor (F)V; passed unchanged.
			const string __id = "setUserCamLasX.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (userCamLasX);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUserCamLasY.
		/// </summary>
		static Delegate cb_setUserCamLasY_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setUserCamLasY.
		/// </summary>
		static Delegate GetSetUserCamLasY_FHandler ()
		{
			if (cb_setUserCamLasY_F == null)
				cb_setUserCamLasY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUserCamLasY_F);
			return cb_setUserCamLasY_F;
		}

		/// <summary>
		/// Float forwarded unchanged to the virtual method.
		/// </summary>
		static void n_SetUserCamLasY_F (IntPtr jnienv, IntPtr native__this, float userCamLasY)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUserCamLasY (userCamLasY);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUserCamLasY' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setUserCamLasY", "(F)V", "GetSetUserCamLasY_FHandler")]
		public virtual unsafe void SetUserCamLasY (float userCamLasY)
		{
			// Single float slot.
			const string __id = "setUserCamLasY.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (userCamLasY);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setUserVind.
		/// </summary>
		static Delegate cb_setUserVind_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setUserVind.
		/// </summary>
		static Delegate GetSetUserVind_FHandler ()
		{
			if (cb_setUserVind_F == null)
				cb_setUserVind_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetUserVind_F);
			return cb_setUserVind_F;
		}

		/// <summary>
		/// userVind is passed on by value.
		/// </summary>
		static void n_SetUserVind_F (IntPtr jnienv, IntPtr native__this, float userVind)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetUserVind (userVind);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setUserVind' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setUserVind", "(F)V", "GetSetUserVind_FHandler")]
		public virtual unsafe void SetUserVind (float userVind)
		{
			// Descriptor (F)V; nothing to release.
			const string __id = "setUserVind.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (userVind);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setVerticalAngleWithInclination.
		/// </summary>
		static Delegate cb_setVerticalAngleWithInclination_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for that float setter.
		/// </summary>
		static Delegate GetSetVerticalAngleWithInclination_FHandler ()
		{
			if (cb_setVerticalAngleWithInclination_F == null)
				cb_setVerticalAngleWithInclination_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetVerticalAngleWithInclination_F);
			return cb_setVerticalAngleWithInclination_F;
		}

		/// <summary>
		/// Float forwarded unchanged.
		/// </summary>
		static void n_SetVerticalAngleWithInclination_F (IntPtr jnienv, IntPtr native__this, float verticalAngleWithInclination)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetVerticalAngleWithInclination (verticalAngleWithInclination);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setVerticalAngleWithInclination' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setVerticalAngleWithInclination", "(F)V", "GetSetVerticalAngleWithInclination_FHandler")]
		public virtual unsafe void SetVerticalAngleWithInclination (float verticalAngleWithInclination)
		{
			// One float slot under (F)V.
			const string __id = "setVerticalAngleWithInclination.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (verticalAngleWithInclination);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setVerticalAngleWithTilt_V.
		/// </summary>
		static Delegate cb_setVerticalAngleWithTilt_V_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float setter setVerticalAngleWithTilt_V.
		/// </summary>
		static Delegate GetSetVerticalAngleWithTilt_V_FHandler ()
		{
			if (cb_setVerticalAngleWithTilt_V_F == null)
				cb_setVerticalAngleWithTilt_V_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetVerticalAngleWithTilt_V_F);
			return cb_setVerticalAngleWithTilt_V_F;
		}

		/// <summary>
		/// v is passed straight to the virtual method.
		/// </summary>
		static void n_SetVerticalAngleWithTilt_V_F (IntPtr jnienv, IntPtr native__this, float v)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetVerticalAngleWithTilt_V (v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setVerticalAngleWithTilt_V' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setVerticalAngleWithTilt_V", "(F)V", "GetSetVerticalAngleWithTilt_V_FHandler")]
		public virtual unsafe void SetVerticalAngleWithTilt_V (float v)
		{
			// Single float slot; no reference work.
			const string __id = "setVerticalAngleWithTilt_V.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setVerticalAngleWithouthTilt_NI_V.
		/// </summary>
		static Delegate cb_setVerticalAngleWithouthTilt_NI_V_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for that float setter; its name matches the Java method name exactly.
		/// </summary>
		static Delegate GetSetVerticalAngleWithouthTilt_NI_V_FHandler ()
		{
			if (cb_setVerticalAngleWithouthTilt_NI_V_F == null)
				cb_setVerticalAngleWithouthTilt_NI_V_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetVerticalAngleWithouthTilt_NI_V_F);
			return cb_setVerticalAngleWithouthTilt_NI_V_F;
		}

		/// <summary>
		/// NI_V is forwarded by value.
		/// </summary>
		static void n_SetVerticalAngleWithouthTilt_NI_V_F (IntPtr jnienv, IntPtr native__this, float NI_V)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetVerticalAngleWithouthTilt_NI_V (NI_V);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setVerticalAngleWithouthTilt_NI_V' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setVerticalAngleWithouthTilt_NI_V", "(F)V", "GetSetVerticalAngleWithouthTilt_NI_V_FHandler")]
		public virtual unsafe void SetVerticalAngleWithouthTilt_NI_V (float NI_V)
		{
			// The id must keep the Java spelling of the method name, since lookup is by exact name
			// and descriptor.
			const string __id = "setVerticalAngleWithouthTilt_NI_V.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (NI_V);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setWifiChannelNumber.
		/// </summary>
		static Delegate cb_setWifiChannelNumber_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setWifiChannelNumber.
		/// </summary>
		static Delegate GetSetWifiChannelNumber_IHandler ()
		{
			if (cb_setWifiChannelNumber_I == null)
				cb_setWifiChannelNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWifiChannelNumber_I);
			return cb_setWifiChannelNumber_I;
		}

		/// <summary>
		/// The channel number is passed on by value.
		/// </summary>
		static void n_SetWifiChannelNumber_I (IntPtr jnienv, IntPtr native__this, int wifiChannelNumber)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetWifiChannelNumber (wifiChannelNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setWifiChannelNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setWifiChannelNumber", "(I)V", "GetSetWifiChannelNumber_IHandler")]
		public virtual unsafe void SetWifiChannelNumber (int wifiChannelNumber)
		{
			// Descriptor (I)V; the number is not range-checked here.
			const string __id = "setWifiChannelNumber.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (wifiChannelNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setWifiESSID.
		/// </summary>
		static Delegate cb_setWifiESSID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setWifiESSID.
		/// </summary>
		static Delegate GetSetWifiESSID_Ljava_lang_String_Handler ()
		{
			if (cb_setWifiESSID_Ljava_lang_String_ == null)
				cb_setWifiESSID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWifiESSID_Ljava_lang_String_);
			return cb_setWifiESSID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string; a Java null becomes null.
		/// </summary>
		static void n_SetWifiESSID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wifiESSID)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string wifiESSID = global::Android.Runtime.JNIEnv.GetString (native_wifiESSID, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetWifiESSID (wifiESSID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setWifiESSID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setWifiESSID", "(Ljava/lang/String;)V", "GetSetWifiESSID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetWifiESSID (string wifiESSID)
		{
			// The network name travels as a Java string copy made for this call.
			const string __id = "setWifiESSID.(Ljava/lang/String;)V";
			// Local reference to that copy, owned until the finally block.
			IntPtr native_wifiESSID = global::Android.Runtime.JNIEnv.NewString (wifiESSID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wifiESSID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the copy on every path out of the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wifiESSID);
			}
		}

		/// <summary>
		/// Delegate cache for setWifiFrequency.
		/// </summary>
		static Delegate cb_setWifiFrequency_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int setter setWifiFrequency.
		/// </summary>
		static Delegate GetSetWifiFrequency_IHandler ()
		{
			if (cb_setWifiFrequency_I == null)
				cb_setWifiFrequency_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWifiFrequency_I);
			return cb_setWifiFrequency_I;
		}

		/// <summary>
		/// The int is forwarded unchanged.
		/// </summary>
		static void n_SetWifiFrequency_I (IntPtr jnienv, IntPtr native__this, int wifiFrequency)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetWifiFrequency (wifiFrequency);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setWifiFrequency' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setWifiFrequency", "(I)V", "GetSetWifiFrequency_IHandler")]
		public virtual unsafe void SetWifiFrequency (int wifiFrequency)
		{
			// Descriptor (I)V; one int slot.
			const string __id = "setWifiFrequency.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (wifiFrequency);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setWifiModuleVersion.
		/// </summary>
		static Delegate cb_setWifiModuleVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the string setter setWifiModuleVersion.
		/// </summary>
		static Delegate GetSetWifiModuleVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setWifiModuleVersion_Ljava_lang_String_ == null)
				cb_setWifiModuleVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWifiModuleVersion_Ljava_lang_String_);
			return cb_setWifiModuleVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string before the virtual call.
		/// </summary>
		static void n_SetWifiModuleVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wifiModuleVersion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string wifiModuleVersion = global::Android.Runtime.JNIEnv.GetString (native_wifiModuleVersion, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetWifiModuleVersion (wifiModuleVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setWifiModuleVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setWifiModuleVersion", "(Ljava/lang/String;)V", "GetSetWifiModuleVersion_Ljava_lang_String_Handler")]
		public virtual unsafe void SetWifiModuleVersion (string wifiModuleVersion)
		{
			// The version is passed as text with no parsing here.
			const string __id = "setWifiModuleVersion.(Ljava/lang/String;)V";
			// Creates the Java string copy whose reference is freed below.
			IntPtr native_wifiModuleVersion = global::Android.Runtime.JNIEnv.NewString (wifiModuleVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wifiModuleVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference even when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wifiModuleVersion);
			}
		}

		/// <summary>
		/// Delegate cache for setiState, which takes a short.
		/// </summary>
		static Delegate cb_setiState_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setiState; the lower-case i is part of the Java method name and must stay
		/// as is.
		/// </summary>
		static Delegate GetSetiState_SHandler ()
		{
			if (cb_setiState_S == null)
				cb_setiState_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetiState_S);
			return cb_setiState_S;
		}

		/// <summary>
		/// iState arrives by value and is passed on unchanged.
		/// </summary>
		static void n_SetiState_S (IntPtr jnienv, IntPtr native__this, short iState)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetiState (iState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setiState' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setiState", "(S)V", "GetSetiState_SHandler")]
		public virtual unsafe void SetiState (short iState)
		{
			// Descriptor (S)V; one short slot.
			const string __id = "setiState.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setquaternion_W; the float overload has
		/// its own.
		/// </summary>
		static Delegate cb_setquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setquaternion_W(MeasuredValue); the lower-case method name follows the
		/// Java name.
		/// </summary>
		static Delegate GetSetquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Setquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Wraps the borrowed MeasuredValue and calls the matching virtual overload.
		/// </summary>
		static void n_Setquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_quaternion, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_W (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_W' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setquaternion_W", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetquaternion_W_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void Setquaternion_W (global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion)
		{
			// The descriptor selects the MeasuredValue variant of setquaternion_W.
			const string __id = "setquaternion_W.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is forwarded as a Java null.
				__args [0] = new JniArgumentValue ((quaternion == null) ? IntPtr.Zero : quaternion.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable during the call.
				global::System.GC.KeepAlive (quaternion);
			}
		}

		/// <summary>
		/// Delegate cache for setquaternion_W(float).
		/// </summary>
		static Delegate cb_setquaternion_W_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float variant of setquaternion_W.
		/// </summary>
		static Delegate GetSetquaternion_W_FHandler ()
		{
			if (cb_setquaternion_W_F == null)
				cb_setquaternion_W_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_Setquaternion_W_F);
			return cb_setquaternion_W_F;
		}

		/// <summary>
		/// The float component is passed through by value.
		/// </summary>
		static void n_Setquaternion_W_F (IntPtr jnienv, IntPtr native__this, float quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_W (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_W' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setquaternion_W", "(F)V", "GetSetquaternion_W_FHandler")]
		public virtual unsafe void Setquaternion_W (float quaternion)
		{
			// Descriptor (F)V picks the float overload; a MeasuredValue argument would pick the
			// other at compile time.
			const string __id = "setquaternion_W.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quaternion);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setquaternion_X.
		/// </summary>
		static Delegate cb_setquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setquaternion_X(MeasuredValue).
		/// </summary>
		static Delegate GetSetquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Setquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves both borrowed references and dispatches to the MeasuredValue overload.
		/// </summary>
		static void n_Setquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_quaternion, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_X (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_X' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setquaternion_X", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetquaternion_X_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void Setquaternion_X (global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion)
		{
			// The MeasuredValue descriptor routes this to the object overload.
			const string __id = "setquaternion_X.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as null.
				__args [0] = new JniArgumentValue ((quaternion == null) ? IntPtr.Zero : quaternion.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (quaternion);
			}
		}

		/// <summary>
		/// Delegate cache for setquaternion_X(float).
		/// </summary>
		static Delegate cb_setquaternion_X_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float variant.
		/// </summary>
		static Delegate GetSetquaternion_X_FHandler ()
		{
			if (cb_setquaternion_X_F == null)
				cb_setquaternion_X_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_Setquaternion_X_F);
			return cb_setquaternion_X_F;
		}

		/// <summary>
		/// Float forwarded unchanged.
		/// </summary>
		static void n_Setquaternion_X_F (IntPtr jnienv, IntPtr native__this, float quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_X (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_X' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setquaternion_X", "(F)V", "GetSetquaternion_X_FHandler")]
		public virtual unsafe void Setquaternion_X (float quaternion)
		{
			// One float slot; nothing to release.
			const string __id = "setquaternion_X.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quaternion);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setquaternion_Y.
		/// </summary>
		static Delegate cb_setquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setquaternion_Y(MeasuredValue).
		/// </summary>
		static Delegate GetSetquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Setquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Wraps the borrowed reference without taking ownership before the virtual call.
		/// </summary>
		static void n_Setquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_quaternion, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_Y (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_Y' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setquaternion_Y", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetquaternion_Y_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void Setquaternion_Y (global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion)
		{
			// The descriptor selects the MeasuredValue variant of setquaternion_Y.
			const string __id = "setquaternion_Y.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero.
				__args [0] = new JniArgumentValue ((quaternion == null) ? IntPtr.Zero : quaternion.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable during the call.
				global::System.GC.KeepAlive (quaternion);
			}
		}

		/// <summary>
		/// Delegate cache for setquaternion_Y(float).
		/// </summary>
		static Delegate cb_setquaternion_Y_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float variant of setquaternion_Y.
		/// </summary>
		static Delegate GetSetquaternion_Y_FHandler ()
		{
			if (cb_setquaternion_Y_F == null)
				cb_setquaternion_Y_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_Setquaternion_Y_F);
			return cb_setquaternion_Y_F;
		}

		/// <summary>
		/// The float is passed on unchanged.
		/// </summary>
		static void n_Setquaternion_Y_F (IntPtr jnienv, IntPtr native__this, float quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_Y (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_Y' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setquaternion_Y", "(F)V", "GetSetquaternion_Y_FHandler")]
		public virtual unsafe void Setquaternion_Y (float quaternion)
		{
			// Descriptor (F)V with one float slot.
			const string __id = "setquaternion_Y.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quaternion);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the MeasuredValue overload of setquaternion_Z.
		/// </summary>
		static Delegate cb_setquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setquaternion_Z(MeasuredValue).
		/// </summary>
		static Delegate GetSetquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler ()
		{
			if (cb_setquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_ == null)
				cb_setquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Setquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_);
			return cb_setquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_;
		}

		/// <summary>
		/// Resolves the receiver and the borrowed MeasuredValue, then calls the matching overload.
		/// </summary>
		static void n_Setquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (native_quaternion, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_Z (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_Z' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.commands.MeasuredValue']]"
		[global::Android.Runtime.Register ("setquaternion_Z", "(Lch/alrinor/sdk/commands/MeasuredValue;)V", "GetSetquaternion_Z_Lch_alrinor_sdk_commands_MeasuredValue_Handler")]
		public virtual unsafe void Setquaternion_Z (global::CH.Alrinor.Sdk.Commands.MeasuredValue quaternion)
		{
			// The descriptor selects the MeasuredValue variant of setquaternion_Z.
			const string __id = "setquaternion_Z.(Lch/alrinor/sdk/commands/MeasuredValue;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a Java null.
				__args [0] = new JniArgumentValue ((quaternion == null) ? IntPtr.Zero : quaternion.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper alive until Java no longer needs its handle.
				global::System.GC.KeepAlive (quaternion);
			}
		}

		/// <summary>
		/// Delegate cache for setquaternion_Z(float).
		/// </summary>
		static Delegate cb_setquaternion_Z_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float variant.
		/// </summary>
		static Delegate GetSetquaternion_Z_FHandler ()
		{
			if (cb_setquaternion_Z_F == null)
				cb_setquaternion_Z_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_Setquaternion_Z_F);
			return cb_setquaternion_Z_F;
		}

		/// <summary>
		/// Float forwarded by value.
		/// </summary>
		static void n_Setquaternion_Z_F (IntPtr jnienv, IntPtr native__this, float quaternion)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Setquaternion_Z (quaternion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setquaternion_Z' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setquaternion_Z", "(F)V", "GetSetquaternion_Z_FHandler")]
		public virtual unsafe void Setquaternion_Z (float quaternion)
		{
			// One float slot under (F)V.
			const string __id = "setquaternion_Z.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quaternion);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setxCoordinateCrosshair, which takes a short.
		/// </summary>
		static Delegate cb_setxCoordinateCrosshair_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setxCoordinateCrosshair; its name keeps the Java spelling with a
		/// lower-case x.
		/// </summary>
		static Delegate GetSetxCoordinateCrosshair_SHandler ()
		{
			if (cb_setxCoordinateCrosshair_S == null)
				cb_setxCoordinateCrosshair_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetxCoordinateCrosshair_S);
			return cb_setxCoordinateCrosshair_S;
		}

		/// <summary>
		/// The short arrives by value and goes to the virtual method unchanged.
		/// </summary>
		static void n_SetxCoordinateCrosshair_S (IntPtr jnienv, IntPtr native__this, short yCoordinateCrosshair)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetxCoordinateCrosshair (yCoordinateCrosshair);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setxCoordinateCrosshair' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setxCoordinateCrosshair", "(S)V", "GetSetxCoordinateCrosshair_SHandler")]
		public virtual unsafe void SetxCoordinateCrosshair (short yCoordinateCrosshair)
		{
			// Descriptor (S)V; the coordinate is forwarded as given.
			const string __id = "setxCoordinateCrosshair.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (yCoordinateCrosshair);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setyCoordinateCrosshair.
		/// </summary>
		static Delegate cb_setyCoordinateCrosshair_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setyCoordinateCrosshair.
		/// </summary>
		static Delegate GetSetyCoordinateCrosshair_SHandler ()
		{
			if (cb_setyCoordinateCrosshair_S == null)
				cb_setyCoordinateCrosshair_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetyCoordinateCrosshair_S);
			return cb_setyCoordinateCrosshair_S;
		}

		/// <summary>
		/// The short is passed through unchanged.
		/// </summary>
		static void n_SetyCoordinateCrosshair_S (IntPtr jnienv, IntPtr native__this, short yCoordinateCrosshair)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetyCoordinateCrosshair (yCoordinateCrosshair);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='setyCoordinateCrosshair' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("setyCoordinateCrosshair", "(S)V", "GetSetyCoordinateCrosshair_SHandler")]
		public virtual unsafe void SetyCoordinateCrosshair (short yCoordinateCrosshair)
		{
			// One short slot; no cleanup needed.
			const string __id = "setyCoordinateCrosshair.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (yCoordinateCrosshair);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the parameterless waitForData callback.
		/// </summary>
		static Delegate cb_waitForData;
#pragma warning disable 0169
		/// <summary>
		/// Connector; _JniMarshal_PP_V is the shape with only the JNI environment and this,
		/// returning void.
		/// </summary>
		static Delegate GetWaitForDataHandler ()
		{
			if (cb_waitForData == null)
				cb_waitForData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WaitForData);
			return cb_waitForData;
		}

		/// <summary>
		/// Java calls this on an overriding subclass; it only resolves the receiver and invokes the
		/// virtual WaitForData.
		/// </summary>
		static void n_WaitForData (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.Response.Response __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.Response> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WaitForData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='Response']/method[@name='waitForData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("waitForData", "()V", "GetWaitForDataHandler")]
		public virtual unsafe void WaitForData ()
		{
			// Any waiting done by waitForData happens on the calling thread, and this wrapper adds
			// no threading, timeout or cancellation of its own; it returns only when the Java
			// method returns.
			const string __id = "waitForData.()V";
			// null for the argument pointer, since the descriptor ()V has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
