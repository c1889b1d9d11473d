// Stand-in for Microsoft.Maui.Platform.MauiViewGroup (MAUI's Android platform layer): the plain
// Android container MAUI lays its views out in.
using Android.Content;

namespace Microsoft.Maui.Platform
{
	public partial class MauiViewGroup : global::Android.Views.ViewGroup
	{
		public MauiViewGroup (Context context) : base (context)
		{
		}
	}
}
