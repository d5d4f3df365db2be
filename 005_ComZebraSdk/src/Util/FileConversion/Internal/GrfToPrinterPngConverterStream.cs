/*
 * Wraps a Java InputStream subclass that is built over a .NET Stream and read one value at a time
 * through Read. It also exposes a static Main that passes a string array to the Java class's main
 * method. The constructor converts the Stream to a Java InputStream adapter, creates the Java
 * object and frees the temporary reference. Read calls the Java read method, and the
 * GetReadHandler and n_Read pair lets Java call a managed override of Read instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='GrfToPrinterPngConverterStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/GrfToPrinterPngConverterStream", DoNotGenerateAcw=true)]
	public class GrfToPrinterPngConverterStream : global::Java.IO.InputStream {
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
		/// Runtime entry point for wrapping an existing Java object rather than creating one.
		/// </summary>
		protected GrfToPrinterPngConverterStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='GrfToPrinterPngConverterStream']/constructor[@name='GrfToPrinterPngConverterStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe GrfToPrinterPngConverterStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java peer is already attached, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Wraps the .NET Stream as a Java InputStream, which is passed to the Java
			// constructor.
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
				// Frees only this JNI slot, and does so even if the constructor throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='GrfToPrinterPngConverterStream']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string[] p0)
		{
			const string __id = "main.([Ljava/lang/String;)V";
			// The managed strings are copied into a new Java String array, and the Java method
			// sees that copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static Java main with the array; no value comes back.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array's elements back into p0, so if Java replaces element 0
					// the caller sees the new string there. This happens only for a non-null
					// array, and it also happens when the call throws.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the call and the copy-back are finished.
				global::System.GC.KeepAlive (p0);
			}
		}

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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='GrfToPrinterPngConverterStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			try {
				// Returns one byte as 0 to 255, or -1 at end of data, following the InputStream
				// contract.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Bridge from Java to a managed override of Read. It resolves the wrapper from the
		/// borrowed reference without taking ownership and returns the override's int unchanged.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.GrfToPrinterPngConverterStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.GrfToPrinterPngConverterStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the type to its Java class, and the constructor, main and read ids are resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/GrfToPrinterPngConverterStream", typeof (GrfToPrinterPngConverterStream));
	}
}
