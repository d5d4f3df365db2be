/*
 * Exposes a Java command-responder base class to C# through JNI, so managed code can call its
 * methods and managed subclasses can override its hooks. Every call goes through the static
 * _members table, which resolves Java methods by name and JNI signature. Strings are turned into
 * JNI local references, which are released in finally blocks. Calls from Java into overridable
 * members arrive at the static n_ methods, which find the managed peer and run the C# virtual
 * member. The Get...Handler methods build those callbacks on first use and cache them.
 * AsciiCommandResponderBaseInvoker gives the abstract class a concrete type, so an existing Java
 * handle can be wrapped.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']"
    [global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiCommandResponderBase", DoNotGenerateAcw=true)]
    public abstract class AsciiCommandResponderBase : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiResponseBase, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder {
        /// <summary>
        /// Bound to the Java class by its JNI name; every lookup here, instance or static, goes
        /// through this table, so the name must match the Java class exactly or the lookups fail at
        /// run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiCommandResponderBase", typeof (AsciiCommandResponderBase));

        /// <summary>
        /// Raw JNI class handle taken from the same peer table, for code that needs the Java class
        /// itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's table, so members reached through the base binding resolve against
        /// this Java class and not the parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This Java class and the managed type below are what the binding runtime compares an
        /// instance against when it decides how to dispatch an inherited call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected AsciiCommandResponderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/constructor[@name='AsciiCommandResponderBase' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        protected unsafe AsciiCommandResponderBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle, so a nonzero Handle here means a peer was
            // already attached while the base ran, and a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Uses the runtime type rather than this class, so a managed subclass gets an
                // instance of its own Java class. The handle is set before FinishCreateInstance
                // completes construction, so callbacks made during construction can find this
                // wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/constructor[@name='AsciiCommandResponderBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        protected unsafe AsciiCommandResponderBase (string commandName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference that lives only for this call; the finally
            // block deletes it whether or not construction throws.
            IntPtr native_commandName = JNIEnv.NewString (commandName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_commandName);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_commandName);
            }
        }

#pragma warning disable 0169
		/// <summary>
		/// Cached callback for Java calls to getCommandLine. It stays null until the handler below
		/// first runs and is then reused for every registration.
		/// </summary>
		static Delegate cb_getCommandLine;
#pragma warning restore 0169

		/// <summary>
		/// Entry point when Java calls getCommandLine on an object with a managed peer. It finds
		/// the peer without taking the caller's reference and returns a new Java string built from
		/// the C# property, so a managed override supplies the value.
		/// </summary>
		static IntPtr n_GetCommandLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CommandLine);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute. The runtime calls it to
		/// obtain the native callback when it binds a managed subclass's override.
		/// </summary>
		static Delegate GetGetCommandLineHandler ()
		{
			if (cb_getCommandLine == null)
				cb_getCommandLine = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCommandLine));
			return cb_getCommandLine;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='getCommandLine' and count(parameter)=0]"
		public unsafe virtual string CommandLine {
			// Virtual dispatch on the Java side, so an override in a Java or managed subclass
			// decides the line. The returned local reference is freed once it has been converted
			// to a C# string.
			[Register ("getCommandLine", "()Ljava/lang/String;", "GetGetCommandLineHandler")]
			get {
				const string __id = "getCommandLine.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='getCommandName' and count(parameter)=0]"
		public unsafe string CommandName {
			// A nonvirtual call with no connector, so a managed subclass cannot override it and
			// gets the Java class's own getCommandName.
			[Register ("getCommandName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCommandName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='isResponseFinished' and count(parameter)=0]"
		public unsafe bool IsResponseFinished {
			// Reads the Java object's flag through a nonvirtual call; a boolean result leaves no
			// reference to clean up.
			[Register ("isResponseFinished", "()Z", "")]
			get {
				const string __id = "isResponseFinished.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback for Java reads of the lifecycle delegate, built once by the handler
		/// below.
		/// </summary>
		static Delegate cb_getResponseLifecycleDelegate;
#pragma warning restore 0169

		/// <summary>
		/// Hands the managed delegate back to Java as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetResponseLifecycleDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResponseLifecycleDelegate);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter below; it builds the callback once and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetResponseLifecycleDelegateHandler ()
		{
			if (cb_getResponseLifecycleDelegate == null)
				cb_getResponseLifecycleDelegate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResponseLifecycleDelegate));
			return cb_getResponseLifecycleDelegate;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_;
#pragma warning restore 0169

		/// <summary>
		/// Java is setting the delegate. Both the responder and the incoming delegate are looked up
		/// without taking the caller's references, and then the C# setter runs so a managed
		/// override sees the new value.
		/// </summary>
		static void n_SetResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ICommandResponseLifecycleDelegate native_d = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ICommandResponseLifecycleDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.ResponseLifecycleDelegate = native_d;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter below, cached like the other handlers.
		/// </summary>
		static Delegate GetSetResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_Handler ()
		{
			if (cb_setResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_ == null)
				cb_setResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_));
			return cb_setResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='getResponseLifecycleDelegate' and count(parameter)=0]"
		public unsafe virtual global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ICommandResponseLifecycleDelegate ResponseLifecycleDelegate {
			// Converts the Java result into the managed interface wrapper, which takes ownership
			// of the local reference.
			[Register ("getResponseLifecycleDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ICommandResponseLifecycleDelegate;", "GetGetResponseLifecycleDelegateHandler")]
			get {
				const string __id = "getResponseLifecycleDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ICommandResponseLifecycleDelegate;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ICommandResponseLifecycleDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setResponseLifecycleDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ICommandResponseLifecycleDelegate;)V", "GetSetResponseLifecycleDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ICommandResponseLifecycleDelegate_Handler")]
			set {
				const string __id = "setResponseLifecycleDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ICommandResponseLifecycleDelegate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a zero handle. GC.KeepAlive stops the wrapper,
					// and with it the handle, from being collected before the Java call returns.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='getResponseStarted' and count(parameter)=0]"
		protected unsafe bool ResponseStarted {
			// Protected and nonvirtual: subclasses can read and write the Java object's started
			// flag but cannot override how it is stored.
			[Register ("getResponseStarted", "()Z", "")]
			get {
				const string __id = "getResponseStarted.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// A boolean argument creates no local reference, so unlike the string setters this
			// needs no try/finally.
			[Register ("setResponseStarted", "(Z)V", "")]
			set {
				const string __id = "setResponseStarted.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_buildCommandLine_Ljava_lang_StringBuilder_;
#pragma warning restore 0169

		/// <summary>
		/// Java passes in its StringBuilder. The managed wrapper is looked up without taking
		/// ownership, so changes a managed override makes to line affect the same Java builder the
		/// caller holds.
		/// </summary>
		static void n_BuildCommandLine_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder line = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_line, JniHandleOwnership.DoNotTransfer);
			__this.BuildCommandLine (line);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for BuildCommandLine overrides, cached after the first call.
		/// </summary>
		static Delegate GetBuildCommandLine_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_buildCommandLine_Ljava_lang_StringBuilder_ == null)
				cb_buildCommandLine_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BuildCommandLine_Ljava_lang_StringBuilder_));
			return cb_buildCommandLine_Ljava_lang_StringBuilder_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='buildCommandLine' and count(parameter)=1 and parameter[1][@type='java.lang.StringBuilder']]"
		[Register ("buildCommandLine", "(Ljava/lang/StringBuilder;)V", "GetBuildCommandLine_Ljava_lang_StringBuilder_Handler")]
		protected virtual unsafe void BuildCommandLine (global::Java.Lang.StringBuilder line)
		{
			const string __id = "buildCommandLine.(Ljava/lang/StringBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder is sent as a zero handle; KeepAlive in the finally holds the
				// wrapper until the Java call has returned.
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='parseParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseParameters", "(Ljava/lang/String;)Ljava/lang/Iterable;", "")]
		public unsafe global::Java.Lang.IIterable ParseParameters (string parameterLine)
		{
			// Nonvirtual. The parameter line travels as a temporary local reference, and the
			// returned Iterable wrapper takes ownership of its own reference.
			const string __id = "parseParameters.(Ljava/lang/String;)Ljava/lang/Iterable;";
			IntPtr native_parameterLine = JNIEnv.NewString (parameterLine);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameterLine);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterLine);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='processReceivedLine' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("processReceivedLine", "(Ljava/lang/String;Z)Z", "")]
		public unsafe bool ProcessReceivedLine (string fullLine, bool moreLinesAvailable)
		{
			// A public nonvirtual overload with no connector, so managed code cannot override it;
			// the overridable hook is the four-argument overload below. The bool is a primitive
			// and needs no cleanup.
			const string __id = "processReceivedLine.(Ljava/lang/String;Z)Z";
			IntPtr native_fullLine = JNIEnv.NewString (fullLine);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fullLine);
				__args [1] = new JniArgumentValue (moreLinesAvailable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fullLine);
			}
		}

#pragma warning disable 0169
		static Delegate cb_processReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning restore 0169

		/// <summary>
		/// Java calls the four-argument hook with three string references that it still owns. Each
		/// is copied into a C# string with DoNotTransfer before the managed override runs, and the
		/// override's bool result goes straight back to Java.
		/// </summary>
		static bool n_ProcessReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fullLine, IntPtr native_header, IntPtr native_value, bool moreAvailable)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fullLine = JNIEnv.GetString (native_fullLine, JniHandleOwnership.DoNotTransfer);
			string header = JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ProcessReceivedLine (fullLine, header, value, moreAvailable);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument ProcessReceivedLine override, cached after the first
		/// call.
		/// </summary>
		static Delegate GetProcessReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_processReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_processReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLZ_Z (n_ProcessReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z));
			return cb_processReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='processReceivedLine' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("processReceivedLine", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Z", "GetProcessReceivedLine_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		protected virtual unsafe bool ProcessReceivedLine (string fullLine, string header, string value, bool moreAvailable)
		{
			// Each of the three strings becomes a local reference, and all are deleted in the
			// finally after the virtual call, whatever the outcome.
			const string __id = "processReceivedLine.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Z";
			IntPtr native_fullLine = JNIEnv.NewString (fullLine);
			IntPtr native_header = JNIEnv.NewString (header);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fullLine);
				__args [1] = new JniArgumentValue (native_header);
				__args [2] = new JniArgumentValue (native_value);
				__args [3] = new JniArgumentValue (moreAvailable);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fullLine);
				JNIEnv.DeleteLocalRef (native_header);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		static Delegate cb_responseDidFinish_Z;
#pragma warning restore 0169

		/// <summary>
		/// Forwards Java's responseDidFinish to the managed override, passing async through
		/// unchanged.
		/// </summary>
		static void n_ResponseDidFinish_Z (IntPtr jnienv, IntPtr native__this, bool async)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseDidFinish (async);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ResponseDidFinish overrides, cached like the others.
		/// </summary>
		static Delegate GetResponseDidFinish_ZHandler ()
		{
			if (cb_responseDidFinish_Z == null)
				cb_responseDidFinish_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_ResponseDidFinish_Z));
			return cb_responseDidFinish_Z;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='responseDidFinish' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("responseDidFinish", "(Z)V", "GetResponseDidFinish_ZHandler")]
		protected virtual unsafe void ResponseDidFinish (bool async)
		{
			// Only a primitive argument is passed, so nothing has to be released afterwards.
			const string __id = "responseDidFinish.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (async);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate cb_responseDidReceiveParameter_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Copies Java's parameter string without taking its reference and returns the managed
		/// override's answer to Java.
		/// </summary>
		static bool n_ResponseDidReceiveParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameter)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string parameter = JNIEnv.GetString (native_parameter, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ResponseDidReceiveParameter (parameter);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ResponseDidReceiveParameter overrides, built once.
		/// </summary>
		static Delegate GetResponseDidReceiveParameter_Ljava_lang_String_Handler ()
		{
			if (cb_responseDidReceiveParameter_Ljava_lang_String_ == null)
				cb_responseDidReceiveParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_ResponseDidReceiveParameter_Ljava_lang_String_));
			return cb_responseDidReceiveParameter_Ljava_lang_String_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='responseDidReceiveParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("responseDidReceiveParameter", "(Ljava/lang/String;)Z", "GetResponseDidReceiveParameter_Ljava_lang_String_Handler")]
		protected virtual unsafe bool ResponseDidReceiveParameter (string parameter)
		{
			// The parameter string is a local reference freed in the finally after the virtual
			// call.
			const string __id = "responseDidReceiveParameter.(Ljava/lang/String;)Z";
			IntPtr native_parameter = JNIEnv.NewString (parameter);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameter);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameter);
			}
		}

#pragma warning disable 0169
		static Delegate cb_responseDidStart;
#pragma warning restore 0169

		/// <summary>
		/// Forwards Java's responseDidStart to the managed override.
		/// </summary>
		static void n_ResponseDidStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseDidStart ();
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ResponseDidStart overrides, built once.
		/// </summary>
		static Delegate GetResponseDidStartHandler ()
		{
			if (cb_responseDidStart == null)
				cb_responseDidStart = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ResponseDidStart));
			return cb_responseDidStart;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='responseDidStart' and count(parameter)=0]"
		[Register ("responseDidStart", "()V", "GetResponseDidStartHandler")]
		protected virtual unsafe void ResponseDidStart ()
		{
			// Passes null arguments because the Java method takes none; the call is virtual, so a
			// subclass override runs.
			const string __id = "responseDidStart.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='setCommandName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCommandName", "(Ljava/lang/String;)V", "")]
		protected unsafe void SetCommandName (string value)
		{
			// Protected and nonvirtual: subclasses change the Java object's command name, and the
			// temporary string reference is freed after the call.
			const string __id = "setCommandName.(Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiCommandResponderBase']/method[@name='splitParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("splitParameters", "(Ljava/lang/String;)Ljava/util/Collection;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<string> SplitParameters (string value)
		{
			// Static, so it uses the static method table and needs no instance. The returned Java
			// collection is exposed as an ICollection<string> that takes ownership of its local
			// reference.
			const string __id = "splitParameters.(Ljava/lang/String;)Ljava/util/Collection;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JavaCollection<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// A concrete subclass of the abstract binding, so an existing Java object can be wrapped as
	/// AsciiCommandResponderBase. It adds nothing beyond its own peer lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiCommandResponderBase", DoNotGenerateAcw=true)]
	internal class AsciiCommandResponderBaseInvoker : AsciiCommandResponderBase {

		/// <summary>
		/// The only constructor wraps a handle it is given and never creates a Java object.
		/// </summary>
		public AsciiCommandResponderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type but to the same Java class, so lookups made
		/// through the invoker resolve against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiCommandResponderBase", typeof (AsciiCommandResponderBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
