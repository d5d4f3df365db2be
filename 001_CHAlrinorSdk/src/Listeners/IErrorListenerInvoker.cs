/*
 * The companions of the IErrorListener interface: the event arguments of the Error events, the
 * implementor that those events register with Java, and the invoker that wraps a Java ErrorListener
 * handed to C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Listeners {

	/// <summary>
	/// Carries the one argument of onError, the ErrorObject, to each EventHandler.
	/// </summary>
	public class ErrorEventArgs : global::System.EventArgs
	{
		public ErrorEventArgs (CH.Alrinor.Sdk.ErrorHandling.ErrorObject p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Set once in the constructor and only read afterwards.
		/// </summary>
		CH.Alrinor.Sdk.ErrorHandling.ErrorObject p0;
		public CH.Alrinor.Sdk.ErrorHandling.ErrorObject P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed side of a Java class registered as
	/// "mono/ch/alrinor/sdk/Listeners/ErrorListenerImplementor". Java holds an instance of it as an
	/// ErrorListener and calls OnError, which raises Handler in C#.
	/// </summary>
	[Register ("mono/ch/alrinor/sdk/Listeners/ErrorListenerImplementor")]
	internal sealed class IErrorListenerImplementor : global::Java.Lang.Object, IErrorListener
	{

		/// <summary>
		/// The object given as sender to every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor. The base takes over the local
		/// reference, then FinishCreateInstance runs the Java constructor on that handle.
		/// </summary>
		public IErrorListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/Listeners/ErrorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		/// <summary>
		/// Multicast delegate; each combined handler is called once per OnError.
		/// </summary>
		public EventHandler<ErrorEventArgs> Handler;
#pragma warning restore 0169

		public void OnError (CH.Alrinor.Sdk.ErrorHandling.ErrorObject p0)
		{
			// Copying to a local first means a handler removed between the check and the call
			// cannot make the call hit null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0));
		}

		/// <summary>
		/// Returns true once no handler is left, that is, when OnError would forward nothing.
		/// </summary>
		internal static bool __IsEmpty (IErrorListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Wraps a Java object known only as an ErrorListener, so C# can call its onError through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Listeners/ErrorListener", DoNotGenerateAcw=true)]
	internal class IErrorListenerInvoker : global::Java.Lang.Object, IErrorListener
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Listeners/ErrorListener", typeof (IErrorListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, wrapping it when needed; transfer decides who
		/// owns the reference.
		/// </summary>
		public static IErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IErrorListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor keeps the handle. A handle to an object that does not
		/// implement ErrorListener, such as a plain java.lang.Object, raises InvalidCastException
		/// naming its Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.Listeners.ErrorListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference taken in the constructor. Zeroing it keeps a second
		/// Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The object's runtime class, fetched in the constructor, rather than the interface,
			// since an interface has no instance class of its own.
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, valid only in the current JNI frame. It is
			// promoted to a global one so that later calls and ThresholdClass can use it, and the
			// local is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the marshaling delegate for onError, created on first request.
		/// </summary>
		static Delegate cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
#pragma warning disable 0169
		static Delegate GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler ()
		{
			if (cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == null)
				cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_);
			return cb_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		}

		/// <summary>
		/// Called from Java with raw handles. DoNotTransfer leaves both references to the calling
		/// JNI frame, and the call goes to the managed implementation.
		/// </summary>
		static void n_OnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IErrorListener __this = global::Java.Lang.Object.GetObject<IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CH.Alrinor.Sdk.ErrorHandling.ErrorObject p0 = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.ErrorHandling.ErrorObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID looked up on this object's runtime class at the first call and reused after
		/// that.
		/// </summary>
		IntPtr id_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_;
		public unsafe void OnError (CH.Alrinor.Sdk.ErrorHandling.ErrorObject p0)
		{
			if (id_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ == IntPtr.Zero)
				id_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V");
			JValue* __args = stackalloc JValue [1];
			// A null ErrorObject is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod dispatches virtually on the Java object, so its own onError
			// implementation runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_, __args);
		}
	}
}
