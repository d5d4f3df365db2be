/*
 * Starts a device update through one static Java method. The method takes the update bytes, a
 * command type, a listener and the target device, and returns a response object. The byte array is
 * copied into a fresh Java array for the call and copied back afterwards, so the managed array
 * reflects any change Java makes. The other arguments are passed by their Java handles, and all
 * four are kept reachable until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace CH.Alrinor.Sdk.Update {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/update/Update", DoNotGenerateAcw=true)]
	public sealed class Update : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/update/Update", typeof (Update));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands the runtime an existing object of this class to wrap; transfer
		/// tells whether the reference is adopted.
		/// </summary>
		internal Update (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='Update']/constructor[@name='Update' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Constructors are not a fast path.")]
		public unsafe Update () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java peer means construction is already done, so no new Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='Update']/method[@name='updateDevice' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='ch.alrinor.sdk.Types.Commands'] and parameter[3][@type='ch.alrinor.sdk.Devices.Device.UpdateDeviceListener'] and parameter[4][@type='ch.alrinor.sdk.Devices.Device']]"
		[global::Android.Runtime.Register ("updateDevice", "([BLch/alrinor/sdk/Types$Commands;Lch/alrinor/sdk/Devices/Device$UpdateDeviceListener;Lch/alrinor/sdk/Devices/Device;)Lch/alrinor/sdk/commands/response/ResponseUpdate;", "")]
		public static unsafe global::CH.Alrinor.Sdk.Commands.Response.ResponseUpdate UpdateDevice (byte[] updateFileBytes, global::CH.Alrinor.Sdk.Types.Commands updateType, global::CH.Alrinor.Sdk.Devices.Device.IUpdateDeviceListener updateDeviceListener, global::CH.Alrinor.Sdk.Devices.Device device)
		{
			const string __id = "updateDevice.([BLch/alrinor/sdk/Types$Commands;Lch/alrinor/sdk/Devices/Device$UpdateDeviceListener;Lch/alrinor/sdk/Devices/Device;)Lch/alrinor/sdk/commands/response/ResponseUpdate;";
			// Makes a Java byte array holding a copy of the managed bytes; for example, a 4-byte
			// file becomes a new 4-element Java array. A null array gives a zero handle, so Java
			// receives null.
			IntPtr native_updateFileBytes_ = JNIEnv.NewArray (updateFileBytes);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_updateFileBytes_);
				// Each object argument is passed by its Java handle. A null argument becomes a
				// null Java reference and is not checked before the call.
				__args [1] = new JniArgumentValue ((updateType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateType).Handle);
				__args [2] = new JniArgumentValue ((updateDeviceListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateDeviceListener).Handle);
				__args [3] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java object, reusing an existing wrapper for it if the
				// runtime already has one, and releases the local reference. A null result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Response.ResponseUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null array, since no Java array was made. Otherwise the Java array
				// is copied back into updateFileBytes before its local reference is deleted. This
				// lets the caller see changes Java made and stops local references from piling up.
				if (updateFileBytes != null) {
					JNIEnv.CopyArray (native_updateFileBytes_, updateFileBytes);
					JNIEnv.DeleteLocalRef (native_updateFileBytes_);
				}
				// All four arguments stay reachable until here, even when the call throws, so the
				// collector cannot free any of their Java handles while the call runs.
				global::System.GC.KeepAlive (updateFileBytes);
				global::System.GC.KeepAlive (updateType);
				global::System.GC.KeepAlive (updateDeviceListener);
				global::System.GC.KeepAlive (device);
			}
		}

	}
}
