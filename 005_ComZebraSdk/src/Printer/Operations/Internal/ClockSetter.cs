/*
 * Lets managed code create and run the Java ClockSetter operation. The public constructor builds
 * the Java object from a string, a connection and a printer language, and Execute calls its Java
 * execute() method over JNI. Every lookup goes through the shared _members table, keyed by
 * signature strings that must match the Java declarations exactly. Execute needs the handle that
 * the public constructor sets, so construction comes first.
 */
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Java.Interop;
using System;

namespace Com.Zebra.Sdk.Printer.Operations.Internal;

[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/operations/internal/ClockSetter", DoNotGenerateAcw = true)]
public class ClockSetter : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase
{
    static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/operations/internal/ClockSetter", typeof(ClockSetter));

    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java object that already exists, as the runtime does when Java returns one. No Java
    /// constructor runs, and transfer says whether this wrapper takes over javaReference.
    /// </summary>
    protected ClockSetter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	static Delegate? cb_execute;

#pragma warning disable 0169

	static Delegate GetExecuteHandler ()
	{
		if (cb_execute == null)
			cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Execute);
		return cb_execute;
	}

	/// <summary>
	/// Java calls this when execute() runs on an object whose managed type overrides Execute.
	/// DoNotTransfer leaves native__this with the caller, and the result goes back as a new local
	/// reference.
	/// </summary>
	static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.ClockSetter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Execute ());
	}

#pragma warning restore 0169

	/// <summary>
	/// A java.lang.Void can only be null, so this normally returns null. TransferLocalRef lets the
	/// wrapper free the returned local reference, and a Java exception from the operation surfaces
	/// here.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register ("execute", "()Ljava/lang/Void;", "GetExecuteHandler")]
	public virtual unsafe global::Java.Lang.Void Execute ()
	{
		return global::Java.Lang.Object.GetObject<Java.Lang.Void> (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/lang/Void;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
	public unsafe ClockSetter (string p0, global::Com.Zebra.Sdk.Comm.IConnection? p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set only when the runtime builds this object for an existing Java
		// instance, and then no second Java object may be created.
		if (Handle != IntPtr.Zero)
			return;

		// Local Java string for p0, deleted in the finally block whether or not construction
		// succeeds.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// StartCreateInstance creates the Java object for this.GetType(), SetHandle binds it
			// to this wrapper, and then FinishCreateInstance completes construction. A managed
			// subclass is therefore already linked when Java code runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the argument wrappers reachable until the JNI calls are done, so their handles
			// stay valid.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}
	}

}
