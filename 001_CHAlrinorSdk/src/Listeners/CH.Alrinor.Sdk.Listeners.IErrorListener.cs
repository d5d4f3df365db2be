/*
 * Declares the callback Java invokes with an ErrorObject when the SDK reports an error; the
 * invoker type named below bridges those calls to managed code.
 */
using Android.Runtime;

namespace CH.Alrinor.Sdk.Listeners {

	[Register ("ch/alrinor/sdk/Listeners/ErrorListener", "", "CH.Alrinor.Sdk.Listeners.IErrorListenerInvoker")]
	public interface IErrorListener : IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("onError", "(Lch/alrinor/sdk/ErrorHandling/ErrorObject;)V", "GetOnError_Lch_alrinor_sdk_ErrorHandling_ErrorObject_Handler:CH.Alrinor.Sdk.Listeners.IErrorListenerInvoker, GallaVex.Droid")]
		void OnError (CH.Alrinor.Sdk.ErrorHandling.ErrorObject p0);
	}
}
