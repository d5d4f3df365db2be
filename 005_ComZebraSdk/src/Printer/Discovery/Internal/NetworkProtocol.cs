/*
 * Wraps a Java enum of network protocols so that C# code can reach its constants and static
 * helpers through JNI. Every member goes through one shared JniPeerMembers table, which resolves a
 * field or method from a name-plus-signature string the first time it is used. Each property get
 * and each method call makes a new JNI call. The wrapper it returns takes ownership of the local
 * reference that call produced. Instances are never built from C# and only come back from the Java
 * side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// Register ties this type to the existing Java class. DoNotGenerateAcw stops an Android
	/// callable wrapper from being generated for it.
	/// </summary>
	[Register ("com/zebra/sdk/printer/discovery/internal/NetworkProtocol", DoNotGenerateAcw=true)]
	public sealed class NetworkProtocol : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant property reads the Java static field again on every get and does not cache
		/// it. Before the dot is the field name and after it is the JNI type descriptor, so
		/// "TCP_RAW.Lcom/...;" means field TCP_RAW of type NetworkProtocol. TransferLocalRef lets
		/// the wrapper free the local reference that the read created.
		/// </summary>
		[Register ("FTP")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Ftp {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("FTP.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HTTP")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Http {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("HTTP.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LPD")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Lpd {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("LPD.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NONE")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol None {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("NONE.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("POP3")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Pop3 {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("POP3.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMTP")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Smtp {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("SMTP.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SNMP")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Snmp {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("SNMP.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TCP_RAW")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol TcpRaw {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("TCP_RAW.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TELNET")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Telnet {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("TELNET.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UDP_RAW")]
		public static Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol UdpRaw {
			get {
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticFields.GetObjectValue ("UDP_RAW.Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the bound Java class. `new` hides the Java.Lang.Enum member, so a lookup
		/// through this type gets NetworkProtocol's class rather than the enum base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once in the type initializer, before any member above can run. It caches field and
		/// method IDs keyed by the strings passed to it, so a mistyped string fails only when its
		/// member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/NetworkProtocol", typeof (NetworkProtocol));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The binding runtime calls this when it wraps a Java reference, and transfer says whether
		/// the wrapper must delete that reference. It is internal because Java enum constants
		/// cannot be constructed from outside.
		/// </summary>
		internal NetworkProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("bitFieldValue", "()I", "")]
		public unsafe int BitFieldValue ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("bitFieldValue.()I", this, null);
		}

		/// <summary>
		/// Turns one int mask into the set of constants that the Java method selects and returns it
		/// as an ICollection through JavaSet. The Java code decides which bits select which
		/// constant.
		/// </summary>
		[Register ("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> GetEnumSetFromBitmask (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Android.Runtime.JavaSet<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getEnumSetFromBitmask.(I)Ljava/util/Set;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Maps one int back to a single constant through Java's intToEnum. What comes back for an
		/// int that matches no constant is decided by that Java method.
		/// </summary>
		[Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", "")]
		public static unsafe Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol IntToEnum (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (_members.StaticMethods.InvokeObjectMethod ("intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looks up a constant by its exact Java name through the enum's implicit valueOf.
		/// ValueOf("TCP_RAW") gives the same constant as TcpRaw, while "TcpRaw" makes Java throw
		/// IllegalArgumentException, which surfaces here as a managed exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", "")]
		public static unsafe Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol ValueOf (string p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", __args);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string made from p0 is a local reference owned by this method. It is
				// deleted in finally whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Gives a new managed array converted from Java's values(). The order is Java declaration
		/// order, which need not match the alphabetical order of the properties above.
		/// </summary>
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", "")]
		public static unsafe Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol[] Values ()
		{
			return (NetworkProtocol[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol));
		}

	}
}
