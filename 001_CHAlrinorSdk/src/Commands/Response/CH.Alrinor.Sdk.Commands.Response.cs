/*
 * Wraps the Java ResponseMotorStatus object so managed code can read its horizontal and vertical
 * axis status as integers. Each read is a separate call into Java through the static peer-member
 * table. The wrapper must hold a Java handle before any read, either adopted through the internal
 * constructor or created by the public one.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CH.Alrinor.Sdk.Commands.Response {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseMotorStatus", DoNotGenerateAcw=true)]
	public sealed class ResponseMotorStatus : Response {
		/// <summary>
		/// Declared with new so that lookups for this type resolve to the ResponseMotorStatus Java
		/// class, not to the parent Response class.
		/// </summary>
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

		internal ResponseMotorStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseMotorStatus (CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creation is skipped, so each wrapper gets only
			// one Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command is passed as a null Java reference instead of failing on the
				// managed side.
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, because that step runs the
				// Java constructor against this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				// Keeps command reachable until the Java constructor returns, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// The class name string must match the Java class exactly, because every member below
		/// resolves its method IDs through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseMotorStatus", typeof (ResponseMotorStatus));

		#pragma warning disable 0649
		public unsafe int MotorStatusHorizontalAxis {
			[Register ("getMotorStatusHorizontalAxis", "()I", "")]
			get {
				// Calls getMotorStatusHorizontalAxis with no arguments and returns the int
				// unchanged; nothing is cached on the managed side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMotorStatusHorizontalAxis.()I", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe int MotorStatusVerticalAxis {
			[Register ("getMotorStatusVerticalAxis", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMotorStatusVerticalAxis.()I", this, null);
			}
		}
		#pragma warning restore 0649
	}
}
