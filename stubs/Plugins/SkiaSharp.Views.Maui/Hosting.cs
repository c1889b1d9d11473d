// Stand-in for SkiaSharp.Views.Maui (NuGet, not served here): UseSkiaSharp. Its views draw through the
// platform's canvas, which does not exist here, so there is nothing to register.
using Microsoft.Maui.Hosting;

namespace SkiaSharp.Views.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseSkiaSharp(this MauiAppBuilder builder) => builder;
    }
}
