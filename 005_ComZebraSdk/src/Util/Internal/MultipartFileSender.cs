/*
 * Wraps a Java class so managed code can send printer file descriptors over a connection and get
 * back the properties of what was stored. It can send one descriptor, send a list of them, or
 * build an instance from a connection and a descriptor list. Every member forwards to Java through
 * the shared _members table, keyed by each Java method's name and signature. Each call turns the
 * managed arguments into JNI references, invokes the Java code and wraps the result. It then
 * releases its own local references and keeps the managed arguments alive until the call has
 * returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileSender']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/MultipartFileSender", DoNotGenerateAcw=true)]
	public class MultipartFileSender : global::Java.Lang.Object {


		/// <summary>
		/// Binds the Java class name to this managed type and caches the method IDs looked up by
		/// the "name.signature" strings used below. A string that does not match the Java
		/// declaration exactly throws the first time it is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/internal/MultipartFileSender", typeof (MultipartFileSender));


		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that calls JNI directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's lookup table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell an instance of exactly this
		/// binding apart from a managed subclass of it.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was created with.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected MultipartFileSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileSender']/constructor[@name='MultipartFileSender' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='java.util.List&lt;com.zebra.sdk.util.internal.PrinterFileDescriptor&gt;']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Ljava/util/List;)V", "")]
		public unsafe MultipartFileSender (global::Com.Zebra.Sdk.Comm.IConnection p0, global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Util.Internal.PrinterFileDescriptor>? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already attached, as when the
			// peer is created from the Java side, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a new Java list local reference, which the finally
			// block deletes after the constructor call.
			global::System.IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Util.Internal.PrinterFileDescriptor>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The connection must derive from Java.Lang.Object or this cast throws; a null
				// connection is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Creation is split into three steps. StartCreateInstance allocates the Java
				// object, SetHandle attaches it to this wrapper and takes over the local
				// reference, and FinishCreateInstance runs the Java constructor with the
				// arguments. The managed peer therefore exists before the Java constructor code
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/util/List;)V", this, __args);
			} finally {
				// Runs in finally, so the temporary Java list is freed even if the Java
				// constructor throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive stops the garbage collector from finalizing the argument wrappers, and
				// so releasing their Java references, before the Java call has finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileSender']/method[@name='getPrinterObjectPropertiesFromJsonData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getPrinterObjectPropertiesFromJsonData", "([B)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>? GetPrinterObjectPropertiesFromJsonData (byte[] p0)
		{
			// Copies the bytes into a new Java byte array; for a 3-byte input the Java side works
			// on its own 3-byte array, not the managed one.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes the static Java method; the returned list is wrapped with ownership of
				// its local reference, and a null Java result comes back as null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPrinterObjectPropertiesFromJsonData.([B)Ljava/util/List;", __args);
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// CopyArray writes the Java array back into p0, so any bytes the Java code changed
				// show up in the caller's array. A null input has no Java array to copy back or
				// delete.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileSender']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.util.internal.PrinterFileDescriptor']]"
		[Register ("send", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/util/internal/PrinterFileDescriptor;)Lcom/zebra/sdk/printer/PrinterObjectProperties;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.PrinterObjectProperties? Send (global::Com.Zebra.Sdk.Comm.IConnection p0, global::Com.Zebra.Sdk.Util.Internal.PrinterFileDescriptor? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments go over as the handles of their existing Java objects, so nothing
				// is allocated here and only KeepAlive is needed afterwards.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("send.(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/util/internal/PrinterFileDescriptor;)Lcom/zebra/sdk/printer/PrinterObjectProperties;", __args);
				// The PrinterObjectProperties wrapper takes ownership of the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='MultipartFileSender']/method[@name='send' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='java.util.List&lt;com.zebra.sdk.util.internal.PrinterFileDescriptor&gt;']]"
		[Register ("send", "(Lcom/zebra/sdk/comm/Connection;Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>? Send (global::Com.Zebra.Sdk.Comm.IConnection p0, global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Util.Internal.PrinterFileDescriptor>? p1)
		{
			// The descriptor list is converted to a Java list just for this call and deleted in
			// finally. The results are wrapped from the returned Java list of property objects.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Util.Internal.PrinterFileDescriptor>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("send.(Lcom/zebra/sdk/comm/Connection;Ljava/util/List;)Ljava/util/List;", __args);
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
