/*
 * Wraps a Java object that carries a printer file's stream, name and metadata. The constructor
 * hands a managed stream, a name string and a PrinterFileMetadata peer to the Java constructor.
 * Its read-only properties fetch checksum, CRC, size, name and stream back from that Java object.
 * Managed calls reach Java through _members. Calls from Java come back through the static n_
 * callbacks, whose delegates are built lazily and found through the Register attributes, so a
 * managed subclass's overrides answer Java callers too.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileDescriptor']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/PrinterFileDescriptor", DoNotGenerateAcw=true)]
	public class PrinterFileDescriptor : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle that _members resolved, for other bindings that need this
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member cache the runtime uses to reach this class's Java constructor and getters.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type for
		/// the runtime's invocation helpers to compare with an instance's actual type.
		/// </summary>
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
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the given
		/// reference.
		/// </summary>
		protected PrinterFileDescriptor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the class and member IDs, keyed by name plus JNI signature, shared by every
		/// instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/util/internal/PrinterFileDescriptor", typeof (PrinterFileDescriptor));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileDescriptor']/constructor[@name='PrinterFileDescriptor' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zebra.sdk.util.internal.PrinterFileMetadata']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;Ljava/lang/String;Lcom/zebra/sdk/util/internal/PrinterFileMetadata;)V", "")]
		public unsafe PrinterFileDescriptor (global::System.IO.Stream? p0, string? p1, PrinterFileMetadata? p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached, so no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed stream is wrapped as a Java InputStream local reference and the name is
			// copied into a new Java string; both are released in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 already has a Java peer, so its handle is passed as it is and a null p2
				// reaches Java as null; no new reference is made, which is why the finally block
				// does not delete it.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Allocation, SetHandle and FinishCreateInstance must run in this order, because
				// the Java constructor runs only in the last step and needs the handle already
				// set.
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Ljava/lang/String;Lcom/zebra/sdk/util/internal/PrinterFileMetadata;)V", this.GetType (), __args);
				SetHandle (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Ljava/lang/String;Lcom/zebra/sdk/util/internal/PrinterFileMetadata;)V", this, __args);
			} finally {
				// Freed even when the Java constructor throws. p0 and p2 stay reachable up to this
				// point so their managed objects cannot be collected while Java uses handles
				// derived from them; p1 needs no such guard because Java holds its own string
				// copy.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}


		/// <summary>
		/// Delegate for the Java-to-managed path of CheckSum, built on first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_getCheckSum;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in code calls this handler; the runtime finds it by the name given in the
		/// getter's Register attribute.
		/// </summary>
		static Delegate GetGetCheckSumHandler ()
		{
			if (cb_getCheckSum == null)
				cb_getCheckSum = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCheckSum));
			return cb_getCheckSum;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileDescriptor']/method[@name='getCheckSum' and count(parameter)=0]"
		public virtual unsafe string CheckSum {
			// The third argument names the handler above, so renaming either one breaks
			// registration of a managed override of CheckSum.
			[global::Android.Runtime.Register ("getCheckSum", "()Ljava/lang/String;", "GetGetCheckSumHandler")]
			get {
				const string __id = "getCheckSum.()Ljava/lang/String;";
				// Invokes the Java getter virtually on this object, so a Java-side override
				// answers, and GetString converts and releases the returned reference.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Crc16's Java-to-managed path, built on first use.
		/// </summary>
		static Delegate? cb_getCrc16;
#pragma warning disable 0169
		static Delegate GetGetCrc16Handler ()
		{
			if (cb_getCrc16 == null)
				cb_getCrc16 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCrc16));
			return cb_getCrc16;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileDescriptor']/method[@name='getCrc16' and count(parameter)=0]"
		public virtual unsafe string Crc16 {
			[global::Android.Runtime.Register ("getCrc16", "()Ljava/lang/String;", "GetGetCrc16Handler")]
			get {
				const string __id = "getCrc16.()Ljava/lang/String;";
				// Same path as CheckSum; the CRC comes back as a Java string, not as a number.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for FileSize's Java-to-managed path, built on first use.
		/// </summary>
		static Delegate? cb_getFileSize;
#pragma warning disable 0169
		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetFileSize));
			return cb_getFileSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileDescriptor']/method[@name='getFileSize' and count(parameter)=0]"
		public virtual unsafe long FileSize {
			[global::Android.Runtime.Register ("getFileSize", "()J", "GetGetFileSizeHandler")]
			get {
				const string __id = "getFileSize.()J";
				// Java's long is 64-bit like C# long, so the size passes through unconverted; a
				// 5,000,000-byte file reads as 5000000.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for Name's Java-to-managed path, built on first use.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
			return cb_getName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileDescriptor']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for SourceStream's Java-to-managed path, built on first use.
		/// </summary>
		static Delegate? cb_getSourceStream;
#pragma warning disable 0169
		static Delegate GetGetSourceStreamHandler ()
		{
			if (cb_getSourceStream == null)
				cb_getSourceStream = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSourceStream));
			return cb_getSourceStream;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='PrinterFileDescriptor']/method[@name='getSourceStream' and count(parameter)=0]"
		public virtual unsafe global::System.IO.Stream? SourceStream {
			[global::Android.Runtime.Register ("getSourceStream", "()Ljava/io/InputStream;", "GetGetSourceStreamHandler")]
			get {
				const string __id = "getSourceStream.()Ljava/io/InputStream;";
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java InputStream as a System.IO.Stream that reads through to
				// the Java object and takes over its local reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		static IntPtr n_GetCheckSum (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java when a managed subclass has registered an override: finds the
			// managed peer without taking Java's reference, reads the property so the override
			// runs, and returns a new Java string as a local reference for Java to own.
			var __this = global::Java.Lang.Object.GetObject<PrinterFileDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CheckSum);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		static IntPtr n_GetCrc16 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PrinterFileDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Crc16);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the primitive size directly, so no reference is created for Java.
			var __this = global::Java.Lang.Object.GetObject<PrinterFileDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FileSize;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PrinterFileDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for interface binding.")]
		static IntPtr n_GetSourceStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PrinterFileDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed stream back into a Java InputStream local reference, the reverse
			// of what SourceStream's getter does.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.SourceStream);
		}

	}
}
