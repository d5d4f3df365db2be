/*
 * Wraps a Java InputStream subclass built over a .NET Stream. Besides reading bytes, it reports a
 * DataFormatSpecifier, a file name string, its source stream and a total byte count. Each property
 * getter calls the Java getter of the same name through _members and converts the result: objects
 * become managed wrappers, a Java String becomes a .NET string, and an InputStream becomes a .NET
 * Stream. Every getter, and Read, has a paired handler and n_ method so Java calls reach a managed
 * override and its result is converted back to JNI. The handler delegates are cached in static
 * fields and created on first use.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DZ_DataProviderStream", DoNotGenerateAcw=true)]
	public class DZ_DataProviderStream : global::Java.IO.InputStream {

		/// <summary>
		/// Null until the first registration asks for it, then the same delegate is reused.
		/// </summary>
		static Delegate cb_getDataFormatSpecifier;
#pragma warning disable 0169
		static Delegate GetGetDataFormatSpecifierHandler ()
		{
			if (cb_getDataFormatSpecifier == null)
				cb_getDataFormatSpecifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataFormatSpecifier);
			return cb_getDataFormatSpecifier;
		}

		static IntPtr n_GetDataFormatSpecifier (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes a borrowed reference, so the wrapper lookup must not take ownership of
			// it.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's managed result becomes a new local reference, which the Java caller
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.DataFormatSpecifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getDataFormatSpecifier' and count(parameter)=0]"
		public virtual unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier DataFormatSpecifier {
			// The handler named here lets Java calls to getDataFormatSpecifier reach a managed
			// override.
			[Register ("getDataFormatSpecifier", "()Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;", "GetGetDataFormatSpecifierHandler")]
			get {
				const string __id = "getDataFormatSpecifier.()Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;";
				try {
					// Dispatches virtually for this type. From a managed subclass the call is
					// non-virtual, so an override that calls the base getter does not recurse back
					// into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference and yields the managed
					// wrapper for it.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getFilenameOnPrinter;
#pragma warning disable 0169
		static Delegate GetGetFilenameOnPrinterHandler ()
		{
			if (cb_getFilenameOnPrinter == null)
				cb_getFilenameOnPrinter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilenameOnPrinter);
			return cb_getFilenameOnPrinter;
		}

		static IntPtr n_GetFilenameOnPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the string the managed override returns.
			return JNIEnv.NewString (__this.FilenameOnPrinter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getFilenameOnPrinter' and count(parameter)=0]"
		public virtual unsafe string FilenameOnPrinter {
			[Register ("getFilenameOnPrinter", "()Ljava/lang/String;", "GetGetFilenameOnPrinterHandler")]
			get {
				const string __id = "getFilenameOnPrinter.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java String into a .NET string and frees the local reference
					// through TransferLocalRef.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getSourceStream;
#pragma warning disable 0169
		static Delegate GetGetSourceStreamHandler ()
		{
			if (cb_getSourceStream == null)
				cb_getSourceStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourceStream);
			return cb_getSourceStream;
		}

		static IntPtr n_GetSourceStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed Stream returned by an override is wrapped as a Java InputStream before it
			// goes back to Java.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.SourceStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getSourceStream' and count(parameter)=0]"
		public virtual unsafe global::System.IO.Stream SourceStream {
			[Register ("getSourceStream", "()Ljava/io/InputStream;", "GetGetSourceStreamHandler")]
			get {
				const string __id = "getSourceStream.()Ljava/io/InputStream;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java InputStream as a .NET Stream, so reads on it are
					// passed through to the Java stream.
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getTotalBytesInData;
#pragma warning disable 0169
		static Delegate GetGetTotalBytesInDataHandler ()
		{
			if (cb_getTotalBytesInData == null)
				cb_getTotalBytesInData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalBytesInData);
			return cb_getTotalBytesInData;
		}

		static int n_GetTotalBytesInData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI as a primitive, so unlike the object getters no handle conversion
			// is needed.
			return __this.TotalBytesInData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getTotalBytesInData' and count(parameter)=0]"
		public virtual unsafe int TotalBytesInData {
			[Register ("getTotalBytesInData", "()I", "GetGetTotalBytesInDataHandler")]
			get {
				const string __id = "getTotalBytesInData.()I";
				try {
					// Returns the Java int as is, with no reference to release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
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
		protected DZ_DataProviderStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/constructor[@name='DZ_DataProviderStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DZ_DataProviderStream (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java peer is already attached, so construction never creates a second
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The .NET Stream is handed to Java as an InputStream adapter, which the Java
			// constructor receives as its argument.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing the runtime type gives a managed subclass its own Java peer class. The
				// Java constructor runs between StartCreateInstance and FinishCreateInstance, and
				// SetHandle takes ownership of the new reference.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Runs in finally, so the local slot is freed even if the Java constructor throws.
				// Only the reference is released, not the Java adapter object.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java constructor has returned.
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

		/// <summary>
		/// Lets Java call a managed override of Read; the override's int goes back to Java
		/// unchanged.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			const string __id = "read.()I";
			try {
				// Follows the InputStream contract: each call returns one byte as a value from 0
				// to 255, or -1 once the data is exhausted. For example, the byte 0xFF comes back
				// as 255, so -1 can only mean end of data.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Links the type to its Java class; the getters, read and the constructor all look up
		/// their ids here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/DZ_DataProviderStream", typeof (DZ_DataProviderStream));
	}
}
