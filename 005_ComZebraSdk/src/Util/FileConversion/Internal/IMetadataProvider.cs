/*
 * Binds the Java interface of a stream that gives the metadata of the file it reads. Its invoker is in
 * MetadataProvider.cs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/interface[@name='MetadataProvider']"
	[Register ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider", "", "Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProviderInvoker")]
	public partial interface IMetadataProvider : IJavaObject, IJavaPeerable {
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler:Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProviderInvoker, Com.Zebra.Sdk")] get;
		}
	}
}
