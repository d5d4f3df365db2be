#pragma warning disable 1591

namespace Com.Zebra.Sdk.Android {
	
	
	/// <summary>
	///  Fast access for Android project resources
	/// </summary>
	[global::Android.Runtime.ResourceDesignerAttribute("Com.Zebra.Sdk.Android.Resource", IsApplication=true)]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
