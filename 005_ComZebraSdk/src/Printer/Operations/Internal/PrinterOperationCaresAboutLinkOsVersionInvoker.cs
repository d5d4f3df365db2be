/*
 * Lets the runtime wrap a Java object whose declared type is
 * PrinterOperationCaresAboutLinkOsVersion when no more specific managed class is registered for
 * it. It adds no members of its own. It only reports its own JNI member table and peer type, so
 * inherited calls resolve against that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Operations.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion", DoNotGenerateAcw=true)]
	internal class PrinterOperationCaresAboutLinkOsVersionInvoker : Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion", typeof (PrinterOperationCaresAboutLinkOsVersionInvoker));

		public PrinterOperationCaresAboutLinkOsVersionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


	}
}
