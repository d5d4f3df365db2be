/*
 * Wraps the Java ResponsePlain object and exposes its received text as a read-write string. The
 * getter takes the Java string returned by the call and converts it to a managed string. The
 * setter builds a Java string, passes it to the Java setter, then frees it. Construction follows
 * the same two-step pattern as the other response types: start the instance, attach the handle,
 * then run the Java constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CH.Alrinor.Sdk.Commands.Response {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponsePlain", DoNotGenerateAcw=true)]
	public sealed class ResponsePlain : Response {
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

		internal ResponsePlain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponsePlain (CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, this returns early so that a second Java object
			// is never created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// Allocates the Java object for the exact runtime type, with the single command
				// argument prepared just above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// All property calls below look up their Java methods through this per-type table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponsePlain", typeof (ResponsePlain));

		#pragma warning disable 0649
		public unsafe string ReceivedDataString {
			[Register ("getReceivedDataString", "()Ljava/lang/String;", "")]
			get {
				// GetString takes ownership of the returned local reference, so it is released
				// after conversion and not leaked on each read.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getReceivedDataString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReceivedDataString", "(Ljava/lang/String;)V", "")]
			set {
				// Every set creates a new Java string, which the finally block below always frees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setReceivedDataString.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freed in finally so the local reference is released even if the Java setter
					// throws; a steady stream of set calls would otherwise pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		#pragma warning restore 0649
	}
}
