/*
 * The companions of the IReceivedDataListener interface: the event arguments of the ReceiveData events, the
 * implementor that those events register with Java, and the invoker that wraps a Java ReceivedDataListener
 * handed to C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Listeners {

	/// <summary>
	/// Carries onAsyncDataReceived's one argument, the ReceivedData block, to each EventHandler.
	/// </summary>
	public class ReceivedDataEventArgs : global::System.EventArgs
	{
		public ReceivedDataEventArgs (CH.Alrinor.Sdk.Commands.ReceivedData p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Assigned only by the constructor and read through P0.
		/// </summary>
		CH.Alrinor.Sdk.Commands.ReceivedData p0;
		public CH.Alrinor.Sdk.Commands.ReceivedData P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed side of the Java class
	/// "mono/ch/alrinor/sdk/Listeners/ReceivedDataListenerImplementor". A Java caller that holds it
	/// as a ReceivedDataListener reaches Handler through OnAsyncDataReceived.
	/// </summary>
	[Register ("mono/ch/alrinor/sdk/Listeners/ReceivedDataListenerImplementor")]
	internal sealed class IReceivedDataListenerImplementor : global::Java.Lang.Object, IReceivedDataListener
	{

		/// <summary>
		/// Given as the sender argument to each handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Builds the Java peer with its no-argument constructor. The base owns the returned local
		/// reference before FinishCreateInstance runs the Java constructor on it.
		/// </summary>
		public IReceivedDataListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ch/alrinor/sdk/Listeners/ReceivedDataListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		/// <summary>
		/// Multicast delegate: one ReceivedData arrival calls every combined handler once, in
		/// order.
		/// </summary>
		public EventHandler<ReceivedDataEventArgs> Handler;
#pragma warning restore 0169

		public void OnAsyncDataReceived (CH.Alrinor.Sdk.Commands.ReceivedData p0)
		{
			// The local copy keeps a handler that is removed concurrently from turning the call
			// into a null dereference.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ReceivedDataEventArgs (p0));
		}

		/// <summary>
		/// True when Handler holds no delegate, so the implementor forwards nothing.
		/// </summary>
		internal static bool __IsEmpty (IReceivedDataListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Wraps a Java object seen only as a ReceivedDataListener, letting C# call its
	/// onAsyncDataReceived through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Listeners/ReceivedDataListener", DoNotGenerateAcw=true)]
	internal class IReceivedDataListenerInvoker : global::Java.Lang.Object, IReceivedDataListener
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Listeners/ReceivedDataListener", typeof (IReceivedDataListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Looks up or creates the managed peer for the handle; transfer sets ownership of the
		/// reference.
		/// </summary>
		public static IReceivedDataListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IReceivedDataListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle. Any object that does not
		/// implement ReceivedDataListener causes InvalidCastException with its Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ch.alrinor.sdk.Listeners.ReceivedDataListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference from the constructor and zeroes it, so a repeated
		/// Dispose does not delete it again.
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
			// Uses the object's actual Java class, since an interface has no instance class to
			// bound dispatch.
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public IReceivedDataListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would die with the current JNI frame, so a global copy is
			// kept for the method-ID lookup and ThresholdClass, and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshaling delegate for onAsyncDataReceived, built lazily once and reused.
		/// </summary>
		static Delegate cb_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
#pragma warning disable 0169
		static Delegate GetOnAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler ()
		{
			if (cb_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == null)
				cb_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_);
			return cb_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
		}

		/// <summary>
		/// Java enters here with raw handles. DoNotTransfer keeps ownership with the JNI frame, and
		/// the managed listener's OnAsyncDataReceived then runs.
		/// </summary>
		static void n_OnAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IReceivedDataListener __this = global::Java.Lang.Object.GetObject<IReceivedDataListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CH.Alrinor.Sdk.Commands.ReceivedData p0 = global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.ReceivedData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAsyncDataReceived (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance on first use and resolved against this object's runtime class.
		/// </summary>
		IntPtr id_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_;
		public unsafe void OnAsyncDataReceived (CH.Alrinor.Sdk.Commands.ReceivedData p0)
		{
			if (id_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ == IntPtr.Zero)
				id_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_ = JNIEnv.GetMethodID (class_ref, "onAsyncDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V");
			JValue* __args = stackalloc JValue [1];
			// Sends a null ReceivedData to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual dispatch, so the Java object's own onAsyncDataReceived runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_, __args);
		}
	}
}
