/*
 * Lets Java code ask whether a byte array holds a complete JSON reply, and lets managed subclasses
 * answer that question themselves. A managed call to IsResponseComplete goes to the Java
 * implementation. When Java calls isResponseComplete on an object whose managed class overrides
 * it, the runtime uses the handler registered by name to route the call to
 * n_IsResponseComplete_arrayB. That method then runs the managed override. In both directions the
 * byte array is copied across and copied back afterwards, so edits made on either side reach the
 * caller.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonValidator']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/JsonValidator", DoNotGenerateAcw = true)]
	public class JsonValidator : global::Java.Lang.Object, global::Com.Zebra.Sdk.Comm.IResponseValidator {
		/// <summary>
		/// Resolves the Java class once; the constructor and IsResponseComplete look up their Java
		/// methods through it by signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/settings/internal/JsonValidator", typeof (JsonValidator));

		internal new static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected JsonValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonValidator']/constructor[@name='JsonValidator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JsonValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this peer is being
			// attached to it, so no second object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached on first use, so every Java callback reuses one marshalling delegate.
		/// </summary>
		static Delegate? cb_isResponseComplete_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsResponseComplete; the runtime calls it to get the
		/// native entry that Java's isResponseComplete is bound to for managed overrides.
		/// </summary>
		static Delegate GetIsResponseComplete_arrayBHandler ()
		{
			if (cb_isResponseComplete_arrayB == null)
				cb_isResponseComplete_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsResponseComplete_arrayB);
			return cb_isResponseComplete_arrayB;
		}

		static bool n_IsResponseComplete_arrayB (nint jnienv, nint native__this, nint native_p0)
		{
			// DoNotTransfer is used for both references because Java still owns them during the
			// callback.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.JsonValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A virtual call, so a managed override decides the result.
			bool __ret = __this.IsResponseComplete (p0);
			// Bytes changed by the managed code are copied back into the Java array so the Java
			// caller sees them; a null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonValidator']/method[@name='isResponseComplete' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("isResponseComplete", "([B)Z", "GetIsResponseComplete_arrayBHandler")]
		public virtual unsafe bool IsResponseComplete (byte[]? p0)
		{
			nint native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Runs the Java isResponseComplete on this object's Java instance with a Java copy
				// of p0 and returns its result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isResponseComplete.([B)Z", this, __args);
				return __rm;
			} finally {
				// After the Java call, any change to the bytes is copied back into p0 and the Java
				// array is released; both are skipped when p0 is null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
