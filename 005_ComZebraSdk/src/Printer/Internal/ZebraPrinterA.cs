/*
 * Binds the Java base class of the printer objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterA']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterA", DoNotGenerateAcw=true)]
	public abstract partial class ZebraPrinterA : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IZebraPrinter {

		/// <summary>
		/// Lookups for the abstract Java class ZebraPrinterA, used by both virtual getters below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/ZebraPrinterA", typeof (ZebraPrinterA));

		internal static IntPtr class_ref {
			// Static handle of the ZebraPrinterA class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The bound class itself serves as the threshold.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java printer object. Because the class is abstract, a wrapper is built
		/// through a subclass such as ZebraPrinterAInvoker.
		/// </summary>
		protected ZebraPrinterA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java's getCurrentStatus, created lazily and cached.
		/// </summary>
		static Delegate cb_getCurrentStatus;
#pragma warning disable 0169
		static Delegate GetGetCurrentStatusHandler ()
		{
			if (cb_getCurrentStatus == null)
				cb_getCurrentStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentStatus);
			return cb_getCurrentStatus;
		}

		/// <summary>
		/// Java lands here when a managed subclass overrides CurrentStatus. The peer is fetched
		/// without owning Java's this reference, and the result goes back as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetCurrentStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentStatus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable in managed subclasses; the Register attribute ties the getter to the Java
		/// method and its handler.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			[Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")]
			get {
				const string __id = "getCurrentStatus.()Lcom/zebra/sdk/printer/PrinterStatus;";
				// InvokeVirtualObjectMethod compares the instance's type with the declaring peer
				// type. When a managed subclass calls base.CurrentStatus, it reaches the Java
				// implementation non-virtually instead of looping back through n_GetCurrentStatus.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getPrinterControlLanguage, built on the first request.
		/// </summary>
		static Delegate cb_getPrinterControlLanguage;
#pragma warning disable 0169
		/// <summary>
		/// Only the Register attribute refers to this handler, which is why the unused-member
		/// warning is disabled around it.
		/// </summary>
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		/// <summary>
		/// Bridges a Java call into a managed override of PrinterControlLanguage, returning a local
		/// reference that Java owns.
		/// </summary>
		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			[Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")]
			get {
				const string __id = "getPrinterControlLanguage.()Lcom/zebra/sdk/printer/PrinterLanguage;";
				// Same virtual-call rule as CurrentStatus: a base call from a managed override
				// reaches Java's own implementation rather than re-entering the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterA", DoNotGenerateAcw=true)]
	internal partial class ZebraPrinterAInvoker : global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterA {
		/// <summary>
		/// Concrete wrapper used when a Java object must be exposed as the abstract ZebraPrinterA.
		/// </summary>
		public ZebraPrinterAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The invoker's own lookups name the same Java class but record ZebraPrinterAInvoker as
		/// the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/ZebraPrinterA", typeof (ZebraPrinterAInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reporting the invoker type as threshold tells the virtual calls inherited from
			// ZebraPrinterA that this type defines no overrides of its own, so they dispatch
			// normally on the Java object.
			get { return _members.ManagedPeerType; }
		}
	}
}
