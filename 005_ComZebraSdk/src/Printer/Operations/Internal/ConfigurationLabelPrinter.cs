/*
 * Wraps the Java ConfigurationLabelPrinter operation, which derives from
 * PrinterOperationCaresAboutLinkOsVersion and takes a connection, a printer language and a
 * LinkOsInformation. The public constructor creates the Java object, and Execute then runs its
 * execute() method. A managed subclass that overrides Execute is reached from Java through
 * GetExecuteHandler and n_Execute. All three constructor arguments are already Java objects, so
 * there are no temporary references to free.
 */
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Java.Interop;
using System;

namespace Com.Zebra.Sdk.Printer.Operations.Internal;

[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/operations/internal/ConfigurationLabelPrinter", DoNotGenerateAcw = true)]
public class ConfigurationLabelPrinter : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion
{
    /// <summary>
    /// Per-type cache of the Java class and its method IDs. The "execute.()Ljava/lang/Void;" key
    /// used by Execute must match the Java method's name and signature.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/operations/internal/ConfigurationLabelPrinter", typeof(ConfigurationLabelPrinter));

    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// ThresholdClass and ThresholdType let the runtime tell an exact ConfigurationLabelPrinter
    /// from a managed subclass. For the exact type a call dispatches virtually in Java. For a
    /// subclass it goes non-virtually to this Java method, so it does not loop back into the
    /// managed override.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    protected ConfigurationLabelPrinter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	static Delegate? cb_execute;

#pragma warning disable 0169

	/// <summary>
	/// Builds the callback delegate on first request and reuses it afterwards; the Register
	/// attribute on Execute names this method.
	/// </summary>
	static Delegate GetExecuteHandler ()
	{
		if (cb_execute == null)
			cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Execute);
		return cb_execute;
	}

	static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.ConfigurationLabelPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Execute ());
	}

#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register ("execute", "()Ljava/lang/Void;", "GetExecuteHandler")]
	public virtual unsafe global::Java.Lang.Void Execute ()
	{
		// Runs Java execute() and wraps its result, which as a java.lang.Void is null in practice.
		return global::Java.Lang.Object.GetObject<Java.Lang.Void> (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/lang/Void;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", "")]
	public unsafe ConfigurationLabelPrinter (global::Com.Zebra.Sdk.Comm.IConnection? p0, global::Com.Zebra.Sdk.Printer.PrinterLanguage? p1, global::Com.Zebra.Sdk.Printer.LinkOsInformation? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when the runtime has already bound this wrapper to a Java instance.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null becomes a Java null. A non-null IConnection that is not a Java.Lang.Object
			// makes this cast throw InvalidCastException.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", this, __args);
		} finally {
			// Holding the wrappers until here stops the garbage collector from releasing their
			// Java references during the constructor call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}
	}
}
