/*
 * Wraps the Java ResponseTemperature object and exposes four float temperatures, one for each
 * sensor named in the getters. Each property is its own no-argument call into Java, and the
 * managed side caches nothing. Reading all four therefore takes four crossings, and each one
 * returns whatever the Java object holds at that moment. Instances come either from an existing
 * Java reference or from the public constructor, which creates the Java object from a command
 * value.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CH.Alrinor.Sdk.Commands.Response {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseTemperature", DoNotGenerateAcw=true)]
	public sealed class ResponseTemperature : Response {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ResponseTemperature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseTemperature (CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java peer already exists, this returns early so that a second Java object is
			// never created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				// Keeps command alive until the Java constructor has used its handle.
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// The Java class name given here must match the Register attribute above, or method
		/// lookups for this type will fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseTemperature", typeof (ResponseTemperature));

		#pragma warning disable 0649
		public unsafe float TemperatureBLESensor {
			[Register ("getTemperatureBLESensor", "()F", "")]
			get {
				// InvokeAbstractSingleMethod dispatches virtually on the Java object and returns
				// the float as-is, with no unit conversion.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getTemperatureBLESensor.()F", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		/// <summary>
		/// The getter name must match the Java method's spelling exactly, because the lookup is by
		/// string.
		/// </summary>
		public unsafe float TemperatureDistanceMeasurmentSensor {
			[Register ("getTemperatureDistanceMeasurmentSensor", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getTemperatureDistanceMeasurmentSensor.()F", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe float TemperatureHorizontalAngleSensor {
			[Register ("getTemperatureHorizontalAngleSensor", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getTemperatureHorizontalAngleSensor.()F", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe float TemperatureVerticalAngleSensor {
			[Register ("getTemperatureVerticalAngleSensor", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getTemperatureVerticalAngleSensor.()F", this, null);
			}
		}
		#pragma warning restore 0649
	}
}
