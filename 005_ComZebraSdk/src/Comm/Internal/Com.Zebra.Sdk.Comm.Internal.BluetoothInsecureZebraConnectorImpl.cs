/*
 * Wraps a Java Bluetooth connector that is created with a string and a connection channel. Its
 * Open method returns a socket object through a managed socket interface. Open is registered with
 * a callback handler, so a managed subclass can override it and Java calls will reach the
 * override. The constructor passes both arguments to Java and frees or keeps alive the managed
 * side of each until construction ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothInsecureZebraConnectorImpl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/BluetoothInsecureZebraConnectorImpl", DoNotGenerateAcw=true)]
	public class BluetoothInsecureZebraConnectorImpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Comm.Internal.IZebraConnector {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothInsecureZebraConnectorImpl']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()Lcom/zebra/sdk/comm/internal/ZebraSocket;", "GetOpenHandler")]
		public virtual unsafe global::Com.Zebra.Sdk.Comm.Internal.IZebraSocket Open ()
		{
			// Calls open virtually. GetObject takes over the returned local reference and returns
			// the socket as the interface wrapper, or null if Java returned null.
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.IZebraSocket> (_members.InstanceMethods.InvokeVirtualObjectMethod ("open.()Lcom/zebra/sdk/comm/internal/ZebraSocket;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate for the open callback, created on first request.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			// The delegate is created once and reused for every registration request.
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Open);
			return cb_open;
		}

		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls open on a managed-backed object. It finds the managed peer
			// without taking the caller's reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.BluetoothInsecureZebraConnectorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Open so an override runs. The socket is returned to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='BluetoothInsecureZebraConnectorImpl']/constructor[@name='BluetoothInsecureZebraConnectorImpl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.comm.ConnectionChannel']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/zebra/sdk/comm/ConnectionChannel;)V", "")]
		public unsafe BluetoothInsecureZebraConnectorImpl (string p0, global::Com.Zebra.Sdk.Comm.ConnectionChannel p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so no second instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a local reference that the finally block frees even if
			// construction throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null channel is sent as a null Java reference. Otherwise the handle of its
				// wrapper is passed, second in the signature's order.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/zebra/sdk/comm/ConnectionChannel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/zebra/sdk/comm/ConnectionChannel;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the channel wrapper alive until the Java constructor has returned, so its
				// handle stays valid during the call.
				global::System.GC.KeepAlive (p1);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches the Java class and member IDs for this connector by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/internal/BluetoothInsecureZebraConnectorImpl", typeof (BluetoothInsecureZebraConnectorImpl));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer says whether
		/// the reference is taken over.
		/// </summary>
		protected BluetoothInsecureZebraConnectorImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
	}
}
