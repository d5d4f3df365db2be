/*
 * Binds the Java interface that prints a stored format with variable graphics on a Link-OS printer.
 * Its invoker is in IFormatUtilLinkOsInvoker.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FormatUtilLinkOs']"
	[Register ("com/zebra/sdk/printer/FormatUtilLinkOs", "", "Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker")]
	public partial interface IFormatUtilLinkOs : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Two-argument form: a string and a map from Java Integer keys to strings. A key must be a
		/// boxed Java.Lang.Integer, for example new Java.Lang.Integer(1) mapped to "ABC".
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Com.Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1);

		/// <summary>
		/// Same as the two-argument form plus a trailing string. JNI tells the overloads apart by
		/// signature alone, since all four share one Java name.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Com.Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2);

		/// <summary>
		/// Adds a map of images, keyed by Java Integer to IZebraImageI, ahead of the string map.
		/// Each overload has its own handler name in IFormatUtilLinkOsInvoker.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Com.Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2);

		/// <summary>
		/// The fullest form takes the image map, the string map and a trailing string, in that
		/// order as the JNI signature fixes it.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, Com.Zebra.Sdk")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3);
	}
}
