// Stand-in for SkiaSharp.Extended.UI (NuGet, not served here): SKLottieView and its file source. The
// view holds the animation it is given; playing it needs the platform's Skia canvas, which does not
// exist here.
using System;
using System.ComponentModel;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace SkiaSharp.Extended.UI.Controls
{
    public class SKLottieView : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(SKLottieImageSource), typeof(SKLottieView));

        public static readonly BindableProperty RepeatCountProperty =
            BindableProperty.Create(nameof(RepeatCount), typeof(int), typeof(SKLottieView), 0);

        public SKLottieImageSource Source
        {
            get => (SKLottieImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        /// <summary>How many times the animation repeats; -1 repeats it forever.</summary>
        public int RepeatCount
        {
            get => (int)GetValue(RepeatCountProperty);
            set => SetValue(RepeatCountProperty, value);
        }
    }

    /// <summary>XAML gives a source as a file name.</summary>
    [TypeConverter(typeof(SKLottieImageSourceConverter))]
    public abstract class SKLottieImageSource : BindableObject
    {
    }

    public class SKFileLottieImageSource : SKLottieImageSource
    {
        public string File { get; set; }
    }

    public class SKLottieImageSourceConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            new SKFileLottieImageSource { File = (string)value };
    }
}
