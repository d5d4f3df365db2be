/*
 * Binds the Java interface of an image to be printed or stored. Its invoker is in
 * Printer/Discovery/Internal/ZSDK_Android_API-Binding.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Graphics {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.graphics']/interface[@name='ZebraImageI']"
	[Register ("com/zebra/sdk/graphics/ZebraImageI", "", "Com.Zebra.Sdk.Graphics.IZebraImageIInvoker")]
	public partial interface IZebraImageI : IJavaObject, IJavaPeerable {
		int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Zebra.Sdk.Graphics.IZebraImageIInvoker, Com.Zebra.Sdk")] get;
		}

		int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Zebra.Sdk.Graphics.IZebraImageIInvoker, Com.Zebra.Sdk")] get;
		}
	}
}
