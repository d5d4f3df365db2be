/*
 * Wraps the Java FileRemover operation, built from an IList<string>, a connection and a printer
 * language. The constructor converts the list to a java.util.List for the Java constructor.
 * Execute then runs the Java execute() method, whose java.lang.Void result is null in practice. A
 * managed override of Execute is reached from Java through GetExecuteHandler and n_Execute.
 */
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zebra.Sdk.Printer.Operations.Internal;

/// <summary>
/// The Register name ties this type to the existing Java class, and DoNotGenerateAcw stops a Java
/// wrapper class being made for it.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/operations/internal/FileRemover", DoNotGenerateAcw = true)]
public class FileRemover : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase
{
    /// <summary>
    /// Holds the Java class and method IDs for FileRemover; Execute and the constructor look their
    /// members up here by signature string.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/operations/internal/FileRemover", typeof(FileRemover));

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
    /// Runtime-only path for wrapping a Java object that already exists; no Java list or connection
    /// is involved.
    /// </summary>
    protected FileRemover(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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
	/// Called from Java for subclasses that override Execute; the override's result is returned to
	/// Java as a fresh local reference.
	/// </summary>
	static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.FileRemover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Execute ());
	}

#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register ("execute", "()Ljava/lang/Void;", "GetExecuteHandler")]
	public virtual unsafe global::Java.Lang.Void Execute ()
	{
		return global::Java.Lang.Object.GetObject<Java.Lang.Void> (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/lang/Void;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
	public unsafe FileRemover (global::System.Collections.Generic.IList<string>? p0, global::Com.Zebra.Sdk.Comm.IConnection? p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// When the runtime has already bound a Java instance, the list is never converted and no
		// Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		// JavaList<string> gives p0 a local java.util.List reference for the first constructor
		// argument. It is taken before the try so the finally block can delete it.
		IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
		} finally {
			// Deletes the list's local reference on every path. p0, p1 and p2 stay reachable until
			// then, so their handles remain valid during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}
	}
}
