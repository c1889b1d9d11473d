// Stand-in for Microsoft.Maui.Controls.Compatibility (NuGet, not served here): UseMauiCompatibility and
// AddCompatibilityRenderer. A compatibility renderer draws Android views, which do not exist here, so
// none is registered. UseMauiCompatibility turns on MAUI's compatibility check (its internal
// CompatibilityCheck.UseCompatibility, as the package does), which the legacy layouts' constructors ask.
using System;
using System.Reflection;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Controls.Compatibility.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder)
        {
            typeof(Microsoft.Maui.Controls.Application).Assembly.GetType("Microsoft.Maui.Controls.Hosting.CompatibilityCheck")
                ?.GetMethod("UseCompatibility", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(null, null);
            return builder;
        }

        public static IMauiHandlersCollection AddCompatibilityRenderer(this IMauiHandlersCollection handlersCollection, Type controlType, Type rendererType) => handlersCollection;
    }
}
