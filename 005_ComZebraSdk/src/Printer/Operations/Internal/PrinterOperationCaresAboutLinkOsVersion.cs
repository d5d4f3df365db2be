/*
 * Binds the Java base class of the printer operations that depend on the Link-OS version. Its invoker
 * is in PrinterOperationCaresAboutLinkOsVersionInvoker.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Operations.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.operations.internal']/class[@name='PrinterOperationCaresAboutLinkOsVersion']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion", DoNotGenerateAcw=true)]
	public abstract partial class PrinterOperationCaresAboutLinkOsVersion : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase {

		/// <summary>
		/// Keyed to this subclass with its own Java name, so it resolves a class different from the
		/// one in PrinterOperationBase, even though both fields are called _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion", typeof (PrinterOperationCaresAboutLinkOsVersion));

		/// <summary>
		/// Gives the JNI handle of this subclass's Java class, not of PrinterOperationBase.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Overrides the base getter, so this level reports its own Java class rather than the
			// one inherited from PrinterOperationBase.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes the handle up through PrinterOperationBase to Java.Lang.Object; being abstract,
		/// the class is built only through a subclass or its invoker.
		/// </summary>
		protected PrinterOperationCaresAboutLinkOsVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
