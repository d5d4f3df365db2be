/*
 * Builds JSON query and set commands as bytes, checks JSON validity and parses a get-reply by
 * calling static Java methods of the matching Java class. Each method follows the same path: it
 * turns its managed argument into a Java local reference and invokes the Java method through the
 * shared _members lookup. It then turns the Java result back into a managed value and releases the
 * argument reference in a finally block, so the reference is freed even when the Java call throws.
 * No state is shared between calls apart from the cached class lookup.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/JsonHelper", DoNotGenerateAcw = true)]
	public class JsonHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member below: it resolves the Java class once and finds the constructor
		/// and static methods by the name-and-signature strings each call passes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/settings/internal/JsonHelper", typeof (JsonHelper));

		internal new static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get => _members;
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and the managed type
		/// this binding stands for, which it uses when dispatching calls for managed subclasses.
		/// </summary>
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
		protected JsonHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/constructor[@name='JsonHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JsonHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// The Java object is created in two steps around SetHandle: the handle must be
					// bound to this peer before FinishCreateInstance runs the Java constructor,
					// and TransferLocalRef lets the peer take over the local reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='buildQuery' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("buildQuery", "(Ljava/util/List;)[B", "")]
		public static unsafe byte[] BuildQuery (global::System.Collections.Generic.IList<string> p0)
		{
			// The managed list becomes a Java List local reference for the call; the finally block
			// deletes it on every path.
			nint native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildQuery.(Ljava/util/List;)[B", __args);
				// TransferLocalRef hands the returned array reference to GetArray, so no Java
				// reference is left behind once the managed byte[] is returned.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished with the list built from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='buildSetCommand' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("buildSetCommand", "(Ljava/util/Map;)[B", "")]
		public static unsafe byte[] BuildSetCommand (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Same steps as BuildQuery, with each key/value pair of p0 carried into a Java Map.
			nint native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildSetCommand.(Ljava/util/Map;)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='isValidJson' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("isValidJson", "([B)Z", "")]
		public static unsafe bool IsValidJson (byte[] p0)
		{
			// NewArray gives Java its own array holding p0's bytes for the call.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidJson.([B)Z", __args);
				return __rm;
			} finally {
				// The Java array is copied back into p0, so any change the Java side made to the
				// bytes shows up in the caller's array; when p0 is null the copy-back and release
				// are skipped.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='isValidJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isValidJson", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidJson (string p0)
		{
			// A string needs no copy-back, so the finally block only deletes the Java string's
			// local reference.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidJson.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='parseGetResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("parseGetResponse", "([B)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> ParseGetResponse (byte[] p0)
		{
			nint native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseGetResponse.([B)Ljava/util/Map;", __args);
				// FromJniHandle takes over the returned Map reference and exposes it as an
				// IDictionary of string keys and values.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back and release as the byte[] overload of IsValidJson.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
