/*
 * Wraps a Java ResponseDistoCom object whose one reading is a data string, exposed as DataString.
 * The command constructor allocates the Java object, takes over its reference and then runs the
 * Java constructor, while the handle constructor adopts an object the Java side has already made.
 * Each read of DataString makes one JNI call and converts the Java string to a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDistoCom']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseDistoCom", DoNotGenerateAcw=true)]
	public sealed class ResponseDistoCom : Response {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Resolves the Java class for this path and caches method lookups for the signatures used
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseDistoCom", typeof (ResponseDistoCom));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ResponseDistoCom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDistoCom']/constructor[@name='ResponseDistoCom' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseDistoCom (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer is bound to a Java object, so this
			// constructor leaves it as it is.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) command) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				// Keeps command alive past the JNI calls, which used only its raw handle.
				global::System.GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDistoCom']/method[@name='getDataString' and count(parameter)=0]"
		public unsafe string DataString {
			[Register ("getDataString", "()Ljava/lang/String;", "")]
			get {
				// A null Java string yields null, and the local reference from the call is
				// released during conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDataString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
