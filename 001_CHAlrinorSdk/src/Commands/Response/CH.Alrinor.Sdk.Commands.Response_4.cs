/*
 * Wraps the Java ResponseWifiMeasurements object, which derives from ResponseMeasurement rather
 * than directly from Response. It exposes four angle readings, with and without tilt, as
 * MeasuredValue wrappers. It also exposes the plain values ICross, ILen, IState and Ihz.
 * Object-valued getters pass each returned Java reference to GetObject, which maps it to a managed
 * MeasuredValue and takes ownership of the local reference. Number-valued getters return
 * primitives directly. Each property makes its own call into Java, and nothing is cached on the
 * managed side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace CH.Alrinor.Sdk.Commands.Response {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseWifiMeasurements", DoNotGenerateAcw=true)]
	public sealed class ResponseWifiMeasurements : ResponseMeasurement {
		/// <summary>
		/// Hides the parent class_ref so that lookups for this type resolve to the
		/// ResponseWifiMeasurements Java class.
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

		internal ResponseWifiMeasurements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseWifiMeasurements (CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java peer already exists, this returns early so that a second Java object is
			// never created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command becomes a null Java reference.
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				// The local reference from StartCreateInstance is handed to this wrapper before
				// the Java constructor runs in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// The Java class name must match the Register attribute, because all getter lookups depend
		/// on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseWifiMeasurements", typeof (ResponseWifiMeasurements));

		#pragma warning disable 0649
		public unsafe CH.Alrinor.Sdk.Commands.MeasuredValue HorizontalAngleWithTilt_HZ {
			[Register ("getHorizontalAngleWithTilt_HZ", "()Lch/alrinor/sdk/commands/MeasuredValue;", "")]
			get {
				// GetObject turns the returned local reference into a MeasuredValue wrapper and
				// releases that reference; each read calls Java again rather than reusing an
				// earlier wrapper.
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.MeasuredValue> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getHorizontalAngleWithTilt_HZ.()Lch/alrinor/sdk/commands/MeasuredValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe CH.Alrinor.Sdk.Commands.MeasuredValue HorizontalAngleWithouthTilt_NI_HZ {
			[Register ("getHorizontalAngleWithouthTilt_NI_HZ", "()Lch/alrinor/sdk/commands/MeasuredValue;", "")]
			get {
				// The Java method name is looked up by exact string, including its spelling, so it
				// must match the Java side character for character.
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.MeasuredValue> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getHorizontalAngleWithouthTilt_NI_HZ.()Lch/alrinor/sdk/commands/MeasuredValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe float ICross {
			[Register ("getICross", "()F", "")]
			get {
				// Returned as a raw float with no scaling or unit conversion on the managed side.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getICross.()F", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe float ILen {
			[Register ("getILen", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getILen.()F", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe int IState {
			[Register ("getIState", "()I", "")]
			get {
				// The int is passed through unchanged; the managed side does not interpret it.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getIState.()I", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe float Ihz {
			[Register ("getIhz", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getIhz.()F", this, null);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe CH.Alrinor.Sdk.Commands.MeasuredValue VerticalAngleWithTilt_V {
			[Register ("getVerticalAngleWithTilt_V", "()Lch/alrinor/sdk/commands/MeasuredValue;", "")]
			get {
				// Same pattern as the horizontal angles: the returned Java reference is wrapped by
				// GetObject and its local reference is released.
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.MeasuredValue> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getVerticalAngleWithTilt_V.()Lch/alrinor/sdk/commands/MeasuredValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore 0649

		#pragma warning disable 0649
		public unsafe CH.Alrinor.Sdk.Commands.MeasuredValue VerticalAngleWithoutTilt_NI_V {
			[Register ("getVerticalAngleWithoutTilt_NI_V", "()Lch/alrinor/sdk/commands/MeasuredValue;", "")]
			get {
				// The Java method name is looked up by exact string, so renaming here without
				// renaming on the Java side breaks the lookup.
				return global::Java.Lang.Object.GetObject<CH.Alrinor.Sdk.Commands.MeasuredValue> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getVerticalAngleWithoutTilt_NI_V.()Lch/alrinor/sdk/commands/MeasuredValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore 0649
	}
}
