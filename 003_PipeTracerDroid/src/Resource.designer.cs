#pragma warning disable 1591

namespace PipeTracer.Droid {
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Drawable {
			public const int ic_scan = 2131165300;
			public const int ic_Scan_Conn_1_pc = 2131165301;
			public const int ic_Scan_conn_pc = 2131165302;
			public const int ic_tape = 2131165303;
			public const int ic_tape_wifi = 2131165304;
			public const int ic_tape_wifi_off = 2131165305;
		}
		
		public partial class Id {
			public const int barcode_size_slider = 2131230800;
			public const int pairingBarcodeContainer = 2131230801;
			public const int web_well_view = 2131230802;
		}
		
		public partial class Layout {
			public const int activity_well_view_web = 2131427360;
			public const int bubble_loader_layout = 2131427361;
			public const int Tabbar = 2131427362;
			public const int Toolbar = 2131427363;
			public const int _Zebra_Scanner_Pairing_Barcode = 2131427364;
		}
	}
}
#pragma warning restore 1591
