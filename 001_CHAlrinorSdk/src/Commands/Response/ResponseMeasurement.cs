/*
 * Wraps the Java ResponseMeasurement class and, unlike the sealed response wrappers, lets managed
 * subclasses override its distance reading. DistanceValue is registered with a connector. When
 * Java calls getDistanceValue on an object backed by a managed subclass, the native callback
 * n_GetDistanceValue finds the managed peer and reads the property, which may be overridden.
 * ResponseBLEMeasurements builds on this class and inherits DistanceValue.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseMeasurement']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseMeasurement", DoNotGenerateAcw=true)]
	public class ResponseMeasurement : Response {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseMeasurement", typeof (ResponseMeasurement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses such as ResponseBLEMeasurements can pass an existing handle
		/// up the chain.
		/// </summary>
		protected ResponseMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseMeasurement']/constructor[@name='ResponseMeasurement' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseMeasurement (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) command) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// GetType() gives the runtime type, so a subclass constructed through this path
				// gets the Java class registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Caches the marshalling delegate, which is built lazily on first request and reused for
		/// every native callback.
		/// </summary>
		static Delegate cb_getDistanceValue;
		static Delegate GetGetDistanceValueHandler ()
		{
			if (cb_getDistanceValue == null)
				cb_getDistanceValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDistanceValue);
			return cb_getDistanceValue;
		}

		static IntPtr n_GetDistanceValue (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the JNI caller still owns native__this. The returned
			// MeasuredValue is turned into a new local reference, which Java takes over.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.Response.ResponseMeasurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DistanceValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseMeasurement']/method[@name='getDistanceValue' and count(parameter)=0]"
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.MeasuredValue DistanceValue {
			[Register ("getDistanceValue", "()Lch/alrinor/sdk/commands/MeasuredValue;", "GetGetDistanceValueHandler")]
			get {
				// Uses InvokeVirtualObjectMethod, unlike the abstract invokes in the sealed
				// wrappers, because this getter can be overridden.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDistanceValue.()Lch/alrinor/sdk/commands/MeasuredValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
