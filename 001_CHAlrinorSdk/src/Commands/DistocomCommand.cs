/*
 * Wraps a Java command object for the distance meter so managed code can build it from a command
 * code and terminator flag, optionally with text parameters, from a code plus a raw byte payload,
 * from a raw byte array, or from command text. Each constructor turns its arguments into JNI
 * values, has the Java runtime allocate and construct the object, and binds the resulting handle
 * to this wrapper. The static GetCommandParameter and the two PreparePayload overloads forward
 * straight to the Java class through the shared _members table. Every temporary JNI reference is
 * released in a finally block, so a throwing Java call does not leak local references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']"
	[global::Android.Runtime.Register("ch/alrinor/sdk/commands/DistocomCommand", DoNotGenerateAcw=true)]
	public sealed class DistocomCommand : global::CH.Alrinor.Sdk.Commands.Command {
		/// <summary>
		/// JNI class handle taken from the shared member table; it hides the base class's class_ref
		/// so lookups made through this type target this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal DistocomCommand (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type and shared by all instances; it caches the class and method lookups
		/// keyed by the signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ch/alrinor/sdk/commands/DistocomCommand", typeof (DistocomCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/constructor[@name='DistocomCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe DistocomCommand (byte[] command) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes one byte array; both creation steps
			// use it to pick that constructor.
			const string __id = "([B)V";
			// A non-zero handle means the base constructor already bound a Java object, so
			// creating a second one would leave the first unbound.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array held by a local reference; a
			// null array gives a zero handle, which Java receives as null.
			IntPtr native_command = global::Android.Runtime.JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// Creation takes two steps: StartCreateInstance allocates the Java object for the
				// runtime type, SetHandle takes over its local reference, and FinishCreateInstance
				// then runs the Java constructor with the arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies back into the caller's array any change the Java constructor made, then
				// frees the local reference; both steps are skipped for null because no Java array
				// was made.
				if (command != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_command, command);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_command);
				}
				// Keeps the argument reachable until the JNI call has returned.
				GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/constructor[@name='DistocomCommand' and count(parameter)=2 and parameter[1][@type='Types.Commands'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;Z)V", "")]
		public unsafe DistocomCommand (global::CH.Alrinor.Sdk.Types.Commands command, bool hasterminator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lch/alrinor/sdk/Types$Commands;Z)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null command is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// The flag travels as a JNI boolean; what it does is decided by the Java
				// constructor.
				__args [1] = new JniArgumentValue (hasterminator);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps command, and with it its Java handle, from being collected while the
				// constructor runs.
				GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/constructor[@name='DistocomCommand' and count(parameter)=3 and parameter[1][@type='Types.Commands'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.List']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;ZLjava/util/List;)V", "")]
		public unsafe DistocomCommand (global::CH.Alrinor.Sdk.Types.Commands command, bool hasterminator, global::System.Collections.Generic.IList<string>? parameterList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lch/alrinor/sdk/Types$Commands;ZLjava/util/List;)V";
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java list from parameterList, held by a local reference that the finally
			// block releases.
			IntPtr native_parameterList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameterList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (hasterminator);
				__args [2] = new JniArgumentValue (native_parameterList);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Released whether or not the constructor threw, so repeated construction does not
				// pile up local references in the JNI table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameterList);
				GC.KeepAlive (command);
				GC.KeepAlive (parameterList);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/constructor[@name='DistocomCommand' and count(parameter)=2 and parameter[1][@type='Types.Commands'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;[B)V", "")]
		public unsafe DistocomCommand (global::CH.Alrinor.Sdk.Types.Commands command, byte[] dataPayload) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lch/alrinor/sdk/Types$Commands;[B)V";
			if (Handle != IntPtr.Zero)
				return;

			// Same marshalling as the byte-array constructor: a new Java array, a zero handle for
			// null, and a copy-back in the finally block.
			IntPtr native_dataPayload = global::Android.Runtime.JNIEnv.NewArray (dataPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (native_dataPayload);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (dataPayload != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_dataPayload, dataPayload);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataPayload);
				}
				GC.KeepAlive (command);
				GC.KeepAlive (dataPayload);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/constructor[@name='DistocomCommand' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe DistocomCommand (string? command, bool hasterminator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Z)V";
			if (Handle != IntPtr.Zero)
				return;

			// NewString copies the text into a new Java string; null is passed to Java as null.
			IntPtr native_command = global::Android.Runtime.JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_command);
				__args [1] = new JniArgumentValue (hasterminator);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Strings cannot be changed, so unlike the array constructors nothing is copied
				// back; only the local reference is freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/method[@name='getCommandParameter' and count(parameter)=1 and parameter[1][@type='Types.Commands']]"
		[Register ("getCommandParameter", "(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", "")]
		public static unsafe string GetCommandParameter (global::CH.Alrinor.Sdk.Types.Commands command)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// A static call, so no instance is needed; the method is found on the Java class
				// by name plus signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommandParameter.(Lch/alrinor/sdk/Types$Commands;)Ljava/lang/String;", __args);
				// GetString turns the returned Java string into a managed one and, with
				// TransferLocalRef, frees the local reference afterwards.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/method[@name='preparePayload' and count(parameter)=2 and parameter[1][@type='Types.Commands'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("preparePayload", "(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", "")]
		public override unsafe void PreparePayload (global::CH.Alrinor.Sdk.Types.Commands command, global::System.Collections.Generic.IList<string>? parameters)
		{
			IntPtr native_parameters = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (native_parameters);
				// Dispatched through the Java virtual table, so the Java class's own
				// preparePayload runs on this object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("preparePayload.(Lch/alrinor/sdk/Types$Commands;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				GC.KeepAlive (command);
				GC.KeepAlive (parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='DistocomCommand']/method[@name='preparePayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("preparePayload", "(Ljava/lang/String;)V", "")]
		public override unsafe void PreparePayload (string? command)
		{
			IntPtr native_command = global::Android.Runtime.JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// Shares the Java name with the list overload; the signature string alone decides
				// which Java method runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("preparePayload.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_command);
			}
		}
	}
}
