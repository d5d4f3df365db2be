/*
 * Wraps a Java InputStream subclass constructed over a .NET Stream. Its only member of its own is
 * Read, which returns the next value from the Java object's read method. The constructor converts
 * the Stream to a Java InputStream adapter and frees the temporary reference once the Java object
 * exists. A managed subclass may override Read, and Java then reaches the override through
 * GetReadHandler and n_Read.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='HzoToDzConverterStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/HzoToDzConverterStream", DoNotGenerateAcw=true)]
	public class HzoToDzConverterStream : global::Java.IO.InputStream {

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Java passes a borrowed reference, so the lookup uses DoNotTransfer, and the override's
		/// int goes back to Java unchanged.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.HzoToDzConverterStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.HzoToDzConverterStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='HzoToDzConverterStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			try {
				// Follows the InputStream contract: 0 to 255 for a byte, or -1 when no data is
				// left. For example, a 0x80 byte reads as 128, never as a negative value.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// JNI class handle of the bound Java class, owned by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java object.
		/// </summary>
		protected HzoToDzConverterStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='HzoToDzConverterStream']/constructor[@name='HzoToDzConverterStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe HzoToDzConverterStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java peer is already attached, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Wraps the .NET Stream as a Java InputStream for the Java constructor.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The runtime type is passed so a managed subclass gets its own Java peer class,
				// and SetHandle takes ownership of the new reference.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Releases only this local slot, not the Java object, and runs even if
				// construction throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Maps this type to its Java class, and the read id and constructor signature are looked
		/// up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/HzoToDzConverterStream", typeof (HzoToDzConverterStream));
	}
}
