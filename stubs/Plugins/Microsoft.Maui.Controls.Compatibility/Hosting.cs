// Stand-in for Microsoft.Maui.Controls.Compatibility (NuGet, not served here): UseMauiCompatibility and
// AddCompatibilityRenderer. UseMauiCompatibility turns on MAUI's compatibility layouts (RelativeLayout…)
// as the package does, through Controls' internal switch. A compatibility renderer draws Android views,
// which do not exist here, so none is registered.
using System;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Controls.Compatibility.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder)
        {
            typeof(Page).Assembly.GetType("Microsoft.Maui.Controls.Hosting.CompatibilityCheck")
                .GetMethod("UseCompatibility", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .Invoke(null, null);
            return builder;
        }

        public static IMauiHandlersCollection AddCompatibilityRenderer(this IMauiHandlersCollection handlersCollection, Type controlType, Type rendererType) => handlersCollection;
    }
}
