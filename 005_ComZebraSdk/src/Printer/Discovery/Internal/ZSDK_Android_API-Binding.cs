/*
 * Lets .NET code drive three Java types through JNI: a subnet search class, an enum class for a
 * program's running or stopped state, and an adapter for any Java object that implements the image
 * interface. Each type keeps one static JniPeerMembers table bound to a Java class name. Calls
 * look up Java methods and fields in that table by signature strings, so each string must match
 * the Java declaration exactly. Arguments become JniArgumentValue entries in a stack buffer, and
 * string local references are deleted in finally blocks. Returned local references pass to
 * GetObject or GetArray, which take ownership of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='SubnetSearch']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/SubnetSearch", DoNotGenerateAcw=true)]
	public class SubnetSearch : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {

		/// <summary>
		/// Handle of the Java class object resolved by _members; the `new` modifier makes
		/// SubnetSearch.class_ref return this class's handle rather than the inherited member's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/SubnetSearch", typeof (SubnetSearch));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table means calls made through JniPeerMembers resolve
			// against SubnetSearch's Java class and not against the base class.
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		protected override IntPtr ThresholdClass {
			// Class handle and managed type that the runtime compares against when it chooses how
			// to dispatch calls for this type and for managed subclasses of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SubnetSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='SubnetSearch']/constructor[@name='SubnetSearch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SubnetSearch (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only if the base constructor already bound a Java object; in
			// that case no second Java instance may be created, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// NewString yields a local reference, which the finally block deletes whether
			// construction succeeds or throws, so local references do not pile up.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The buffer is sized to the one parameter in the "(Ljava/lang/String;)V"
				// signature and lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StartCreateInstance creates the Java object for this.GetType(), SetHandle takes
				// ownership of the returned local reference, and FinishCreateInstance then runs
				// the constructor against `this`; Finish needs the handle that SetHandle stores,
				// so the three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='SubnetSearch']/constructor[@name='SubnetSearch' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		public unsafe SubnetSearch (string? p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same guard as the one-argument constructor: a handle bound during base
			// construction means the Java object already exists.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes into the second slot by value and needs no JNI reference, so the
				// finally block releases only the string.
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the marshalling delegate in a static field so it is built once and stays
		/// reachable for as long as Java may call it.
		/// </summary>
		static Delegate? cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of
		/// SetSocketOptions' Register attribute, so renaming either one breaks the native callback;
		/// warning 0169 is silenced because no C# code calls these members.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Java calls this entry point with raw handles; both are wrapped with DoNotTransfer
		/// because the references belong to the JNI caller. The call to __this.SetSocketOptions is
		/// virtual, so an override in a managed subclass runs.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.SubnetSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		[global::Android.Runtime.Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected unsafe override void SetSocketOptions (global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket? p0)
		{
			// The id is "name.signature"; _members looks up the Java method from it and caches the
			// result.
			const string __id = "setSocketOptions.(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which JNI receives as a Java null; otherwise
				// the peer's Handle is sent, which requires p0 to be a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java method is called virtually on this object, so Java-side overrides in
				// the object's runtime class take part.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns; without it, p0 could be
				// collected and its Java reference released while Java is still using the handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZbiState']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/ZbiState", DoNotGenerateAcw=true)]
	public sealed class ZbiState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZbiState']/field[@name='RUNNING']"
		[Register ("RUNNING")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState Running {
			// Each read fetches the static Java field again; TransferLocalRef hands the returned
			// local reference to GetObject, so repeated reads do not leave references behind.
			get {
				const string __id = "RUNNING.Lcom/zebra/sdk/printer/discovery/internal/ZbiState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZbiState']/field[@name='STOPPED']"
		[Register ("STOPPED")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState Stopped {
			// Read the same way as Running; the field id differs only in its name, and the type
			// descriptor has to match the Java field's type.
			get {
				const string __id = "STOPPED.Lcom/zebra/sdk/printer/discovery/internal/ZbiState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Class handle of the Java enum, taken from _members; the `new` modifier makes
		/// ZbiState.class_ref return this handle rather than the inherited member's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/discovery/internal/ZbiState", typeof (ZbiState));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this enum's table, so inherited members resolve against ZbiState's
			// Java class.
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly and the runtime wrap existing Java constants; C# callers
		/// obtain instances through Running, Stopped, IntToEnum, ValueOf or Values.
		/// </summary>
		internal ZbiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZbiState']/method[@name='intToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState IntToEnum (int p0)
		{
			// The Java static method receives the int unchanged in a one-slot buffer; the Java
			// side decides which constant, if any, belongs to each number.
			const string __id = "intToEnum.(I)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference passes to GetObject with TransferLocalRef, so the
				// wrapper owns it and no explicit delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZbiState']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		public unsafe int Value ()
		{
			// Takes no arguments, so the buffer is null; the lookup goes through the object's
			// runtime class, so the Java implementation of value() for that constant runs.
			const string __id = "value.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZbiState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/ZbiState;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The trimmer is already warning about the usage of this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Dynamic type instantiation is already guarded.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1420:'{0}' accesses members annotated as unsafe for platform compatability, but not for this target platform", Justification = "This is expected — the type's been trimmed for this platform.")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState[] Values ()
		{
			const string __id = "values.()[Lcom/zebra/sdk/printer/discovery/internal/ZbiState;";
			try {
				// Values() takes no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes ownership of the Java array's local reference and copies its
				// elements into a managed ZbiState array, so each call returns a separate managed
				// array.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState))!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZbiState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState ValueOf (string? p0)
		{
			// The Java method matches p0 against the constant names as Java declares them, such as
			// "RUNNING" or "STOPPED" in the Register attributes above, not the C# property names
			// Running and Stopped.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleted in finally, so the string reference is freed even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace Com.Zebra.Sdk.Graphics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.graphics']/interface[@name='ZebraImageI']"
	[global::Android.Runtime.Register ("com/zebra/sdk/graphics/ZebraImageI", DoNotGenerateAcw=true)]
	internal class IZebraImageIInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Graphics.IZebraImageI {
		/// <summary>
		/// Bound to the interface's class path; the adapter uses it for its peer members and,
		/// through java_class_ref, for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/graphics/ZebraImageI", typeof (IZebraImageIInvoker));

		/// <summary>
		/// Interface class handle, read only by Validate for its instanceof test.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class_ref, the concrete Java class of the wrapped object,
			// not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class; it is created in the
		/// constructor, used for method ID lookups, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle typed as the interface, with transfer deciding who
		/// owns the reference.
		/// </summary>
		public static new IZebraImageI? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object whose class does not
		/// implement the interface throws InvalidCastException naming both class names instead of
		/// becoming a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.graphics.ZebraImageI"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it afterwards makes a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZebraImageIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global reference lets class_ref outlive this call, and the
			// local reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed height callback, built on first request and kept
		/// alive by the static field.
		/// </summary>
		static Delegate? cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate the first time it is requested and then returns the cached
		/// one.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Wraps the Java object without taking its reference and returns its Height; for this
		/// adapter, that read calls back into Java.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getHeight method ID; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_getHeight;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.graphics']/interface[@name='ZebraImageI']/method[@name='getHeight' and count(parameter)=0]"
		public unsafe int Height {
			get {
				// On the first read, id_getHeight is zero, so GetMethodID resolves "getHeight"
				// with "()I" against class_ref and stores the ID; later reads skip the lookup.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {
					// Calls the Java method on the wrapped object; the int comes back directly,
					// with no reference to release.
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getHeight);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the width callback, kept alive the same way as cb_getHeight.
		/// </summary>
		static Delegate? cb_getWidth;
#pragma warning disable 0169
		/// <summary>
		/// Builds the width callback delegate on first request and reuses it after that.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Wraps the Java object without taking ownership and returns its Width, which for this
		/// adapter reads through JNI.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getWidth method ID, which is filled on the first Width read.
		/// </summary>
		IntPtr id_getWidth;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.graphics']/interface[@name='ZebraImageI']/method[@name='getWidth' and count(parameter)=0]"
		public unsafe int Width {
			get {
				// Looks up "getWidth" with "()I" only while the cached ID is still zero, so each
				// instance resolves it once.
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {
					// Calls the Java method on the wrapped object and returns the int unchanged.
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getWidth);
				} finally {
				}
			}
		}

	}
}
