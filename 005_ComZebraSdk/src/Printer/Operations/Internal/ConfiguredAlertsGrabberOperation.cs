/*
 * Wraps the Java ConfiguredAlertsGrabberOperation, built from a connection and a printer language.
 * Execute calls the Java execute() method, which returns a java.util.List, and presents it as an
 * IList<PrinterAlert>. n_Execute does the reverse conversion when Java calls a managed override of
 * Execute. The public constructor must create the Java object before Execute can be called.
 */
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zebra.Sdk.Printer.Operations.Internal;

[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/operations/internal/ConfiguredAlertsGrabberOperation", DoNotGenerateAcw = true)]
public class ConfiguredAlertsGrabberOperation : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase
{
    static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/operations/internal/ConfiguredAlertsGrabberOperation", typeof(ConfiguredAlertsGrabberOperation));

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
    /// Runtime path for wrapping an existing Java instance; it only binds javaReference according
    /// to transfer.
    /// </summary>
    protected ConfiguredAlertsGrabberOperation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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
	/// JavaList converts the managed list returned by the override into a local Java List
	/// reference, which Java receives as the execute() result.
	/// </summary>
	static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.ConfiguredAlertsGrabberOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.Execute ());
	}

#pragma warning restore 0169

	/// <summary>
	/// The signature string must match the Java method returning java.util.List, and
	/// TransferLocalRef hands the returned reference to the wrapper. The trailing ! only silences
	/// the nullability warning and checks nothing, so a null from Java would still reach the
	/// caller.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register ("execute", "()Ljava/util/List;", "GetExecuteHandler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> Execute ()
	{
		return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
	public unsafe ConfiguredAlertsGrabberOperation (global::Com.Zebra.Sdk.Comm.IConnection? p0, global::Com.Zebra.Sdk.Printer.PrinterLanguage? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is nonzero when the runtime is binding this wrapper to an existing Java object,
		// and then nothing is constructed.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The signature names exactly the two parameters placed in __args. Changing the Java
			// constructor means changing this string in both calls and the array together.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)V", this, __args);
		} finally {
			// The wrappers for p0 and p1 must outlive the JNI call, since only their raw handles
			// were placed in __args.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}
}
