#pragma warning disable 1591

namespace MesComptes {
	
	
	/// <summary>Application resource registry</summary>
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
