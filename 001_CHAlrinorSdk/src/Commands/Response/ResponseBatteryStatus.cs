/*
 * Exposes a Java ResponseBatteryStatus object to C#. One constructor asks the JVM to create the
 * Java object from a command, another adopts an existing handle, and two properties forward reads
 * to the Java getters. All JNI lookups go through the shared static peer-members table, which
 * binds this managed type to its Java class name. Values come back as plain int and float, so no
 * object conversion is needed.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBatteryStatus']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseBatteryStatus", DoNotGenerateAcw=true)]
	public sealed class ResponseBatteryStatus : Response {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed by the Java class path. Every constructor and getter call below resolves its JNI
		/// signature through this table, so the path string must match the SDK class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseBatteryStatus", typeof (ResponseBatteryStatus));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ResponseBatteryStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBatteryStatus']/constructor[@name='ResponseBatteryStatus' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseBatteryStatus (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor can leave a handle already set when the Java side created this
			// object first; in that case a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) command) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				// The peer takes over the local reference from the allocation before the Java
				// constructor runs, so it is already registered when FinishCreateInstance executes
				// that constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				// Keeps command reachable until the JNI calls finish, because only its raw handle
				// was copied into the argument buffer.
				global::System.GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBatteryStatus']/method[@name='getBatteryStatus' and count(parameter)=0]"
		public unsafe int BatteryStatus {
			[Register ("getBatteryStatus", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getBatteryStatus.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseBatteryStatus']/method[@name='getBatteryVoltage' and count(parameter)=0]"
		public unsafe float BatteryVoltage {
			[Register ("getBatteryVoltage", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getBatteryVoltage.()F", this, null);
			}
		}

	}
}
