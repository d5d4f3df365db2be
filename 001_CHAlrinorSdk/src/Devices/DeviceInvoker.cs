/*
 * Wraps an existing Java Device object handle in a managed peer: the SDK hands its devices out as the abstract
 * Device, and the two abstract members call the Java object's own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Devices {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Devices/Device", DoNotGenerateAcw=true)]
	internal class DeviceInvoker : Device {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Devices/Device", typeof (DeviceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public DeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[Register ("assignConnectionManager", "()V", "GetAssignConnectionManagerHandler")]
		protected override unsafe void AssignConnectionManager ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("assignConnectionManager.()V", this, null);
		}

		[Register ("getAvailableCommands", "()[Ljava/lang/String;", "GetGetAvailableCommandsHandler")]
		public override unsafe string[] GetAvailableCommands ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getAvailableCommands.()[Ljava/lang/String;", this, null);
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}
	}
}
