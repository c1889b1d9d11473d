/*
 * Converts a MAUI Color to "#RRGGBB" form. The alpha channel is dropped.
 */
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class HexString
    {
        public static string GetHexString(this Color color)
        {
            // Each channel runs from 0 to 1 and is truncated, e.g. 0.5 * 255 = 127.5 → 127 → "7F".
            int r = (int)(color.Red * 255);
            int g = (int)(color.Green * 255);
            int b = (int)(color.Blue * 255);
            string hex = $"#{r:X2}{g:X2}{b:X2}";
            return hex;
        }
    }
}
