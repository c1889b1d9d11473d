/*
 * Turns a remote SVG into a tinted PNG image source. It downloads the file, rasterizes it with
 * SkiaSharp at the picture's own size, and recolours it from an app colour resource. The result is
 * encoded once into bytes. Any failure along the way returns null instead of throwing.
 */
using System;
using System.IO;
using System.Net.Http;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SkiaSharp;
using Svg.Skia;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class ImageHelper
    {
        /// <summary>
        /// One client shared by every call.
        /// </summary>
        private static readonly HttpClient mClient = new HttpClient();

        /// <summary>
        /// Downloads the SVG at the URL and renders it as a PNG painted in the app's colour
        /// resource of the given name. Gives null when the SVG cannot be had or drawn.
        /// </summary>
        public static ImageSource ConvertSvgToImageSource(string svgUrl, string colorResourceName)
        {
            try
            {
                using var svg = new SKSvg();
                // Blocks the calling thread until the download finishes. A network error lands in
                // the catch below and returns null.
                using (var stream = mClient.GetStreamAsync(svgUrl).GetAwaiter().GetResult())
                {
                    if (svg.Load(stream) == null)
                    {
                        return null;
                    }
                }

                // The SVG's own bounds decide the bitmap size; no scaling is applied.
                var bounds = svg.Picture.CullRect;
                // Sizes are rounded up, so bounds of 23.4 by 10.1 give a 24 by 11 bitmap.
                using var bitmap = new SKBitmap((int)Math.Ceiling(bounds.Width), (int)Math.Ceiling(bounds.Height));
                using (var canvas = new SKCanvas(bitmap))
                using (var paint = new SKPaint())
                {
                    // The tint applies only when a resource of that name exists and is a Color.
                    // Otherwise the SVG keeps its own colours.
                    if (Application.Current?.Resources.TryGetValue(colorResourceName, out var resource) == true && resource is Color color)
                    {
                        // SrcIn keeps the drawing's alpha and swaps in the tint, so every visible
                        // pixel takes that one colour.
                        paint.ColorFilter = SKColorFilter.CreateBlendMode(new SKColor(color.ToUint()), SKBlendMode.SrcIn);
                    }
                    // Clears to transparent so any area the SVG does not cover stays see-through
                    // in the PNG.
                    canvas.Clear(SKColors.Transparent);
                    canvas.DrawPicture(svg.Picture, paint);
                }

                // Encoded into an array so the factory below can open a fresh MemoryStream each
                // time the image is read.
                var png = bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray();
                return ImageSource.FromStream(() => new MemoryStream(png));
            }
            catch (Exception)
            {
                // Download, parse, draw and encode errors all end here.
                return null;
            }
        }
    }
}
