/*
 * Gives C# access to the device details a Java ResponseDeviceInfo object holds: identity strings,
 * software versions, Wi-Fi settings, several float and int readings, and one writable device type.
 * Every accessor is a single JNI call on the Java object through the shared peer-members table.
 * Strings are converted to managed strings and their Java local reference is released, while
 * numbers come back directly. Values are read from Java on each access and nothing is cached on
 * the managed side, so each repeated read costs another JNI call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseDeviceInfo", DoNotGenerateAcw=true)]
	public sealed class ResponseDeviceInfo : Response {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this type to the Java class path; the signatures passed to the Invoke methods are
		/// looked up against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseDeviceInfo", typeof (ResponseDeviceInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the Java.Lang.Object base, which uses them when dispatching calls for instances of
		/// this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer decides whether the peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal ResponseDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/constructor[@name='ResponseDeviceInfo' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseDeviceInfo (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already present, so the Java constructor never runs
			// twice for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) command) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				// Allocates the Java object first; its constructor runs only in
				// FinishCreateInstance, after the handle has been set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getDeviceType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='setDeviceType' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int DeviceType {
			[Register ("getDeviceType", "()I", "")]
			get {
				// Returns whatever value the Java object holds; no range check happens on the
				// managed side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getDeviceType.()I", this, null);
			}
			[Register ("setDeviceType", "(I)V", "")]
			set {
				// Passes the int straight through as the single JNI argument. The change lives in
				// the Java object and is seen by the next DeviceType read.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setDeviceType.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getEquipmentNumber' and count(parameter)=0]"
		public unsafe string EquipmentNumber {
			[Register ("getEquipmentNumber", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString builds a managed string and frees the local reference; a null
				// Java string comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEquipmentNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getIP' and count(parameter)=0]"
		public unsafe string IP {
			[Register ("getIP", "()Ljava/lang/String;", "")]
			get {
				// Returns the Java string as it is; its format is not parsed or checked here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getIP.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getMacAddress' and count(parameter)=0]"
		public unsafe string MacAddress {
			[Register ("getMacAddress", "()Ljava/lang/String;", "")]
			get {
				// Uses the same string conversion as EquipmentNumber and passes the text through
				// unchanged.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMacAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getSensitiveMode' and count(parameter)=0]"
		public unsafe float SensitiveMode {
			[Register ("getSensitiveMode", "()F", "")]
			get {
				// Reads a float straight from getSensitiveMode with no conversion.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getSensitiveMode.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getSerialNumber' and count(parameter)=0]"
		public unsafe string SerialNumber {
			[Register ("getSerialNumber", "()Ljava/lang/String;", "")]
			get {
				// Handles null and releases the reference in the same way as EquipmentNumber.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSerialNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getSoftwareName' and count(parameter)=0]"
		public unsafe string SoftwareName {
			[Register ("getSoftwareName", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSoftwareName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getSoftwareVersion' and count(parameter)=0]"
		public unsafe string SoftwareVersion {
			[Register ("getSoftwareVersion", "()Ljava/lang/String;", "")]
			get {
				// Each string property makes a fresh JNI call, so callers reading several fields
				// should keep the values rather than read them again.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSoftwareVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getUserCamLasX' and count(parameter)=0]"
		public unsafe float UserCamLasX {
			[Register ("getUserCamLasX", "()F", "")]
			get {
				// UserCamLasX and UserCamLasY are read by two separate calls, not as one pair.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getUserCamLasX.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getUserCamLasY' and count(parameter)=0]"
		public unsafe float UserCamLasY {
			[Register ("getUserCamLasY", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getUserCamLasY.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getUserVind' and count(parameter)=0]"
		public unsafe float UserVind {
			[Register ("getUserVind", "()F", "")]
			get {
				// Reads a float directly from getUserVind.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getUserVind.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getWifiChannelNumber' and count(parameter)=0]"
		public unsafe int WifiChannelNumber {
			[Register ("getWifiChannelNumber", "()I", "")]
			get {
				// Returns the int from getWifiChannelNumber unchanged; zero or negative values are
				// not filtered.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getWifiChannelNumber.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getWifiESSID' and count(parameter)=0]"
		public unsafe string WifiESSID {
			[Register ("getWifiESSID", "()Ljava/lang/String;", "")]
			get {
				// Converted like the other strings; a null ESSID from Java gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getWifiESSID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getWifiFrequency' and count(parameter)=0]"
		public unsafe int WifiFrequency {
			[Register ("getWifiFrequency", "()I", "")]
			get {
				// Returns the raw int from getWifiFrequency with no unit conversion.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getWifiFrequency.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseDeviceInfo']/method[@name='getWifiModuleVersion' and count(parameter)=0]"
		public unsafe string WifiModuleVersion {
			[Register ("getWifiModuleVersion", "()Ljava/lang/String;", "")]
			get {
				// The last of the string readings, converted and released like the others.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getWifiModuleVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
