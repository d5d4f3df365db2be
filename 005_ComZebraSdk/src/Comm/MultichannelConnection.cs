/*
 * Binds the Java base class of connections that use a printing and a status channel at once;
 * subclasses name themselves through SimpleConnectionName. Its invoker is in ComMultichannelConnectionInvoker.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/MultichannelConnection", DoNotGenerateAcw=true)]
	public abstract partial class MultichannelConnection : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the abstract Java class, created once and keyed by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/MultichannelConnection", typeof (MultichannelConnection));

		/// <summary>
		/// Handle of the Java class, shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member lookups go through this table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// A fixed class handle shared by every instance, not taken per object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether ownership of the reference passes
		/// to the wrapper.
		/// </summary>
		protected MultichannelConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getSimpleConnectionName; null until first
		/// requested.
		/// </summary>
		static Delegate cb_getSimpleConnectionName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; it creates one delegate lazily and
		/// reuses it on every later request.
		/// </summary>
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		/// <summary>
		/// Path for Java calling getSimpleConnectionName on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			// The Java reference is borrowed from the caller, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string and returns its handle to the Java
			// caller.
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every managed subclass must supply the name; Java reaches that override
		/// through n_GetSimpleConnectionName.
		/// </summary>
		public abstract string SimpleConnectionName {
			// Links the getter to the Java method's name and signature (no arguments, returns
			// String) and to the connector above.
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get;
		}
	}
}
