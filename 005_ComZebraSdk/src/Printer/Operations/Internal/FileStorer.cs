/*
 * Wraps the Java FileStorer operation, which derives from PrinterOperationCaresAboutLinkOsVersion.
 * The public constructor passes a list of PrinterFileDescriptor, a connection, a printer language
 * and a LinkOsInformation to the Java constructor, with the list converted to a java.util.List.
 * Execute runs Java execute() and turns the java.util.List it returns into an
 * IList<PrinterObjectProperties>. n_Execute converts a managed override's list back for Java.
 */
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Util.Internal;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zebra.Sdk.Printer.Operations.Internal;

[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/operations/internal/FileStorer", DoNotGenerateAcw = true)]
public class FileStorer : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion
{
    /// <summary>
    /// Per-type JNI cache for FileStorer. The keys used below must match the Java signatures,
    /// including the four-argument constructor.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/operations/internal/FileStorer", typeof(FileStorer));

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
    /// Used when the runtime wraps a Java FileStorer it did not create here; only the reference is
    /// adopted, according to transfer.
    /// </summary>
    protected FileStorer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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

	static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.FileStorer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList converts the managed override's IList<PrinterObjectProperties> into a local
		// Java List reference, which becomes the execute() result.
		return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.Execute ());
	}

#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register ("execute", "()Ljava/util/List;", "GetExecuteHandler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> Execute ()
	{
		// FromJniHandle wraps the returned Java List and, through TransferLocalRef, takes over its
		// local reference. The ! only suppresses the nullability warning, so a null from Java is
		// passed on unchecked.
		return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", "")]
	public unsafe FileStorer (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Util.Internal.PrinterFileDescriptor>? p0, global::Com.Zebra.Sdk.Comm.IConnection? p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage? p2, global::Com.Zebra.Sdk.Printer.LinkOsInformation? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle means the runtime is binding this wrapper to an existing Java
		// FileStorer, so construction is skipped.
		if (Handle != IntPtr.Zero)
			return;

		// p0 becomes a local java.util.List reference before the try, so the finally block always
		// has a value to delete.
		IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Util.Internal.PrinterFileDescriptor>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// These three calls must run in this order: the Java object is created, bound to this
			// wrapper, and then completed.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", this, __args);
		} finally {
			// The local list reference is deleted on every path, while KeepAlive holds all four
			// managed arguments until the Java constructor has returned.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
		}
	}
}
