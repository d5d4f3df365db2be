/*
 * Wraps a Java command that reports the reader's identity as strings: manufacturer, serial
 * numbers, firmware, bootloader and radio versions, ASCII protocol and Bluetooth address. Each
 * property getter calls the matching Java getter nonvirtually through the static _members cache
 * and converts the result with JNIEnv.GetString. Only BluetoothAddress also has a setter. The
 * public constructor creates a fresh Java object, while SynchronousCommand obtains one from a
 * static Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	/// <summary>
	/// Bound to the existing Java class at this path. DoNotGenerateAcw=true means no Java
	/// counterpart is produced for this exact type.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/commands/VersionInformationCommand", DoNotGenerateAcw=true)]
	public class VersionInformationCommand : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiSelfResponderCommandBase {
		/// <summary>
		/// Hides the inherited class_ref with this class's JNI class handle, taken from the shared
		/// _members cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example the result of SynchronousCommand.
		/// It does not run the Java constructor.
		/// </summary>
		protected VersionInformationCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type. The method strings below pair each Java name with its JNI
		/// signature, for example "getSerialNumber.()Ljava/lang/String;" for a no-argument method
		/// returning a String.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/commands/VersionInformationCommand", typeof (VersionInformationCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/constructor[@name='VersionInformationCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VersionInformationCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the peer was activated from an existing Java object,
			// and making another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used so that a managed subclass gets its own Java counterpart
			// constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, so that Java code running during
			// construction can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object just allocated.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getAntennaSerialNumber' and count(parameter)=0]"
		public unsafe string AntennaSerialNumber {
			[Register ("getAntennaSerialNumber", "()Ljava/lang/String;", "")]
			get {
				// Each getter makes a fresh nonvirtual JNI call. A Java null comes back as a .NET
				// null, so callers should check before use.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAntennaSerialNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getAsciiProtocol' and count(parameter)=0]"
		public unsafe string AsciiProtocol {
			[Register ("getAsciiProtocol", "()Ljava/lang/String;", "")]
			get {
				// Returns whatever protocol string the Java object holds at the moment of the
				// call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAsciiProtocol.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getBluetoothAddress' and count(parameter)=0]"
		public unsafe string BluetoothAddress {
			[Register ("getBluetoothAddress", "()Ljava/lang/String;", "")]
			get {
				// The only property here with a setter. Reads go to the Java getter each time.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBluetoothAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBluetoothAddress", "(Ljava/lang/String;)V", "")]
			set {
				// A null value becomes IntPtr.Zero, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBluetoothAddress.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string in finally, even when the Java setter
					// throws, so repeated sets do not leak local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getBootloaderVersion' and count(parameter)=0]"
		public unsafe string BootloaderVersion {
			[Register ("getBootloaderVersion", "()Ljava/lang/String;", "")]
			get {
				// Read-only, like the other version strings. Nothing is parsed or checked on the
				// managed side.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBootloaderVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getFirmwareVersion' and count(parameter)=0]"
		public unsafe string FirmwareVersion {
			[Register ("getFirmwareVersion", "()Ljava/lang/String;", "")]
			get {
				// Returned exactly as Java reports it, with no parsing or version comparison here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFirmwareVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getManufacturer' and count(parameter)=0]"
		public unsafe string Manufacturer {
			[Register ("getManufacturer", "()Ljava/lang/String;", "")]
			get {
				// Another read-only string that passes through GetString, with its local reference
				// released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getManufacturer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getRadioBootloaderVersion' and count(parameter)=0]"
		public unsafe string RadioBootloaderVersion {
			[Register ("getRadioBootloaderVersion", "()Ljava/lang/String;", "")]
			get {
				// The radio's bootloader version, reported separately from BootloaderVersion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRadioBootloaderVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getRadioFirmwareVersion' and count(parameter)=0]"
		public unsafe string RadioFirmwareVersion {
			[Register ("getRadioFirmwareVersion", "()Ljava/lang/String;", "")]
			get {
				// The radio's firmware version, kept separate from FirmwareVersion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRadioFirmwareVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getRadioSerialNumber' and count(parameter)=0]"
		public unsafe string RadioSerialNumber {
			[Register ("getRadioSerialNumber", "()Ljava/lang/String;", "")]
			get {
				// Read-only. It is distinct from SerialNumber and AntennaSerialNumber, each of
				// which has its own Java getter.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRadioSerialNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='getSerialNumber' and count(parameter)=0]"
		public unsafe string SerialNumber {
			[Register ("getSerialNumber", "()Ljava/lang/String;", "")]
			get {
				// Converted with GetString, which also frees the local reference the JNI call
				// produced.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSerialNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/class[@name='VersionInformationCommand']/method[@name='synchronousCommand' and count(parameter)=0]"
		[Register ("synchronousCommand", "()Lcom/uk/cynenia/rfid/asciiprotocol/commands/VersionInformationCommand;", "")]
		public static unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.VersionInformationCommand SynchronousCommand ()
		{
			// A static Java call with no instance. Its local reference is wrapped as a
			// VersionInformationCommand through GetObject, which reuses an existing peer for the
			// same Java object if there is one.
			return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.VersionInformationCommand> (_members.StaticMethods.InvokeObjectMethod ("synchronousCommand.()Lcom/uk/cynenia/rfid/asciiprotocol/commands/VersionInformationCommand;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
