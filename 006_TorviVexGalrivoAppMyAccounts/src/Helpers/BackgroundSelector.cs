/*
 * Builds a blurred background image name from a letter. When no letter is given, a random one of
 * "a", "b" or "c" is used, giving for example "image_background_blur_b".
 */
using System;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class BackgroundSelector
    {
        private static Random random = new Random();

        public static string RandomLetter()
        {
            return new string(Enumerable.Repeat("abc", 1)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        public static string GetBlurredBackground(string letter = null)
        {
            if (string.IsNullOrEmpty(letter))
                letter = RandomLetter();
            return $"image_background_blur_{letter}";
        }
    }
}
