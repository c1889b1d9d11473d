// Stand-in for Microsoft.Maui.Controls.Compatibility (NuGet, not served here): UseMauiCompatibility and
// AddCompatibilityRenderer. A compatibility renderer draws Android views, which do not exist here, so
// none is registered. As the package does, UseMauiCompatibility lets the compatibility layouts
// (RelativeLayout…) of Microsoft.Maui.Controls be created; that switch is internal, hence the reflection.
using System;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Controls.Compatibility.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder)
        {
            typeof(Element).Assembly.GetType("Microsoft.Maui.Controls.Hosting.CompatibilityCheck")
                .GetMethod("UseCompatibility", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Invoke(null, null);
            return builder;
        }

        public static IMauiHandlersCollection AddCompatibilityRenderer(this IMauiHandlersCollection handlersCollection, Type controlType, Type rendererType) => handlersCollection;
    }
}
