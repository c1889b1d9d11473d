// Stand-in for Microsoft.Maui.Controls.Compatibility (NuGet, not served here): UseMauiCompatibility and
// AddCompatibilityRenderer. A compatibility renderer draws Android views, which do not exist here, so
// none is registered.
using System;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Controls.Compatibility.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder) => builder;

        public static IMauiHandlersCollection AddCompatibilityRenderer(this IMauiHandlersCollection handlersCollection, Type controlType, Type rendererType) => handlersCollection;
    }
}
