// Stand-in for ElementHandler.Context (MAUI's Android handlers, absent from its net10.0 build): the
// Android context a handler creates its views on, the current activity or else the application.
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui.Handlers
{
	public static partial class ElementHandlerAndroidExtensions
	{
		extension (ElementHandler handler)
		{
			public global::Android.Content.Context Context => (global::Android.Content.Context) Microsoft.Maui.ApplicationModel.Platform.CurrentActivity ?? global::Android.App.Application.Context;
		}
	}
}
