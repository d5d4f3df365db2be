/*
 * Wraps the Java ResponseUpdate object and exposes the status fields of a firmware update reply.
 * Most fields are booleans for the activate, CRC check, flag, write and restart steps, plus a
 * finished flag. The update mode comes back as an int and the block size as a string. Every
 * property is a fresh no-argument call into Java. Nothing is cached, so successive reads reflect
 * the Java object at that moment. Construction uses the same start, attach handle, finish sequence
 * as the other response wrappers.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CH.Alrinor.Sdk.Commands.Response {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseUpdate", DoNotGenerateAcw=true)]
	public sealed class ResponseUpdate : Response {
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

		internal ResponseUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseUpdate (CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java peer already exists, this returns early so that a second Java object is
			// never created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// Creates the Java instance for the runtime type; the handle must be attached
				// before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				// Keeps command reachable until both creation calls have finished.
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Shared lookup table for every getter below; the class name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseUpdate", typeof (ResponseUpdate));

		#pragma warning disable 0649
		public unsafe bool ActivateSuccessful {
			[Register ("getActivateSuccessful", "()Z", "")]
			get {
				// Returns the Java boolean unchanged; false can mean either that the step failed
				// or that it has not happened yet, and this wrapper cannot tell which.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getActivateSuccessful.()Z", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe bool CRCCheckSuccessful {
			[Register ("getCRCCheckSuccessful", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getCRCCheckSuccessful.()Z", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		/// <summary>
		/// Each flag is read independently, so a caller checking several flags makes one Java call
		/// per flag.
		/// </summary>
		public unsafe bool IsUpdateFinished {
			[Register ("getIsUpdateFinished", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getIsUpdateFinished.()Z", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe int IsUpdateMode {
			[Register ("getIsUpdateMode", "()I", "")]
			get {
				// Unlike its neighbours, this value is an int rather than a boolean, so callers
				// must compare it against specific values instead of treating it as true or false.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getIsUpdateMode.()I", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe bool RestartSuccessful {
			[Register ("getRestartSuccessful", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getRestartSuccessful.()Z", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe string UpdateBlocksize {
			[Register ("getUpdateBlocksize", "()Ljava/lang/String;", "")]
			get {
				// The block size arrives as a Java string, not a number, so callers must parse it
				// before doing any arithmetic with it; GetString releases the returned local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getUpdateBlocksize.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe bool UpdateFlagSuccessful {
			[Register ("getUpdateFlagSuccessful", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getUpdateFlagSuccessful.()Z", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe bool WriteSuccessful {
			[Register ("getWriteSuccessful", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getWriteSuccessful.()Z", this, null);
			}
		}
		#pragma warning restore 0649
	}
}
