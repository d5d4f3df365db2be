/*
 * Binds the Java class that holds one file to be sent to a printer over FTP.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/class[@name='FtpFileHolder']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/FtpFileHolder", DoNotGenerateAcw=true)]
	public partial class FtpFileHolder : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the Java class, created once; all lookups for this binding use the JNI
		/// name in the string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/comm/internal/FtpFileHolder", typeof (FtpFileHolder));

		/// <summary>
		/// Class handle shared by every instance, available to the rest of the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class resolves members against this class through the table returned here.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// A fixed class handle from the table, not a reference taken from the individual
			// object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports this managed type, which the base class uses alongside ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether the wrapper takes
		/// ownership of the incoming reference.
		/// </summary>
		protected FtpFileHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
