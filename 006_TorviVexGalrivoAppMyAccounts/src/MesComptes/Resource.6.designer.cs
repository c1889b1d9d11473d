#pragma warning disable 1591

namespace MesComptes {
	
	
	public partial class Resource {
		
		public partial class Styleable {
			
			private Styleable() {
			}
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7f150000
			public const int file_paths = 2132082688;
			
			// aapt resource value: 0x7f150001
			public const int file_provider_paths = 2132082689;
			
			// aapt resource value: 0x7f150002
			public const int image_share_filepaths = 2132082690;
			
			// aapt resource value: 0x7f150003
			public const int microsoft_maui_essentials_fileprovider_file_paths = 2132082691;
			
			// aapt resource value: 0x7f150004
			public const int network_security_config = 2132082692;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
