/*
 * Wraps the Java class ReceivedData: one block of data that a device sent, as the data listeners
 * and responses hand it over. Its packets (ReceivedDataPacket) carry the single values, each
 * with its data id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands {

	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedData']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedData", DoNotGenerateAcw=true)]
	public class ReceivedData : global::Java.Lang.Object {
		/// <summary>
		/// Member lookups for "ch/alrinor/sdk/commands/ReceivedData", mapped to the managed type
		/// ReceivedData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedData", typeof (ReceivedData));

		/// <summary>
		/// JNI class handle of ReceivedData, internal for use by other bindings in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Protected and the only constructor, so C# code gets ReceivedData instances by wrapping
		/// Java handles, as the listener callbacks do, or through a subclass.
		/// </summary>
		protected ReceivedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedData']/method[@name='getDataPackets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::CH.Alrinor.Sdk.Commands.ReceivedDataPacket> DataPackets {
			[Register ("getDataPackets", "()Ljava/util/List;", "")]
			get {
				// getDataPackets takes no arguments and returns a java.util.List.
				const string __id = "getDataPackets.()Ljava/util/List;";
				// The nonvirtual call runs ReceivedData's own getDataPackets even when the Java
				// object is a subclass that overrides it; this matches the C# property, which is
				// not virtual.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned list's local reference to the JavaList
				// wrapper, so the getter leaves none behind. Elements are typed as
				// ReceivedDataPacket when read.
				return global::Android.Runtime.JavaList<global::CH.Alrinor.Sdk.Commands.ReceivedDataPacket>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
