#pragma warning disable 1591

namespace Com.Test.Printpw_sdk_java {
	
	
	/// <summary>
	///  Fast access for Android project resources
	/// </summary>
	[global::Android.Runtime.ResourceDesignerAttribute("Com.Zebra.Cardprinter.Sdk.Prt.Android.Test.Resource", IsApplication=true)]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
