/*
 * Binds a Java class that exposes only a parameterless constructor here. The managed type can
 * therefore be created, wrapped around an existing Java object, or subclassed, and nothing more.
 * All JNI access goes through the static _members cache, which is named after the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='JacksonObjectMapperFactory']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/JacksonObjectMapperFactory", DoNotGenerateAcw=true)]
	public class JacksonObjectMapperFactory : global::Java.Lang.Object {

		/// <summary>
		/// Class handle, taken from the same cache that the Threshold members use.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that is handed to managed code, instead of creating a new Java
		/// object.
		/// </summary>
		protected JacksonObjectMapperFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='JacksonObjectMapperFactory']/constructor[@name='JacksonObjectMapperFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JacksonObjectMapperFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating another would
			// leave two objects behind one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object, binds its reference to this wrapper, and then runs the Java
			// constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Every class handle and method ID lookup for this type comes from this cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/JacksonObjectMapperFactory", typeof (JacksonObjectMapperFactory));
	}
}
