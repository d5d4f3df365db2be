/*
 * Wraps the Java connection class that has a printing channel and a status channel, exposing its
 * two default port constants. The default printing port equals the default ZPL port of the plain
 * connection wrapper, 9100. Each constructor packs its arguments into a stack array, asks the
 * shared peer-members table to create the Java object for the runtime type, and binds the returned
 * handle to this managed object. The getters and Init call into Java. The paired cb_ field,
 * Get...Handler and n_ method carry calls the other way, from Java into a managed subclass that
 * overrides the member.
 */
#pragma warning disable CS0419
#pragma warning disable CS0414
#pragma warning disable CS8618

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/MultichannelTcpConnection", DoNotGenerateAcw=true)]
	public class MultichannelTcpConnection : global::Com.Zebra.Sdk.Comm.MultichannelConnection {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/field[@name='DEFAULT_MULTICHANNEL_PRINTING_PORT']"
		[Register ("DEFAULT_MULTICHANNEL_PRINTING_PORT")]
		public const int DefaultMultichannelPrintingPort = (int) 9100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/field[@name='DEFAULT_MULTICHANNEL_STATUS_PORT']"
		[Register ("DEFAULT_MULTICHANNEL_STATUS_PORT")]
		public const int DefaultMultichannelStatusPort = (int) 9200;

		/// <summary>
		/// One table per bound Java class, shared by all instances; every method lookup and
		/// instance creation below goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/comm/MultichannelTcpConnection", typeof (MultichannelTcpConnection));
		/// <summary>
		/// Hides the base class_ref so code in this type gets the JNI class handle of
		/// MultichannelTcpConnection, not of its base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes members inherited from the base class resolve their
		/// Java methods against MultichannelTcpConnection.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The virtual-invoke helpers compare the object's runtime type with this type. For a
		/// managed subclass they call the Java method non-virtually on this class, so a managed
		/// override that calls base does not loop back into itself through Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the given reference becomes the wrapper's or stays with the caller.
		/// </summary>
		protected MultichannelTcpConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.internal.ConnectionInfo']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", "")]
		protected unsafe MultichannelTcpConnection (global::Com.Zebra.Sdk.Comm.Internal.ConnectionInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so Handle is non-zero here only when
			// this object is already being bound to an existing Java instance. Returning then
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The JNI argument list lives on the stack, which is enough because the Java call
				// completes before the constructor returns.
				var __o = stackalloc JniArgumentValue [1];
				// A null p0 becomes a null Java reference. The raw handle is read without adding a
				// reference, which is why p0 is kept alive in the finally block.
				__o [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() is passed so a managed subclass gets the Java class of its own peer
				// rather than this one.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", GetType (), __o);
				// SetHandle takes ownership of the returned local reference before
				// FinishCreateInstance runs. FinishCreateInstance completes construction with the
				// same signature and arguments in case the runtime only allocated the object.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", this, __o);
			} finally {
				// Stops p0 from being collected, and its Java reference released, while only its
				// raw handle sits in the argument slot.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "")]
		public unsafe MultichannelTcpConnection (global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the ConnectionInfo constructor, but public and keyed by the
			// DiscoveredPrinter signature. The signature string must match the Register attribute
			// exactly, or the Java constructor lookup fails.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = stackalloc JniArgumentValue [1];
				__o [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", this, __o);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;II)V", "")]
		public unsafe MultichannelTcpConnection (global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots in the same order as the signature: the object handle, then p1 and
				// p2.
				var __o = stackalloc JniArgumentValue [3];
				__o [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Ints are copied by value into their slots, so only p0 needs to be kept alive
				// afterwards.
				__o [1] = new JniArgumentValue (p1);
				__o [2] = new JniArgumentValue (p2);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;II)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;II)V", this, __o);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=5 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;IIII)V", "")]
		public unsafe MultichannelTcpConnection (global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots for the (DiscoveredPrinter, int, int, int, int) signature; the slot
				// count and the signature must agree.
				var __o = stackalloc JniArgumentValue [5];
				__o [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__o [1] = new JniArgumentValue (p1);
				__o [2] = new JniArgumentValue (p2);
				__o [3] = new JniArgumentValue (p3);
				__o [4] = new JniArgumentValue (p4);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;IIII)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;IIII)V", this, __o);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe MultichannelTcpConnection (string p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the C# string into a new Java string local reference owned by this
			// constructor.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __o = stackalloc JniArgumentValue [3];
				__o [0] = new JniArgumentValue (native_p0);
				__o [1] = new JniArgumentValue (p1);
				__o [2] = new JniArgumentValue (p2);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;II)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;II)V", this, __o);
			} finally {
				// Deletes that local reference even when construction throws. The Java object has
				// its own reference by now, and local references are limited per JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIII)V", "")]
		public unsafe MultichannelTcpConnection (string p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Five slots: the Java string first, then p1 through p4 in order.
				var __o = stackalloc JniArgumentValue [5];
				__o [0] = new JniArgumentValue (native_p0);
				__o [1] = new JniArgumentValue (p1);
				__o [2] = new JniArgumentValue (p2);
				__o [3] = new JniArgumentValue (p3);
				__o [4] = new JniArgumentValue (p4);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIII)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIII)V", this, __o);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIIIII)V", "")]
		public unsafe MultichannelTcpConnection (string p0, int p1, int p2, int p3, int p4, int p5, int p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Seven slots matching (String, int×6); the same layout is used by Init below.
				var __o = stackalloc JniArgumentValue [7];
				__o [0] = new JniArgumentValue (native_p0);
				__o [1] = new JniArgumentValue (p1);
				__o [2] = new JniArgumentValue (p2);
				__o [3] = new JniArgumentValue (p3);
				__o [4] = new JniArgumentValue (p4);
				__o [5] = new JniArgumentValue (p5);
				__o [6] = new JniArgumentValue (p6);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIIIII)V", GetType (), __o);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIIIII)V", this, __o);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getConnectionBuilderPrefix, created on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getConnectionBuilderPrefix;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ConnectionBuilderPrefix. The runtime finds it by that
		/// name when it registers native methods for a managed subclass, so there is no direct
		/// caller.
		/// </summary>
		static Delegate GetGetConnectionBuilderPrefixHandler ()
		{
			if (cb_getConnectionBuilderPrefix == null)
				cb_getConnectionBuilderPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionBuilderPrefix);
			return cb_getConnectionBuilderPrefix;
		}

		/// <summary>
		/// Runs when Java calls getConnectionBuilderPrefix on an object whose managed type
		/// overrides it. It finds the managed peer without taking the caller's reference, reads the
		/// property, and returns a new Java string for Java to own.
		/// </summary>
		static nint n_GetConnectionBuilderPrefix (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelTcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ConnectionBuilderPrefix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/method[@name='getConnectionBuilderPrefix' and count(parameter)=0]"
		protected virtual unsafe string? ConnectionBuilderPrefix {
			[Register ("getConnectionBuilderPrefix", "()Ljava/lang/String;", "GetGetConnectionBuilderPrefixHandler")]
			get {
				const string __id = "getConnectionBuilderPrefix.()Ljava/lang/String;";
				// Virtual invoke, so a Java override of getConnectionBuilderPrefix also runs; the
				// method key is the name and signature joined by a dot.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the local reference after copying the
				// text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy-cache pattern as cb_getConnectionBuilderPrefix, used for
		/// getSimpleConnectionName callbacks.
		/// </summary>
		static Delegate? cb_getSimpleConnectionName;
#pragma warning disable 0169
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		static nint n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the possibly overridden managed SimpleConnectionName and hands Java a fresh
			// string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelTcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SimpleConnectionName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base property; the call goes through this class's table, so
		/// getSimpleConnectionName of MultichannelTcpConnection, or a Java override of it, provides
		/// the value.
		/// </summary>
		public override unsafe string? SimpleConnectionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				const string __id = "getSimpleConnectionName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of init with the (String, int×6) signature.
		/// </summary>
		static Delegate? cb_init_Ljava_lang_String_IIIIII;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_IIIIIIHandler ()
		{
			if (cb_init_Ljava_lang_String_IIIIII == null)
				cb_init_Ljava_lang_String_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIII_V) n_Init_Ljava_lang_String_IIIIII);
			return cb_init_Ljava_lang_String_IIIIII;
		}

		/// <summary>
		/// Entry point for Java calls to init on an object with a managed override; the seven
		/// arguments arrive in signature order.
		/// </summary>
		static void n_Init_Ljava_lang_String_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelTcpConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The string reference belongs to the Java caller, so it is read with DoNotTransfer
			// and not deleted here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a managed subclass's Init override receives the call.
			__this.Init (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/method[@name='init' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("init", "(Ljava/lang/String;IIIIII)V", "GetInit_Ljava_lang_String_IIIIIIHandler")]
		protected virtual unsafe void Init (string? p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			// Forwards the seven values to Java init. The Java string made here is this method's
			// own local reference, and finally deletes it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __a = stackalloc JniArgumentValue [7];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (p1);
				__a [2] = new JniArgumentValue (p2);
				__a [3] = new JniArgumentValue (p3);
				__a [4] = new JniArgumentValue (p4);
				__a [5] = new JniArgumentValue (p5);
				__a [6] = new JniArgumentValue (p6);
				// The key must match the Register attribute on Init; a different name or signature
				// makes the method lookup fail.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Ljava/lang/String;IIIIII)V", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
