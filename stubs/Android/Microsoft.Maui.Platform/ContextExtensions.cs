// Stand-in for Microsoft.Maui.Platform.ContextExtensions (MAUI's Android platform layer): the
// context helpers the app calls. Showing and hiding the soft keyboard is the input method manager's
// work on a phone; there is no keyboard here, so they do nothing.
using Android.Content;

namespace Microsoft.Maui.Platform
{
	public static class ContextExtensions
	{
		public static void HideKeyboard (this Context self, global::Android.Views.View view)
		{
		}

		public static void ShowKeyboard (this Context self, global::Android.Views.View view)
		{
		}
	}
}
