// Stand-in for Microsoft.Maui.Controls.Compatibility (NuGet, not served here): UseMauiCompatibility and
// AddCompatibilityRenderer. A compatibility renderer draws Android views, which do not exist here, so
// none is registered. As the package does, UseMauiCompatibility lets the compatibility layouts that
// Microsoft.Maui.Controls holds (RelativeLayout…) be created.
using System;
using System.Reflection;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Controls.Compatibility.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder)
        {
            typeof(Layout).Assembly.GetType("Microsoft.Maui.Controls.Hosting.CompatibilityCheck")
                .GetMethod("UseCompatibility", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
            return builder;
        }

        public static IMauiHandlersCollection AddCompatibilityRenderer(this IMauiHandlersCollection handlersCollection, Type controlType, Type rendererType) => handlersCollection;
    }
}
