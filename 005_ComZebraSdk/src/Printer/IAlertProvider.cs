/*
 * Binds the Java interface of an object whose alerts can be listed, configured and removed. Its invoker
 * is in AlertProvider.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']"
	[Register ("com/zebra/sdk/printer/AlertProvider", "", "Com.Zebra.Sdk.Printer.IAlertProviderInvoker")]
	public partial interface IAlertProvider : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Only a getter is bound, so the list is read-only from managed code. The java.util.List
		/// returned by getConfiguredAlerts arrives as an IList of PrinterAlert.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			[Register ("getConfiguredAlerts", "()Ljava/util/List;", "GetGetConfiguredAlertsHandler:Com.Zebra.Sdk.Printer.IAlertProviderInvoker, Com.Zebra.Sdk")] get;
		}

		/// <summary>
		/// The JNI signature takes one PrinterAlert and returns void (V). The third Register string
		/// names the connector handler in IAlertProviderInvoker.
		/// </summary>
		[Register ("configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler:Com.Zebra.Sdk.Printer.IAlertProviderInvoker, Com.Zebra.Sdk")]
		void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0);

		/// <summary>
		/// The managed IList is marshalled as the java.util.List that the signature expects.
		/// </summary>
		[Register ("configureAlerts", "(Ljava/util/List;)V", "GetConfigureAlerts_Ljava_util_List_Handler:Com.Zebra.Sdk.Printer.IAlertProviderInvoker, Com.Zebra.Sdk")]
		void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0);

		/// <summary>
		/// Has the same one-PrinterAlert, void signature as configureAlert.
		/// </summary>
		[Register ("removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler:Com.Zebra.Sdk.Printer.IAlertProviderInvoker, Com.Zebra.Sdk")]
		void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0);

		/// <summary>
		/// Takes no arguments and returns nothing, per its ()V signature.
		/// </summary>
		[Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler:Com.Zebra.Sdk.Printer.IAlertProviderInvoker, Com.Zebra.Sdk")]
		void RemoveAllAlerts ();
	}
}
