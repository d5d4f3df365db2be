/*
 * Wraps the Java ResponseBLEMeasurements object, a measurement response that adds direction and
 * inclination angle readings to the distance reading inherited from ResponseMeasurement.
 * Construction either adopts an existing handle or allocates and initialises a new Java object
 * from a command. Each angle property calls the matching Java getter and turns the returned
 * reference into a managed MeasuredValue peer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBLEMeasurements']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseBLEMeasurements", DoNotGenerateAcw=true)]
	public sealed class ResponseBLEMeasurements : ResponseMeasurement {
		/// <summary>
		/// Hides the base class_ref, so code in this assembly gets this subclass's Java class
		/// rather than ResponseMeasurement's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseBLEMeasurements", typeof (ResponseBLEMeasurements));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ResponseBLEMeasurements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBLEMeasurements']/constructor[@name='ResponseBLEMeasurements' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseBLEMeasurements (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor chain has already bound a Java object to
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command is sent to Java as a null reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue ((((object) command) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBLEMeasurements']/method[@name='getAngleDirection' and count(parameter)=0]"
		public unsafe global::CH.Alrinor.Sdk.Commands.MeasuredValue AngleDirection {
			[Register ("getAngleDirection", "()Lch/alrinor/sdk/commands/MeasuredValue;", "")]
			get {
				// With TransferLocalRef, the wrapper releases the local reference returned by the
				// getter. GetObject reuses an existing peer for the same Java object or creates
				// one, and a null result from Java yields null.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAngleDirection.()Lch/alrinor/sdk/commands/MeasuredValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBLEMeasurements']/method[@name='getAngleInclination' and count(parameter)=0]"
		public unsafe global::CH.Alrinor.Sdk.Commands.MeasuredValue AngleInclination {
			[Register ("getAngleInclination", "()Lch/alrinor/sdk/commands/MeasuredValue;", "")]
			get {
				// Converted the same way as AngleDirection, but for the getAngleInclination
				// reading.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAngleInclination.()Lch/alrinor/sdk/commands/MeasuredValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
