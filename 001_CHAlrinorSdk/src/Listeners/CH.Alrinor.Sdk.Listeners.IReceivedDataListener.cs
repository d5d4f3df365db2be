/*
 * Declares the callback Java invokes with a ReceivedData object when data arrives asynchronously;
 * the invoker type named below routes those calls to managed implementations.
 */
using Android.Runtime;

namespace CH.Alrinor.Sdk.Listeners {

	[Register ("ch/alrinor/sdk/Listeners/ReceivedDataListener", "", "CH.Alrinor.Sdk.Listeners.IReceivedDataListenerInvoker")]
	public interface IReceivedDataListener : IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("onAsyncDataReceived", "(Lch/alrinor/sdk/commands/ReceivedData;)V", "GetOnAsyncDataReceived_Lch_alrinor_sdk_commands_ReceivedData_Handler:CH.Alrinor.Sdk.Listeners.IReceivedDataListenerInvoker, GallaVex.Droid")]
		void OnAsyncDataReceived (CH.Alrinor.Sdk.Commands.ReceivedData p0);
	}
}
