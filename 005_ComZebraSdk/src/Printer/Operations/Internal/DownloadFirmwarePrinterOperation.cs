/*
 * Wraps the Java DownloadFirmwarePrinterOperation, which the public constructor creates from a
 * connection, a .NET Stream, an int, a printer language and an IFirmwareUpdateHandlerBase. Execute
 * runs its Java execute() method, and the protected SelectProperChannel runs the Java
 * selectProperChannel() method. Each of the two has a cached callback, so Java can reach a managed
 * subclass override of either. The stream is presented to Java as an InputStream during
 * construction.
 */
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Java.Interop;
using System;
using System.IO;

namespace Com.Zebra.Sdk.Printer.Operations.Internal;

[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/operations/internal/DownloadFirmwarePrinterOperation", DoNotGenerateAcw = true)]
public class DownloadFirmwarePrinterOperation : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase
{
    static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/printer/operations/internal/DownloadFirmwarePrinterOperation", typeof(DownloadFirmwarePrinterOperation));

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

    protected DownloadFirmwarePrinterOperation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	/// <summary>
	/// Callback delegates for execute() and selectProperChannel(), each built once on first request
	/// and reused afterwards.
	/// </summary>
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
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.DownloadFirmwarePrinterOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Execute ());
	}

#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register ("execute", "()Ljava/lang/Void;", "GetExecuteHandler")]
	public virtual unsafe global::Java.Lang.Void Execute ()
	{
		return global::Java.Lang.Object.GetObject<Java.Lang.Void> (_members.InstanceMethods.InvokeVirtualObjectMethod ("execute.()Ljava/lang/Void;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_selectProperChannel;

#pragma warning disable 0169

	/// <summary>
	/// The cast type must match the void signature of n_SelectProperChannel, just as
	/// _JniMarshal_PP_L matches the IntPtr-returning n_Execute.
	/// </summary>
	static Delegate GetSelectProperChannelHandler ()
	{
		if (cb_selectProperChannel == null)
			cb_selectProperChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectProperChannel);
		return cb_selectProperChannel;
	}

	/// <summary>
	/// Java reaches this only for subclasses that override SelectProperChannel. The managed peer is
	/// looked up without taking over native__this, and nothing is returned.
	/// </summary>
	static void n_SelectProperChannel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.DownloadFirmwarePrinterOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SelectProperChannel ();
	}

#pragma warning restore 0169

	/// <summary>
	/// Protected, so only subclasses call or override it. The call goes to Java
	/// selectProperChannel(), and any Java exception surfaces here.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register ("selectProperChannel", "()V", "GetSelectProperChannelHandler")]
	protected virtual unsafe void SelectProperChannel ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("selectProperChannel.()V", this, null);
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026: RequiresUnreferencedCode", Justification = "jni")]
	[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Ljava/io/InputStream;ILcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", "")]
	public unsafe DownloadFirmwarePrinterOperation (global::Com.Zebra.Sdk.Comm.IConnection? p0, global::System.IO.Stream? p1, int p2, global::Com.Zebra.Sdk.Printer.PrinterLanguage? p3, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// InputStreamAdapter presents p1 to Java as a java.io.InputStream local reference. It is
		// created before the try so that the finally block always has it to delete.
		IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			// p2 is a primitive and goes to Java as an int with no reference to manage, which is
			// why it is the only argument not kept alive below.
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The signature lists InputStream and int in the same order as __args. Java reads the
			// arguments by position, so both must change together.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/io/InputStream;ILcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Ljava/io/InputStream;ILcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", this, __args);
		} finally {
			// Frees the adapter's local reference on every path, while GC.KeepAlive(p1) keeps the
			// managed stream reachable until then.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
		}
	}
}
