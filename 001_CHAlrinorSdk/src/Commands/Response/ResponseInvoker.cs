/*
 * Wraps an existing Java Response object handle in a managed peer; its one constructor only adopts
 * a handle passed in and never creates a Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/Response", DoNotGenerateAcw=true)]
	internal class ResponseInvoker : Response {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/Response", typeof (ResponseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Whether the peer takes over the reference or leaves it with the caller is set by
		/// transfer, as in the other response wrappers.
		/// </summary>
		public ResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
