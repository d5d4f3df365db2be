/*
 * Wraps a Java ResponseFace object and exposes its one int reading as Face. Construction follows
 * the same two paths as the other response wrappers: adopt an existing handle, or allocate a Java
 * object from a command and run its constructor. Each read of Face is a fresh JNI call to getFace.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseFace']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseFace", DoNotGenerateAcw=true)]
	public sealed class ResponseFace : Response {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java class path here must match the SDK class, or JNI lookups for this type fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseFace", typeof (ResponseFace));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ResponseFace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseFace']/constructor[@name='ResponseFace' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseFace (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation if the peer is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) command) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same argument buffer,
				// after SetHandle has registered this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseFace']/method[@name='getFace' and count(parameter)=0]"
		public unsafe int Face {
			[Register ("getFace", "()I", "")]
			get {
				// Returns the int as Java gives it; its meaning and range are set by the SDK.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getFace.()I", this, null);
			}
		}

	}
}
