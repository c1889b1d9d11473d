/*
 * Applies a CustomPicker's UnderlineColor, FontSize and Padding to the Android picker when it is
 * attached. Each one is reapplied when a property change names it. Each Update method does nothing
 * unless Element is a CustomPicker.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomPickerRenderer : PickerRenderer
    {
        public CustomPickerRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
                return;

            var customPicker = (CustomPicker)Element;

            UpdateUnderlineColor(customPicker.UnderlineColor);
            UpdateFontSize(customPicker.FontSize);
            UpdatePadding(customPicker.Padding);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            var customPicker = (CustomPicker)Element;

            // Property names are matched as plain strings, so they must equal the bindable
            // property names exactly.
            if (e.PropertyName == "UnderlineColor")
            {
                UpdateUnderlineColor(customPicker.UnderlineColor);
            }

            if (e.PropertyName == "FontSize")
            {
                UpdateFontSize(customPicker.FontSize);
            }

            if (e.PropertyName == "Padding")
            {
                UpdatePadding(customPicker.Padding);
            }
        }

        private void UpdateUnderlineColor(Microsoft.Maui.Graphics.Color underlineColor)
        {
            if (Element is CustomPicker)
            {
                // From API 21, the tint list recolors the underline. Older versions apply a
                // SrcAtop color filter to the background instead.
                if ((int)global::Android.OS.Build.VERSION.SdkInt >= 21)
                    Control.BackgroundTintList = global::Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor(underlineColor.ToArgbHex()));
                else
                    Control.Background.SetColorFilter(Android.Graphics.Color.ParseColor(underlineColor.ToArgbHex()), PorterDuff.Mode.SrcAtop);
            }
        }

        private void UpdateFontSize(double fontSize)
        {
            if (Element is CustomPicker)
            {
                // An Android TextView reads TextSize in sp units.
                Control.TextSize = (float)fontSize;
            }
        }

        private void UpdatePadding(Microsoft.Maui.Thickness padding)
        {
            if (Element is CustomPicker)
            {
                // The int casts drop fractions, so 8.7 becomes 8, and the values are then applied
                // as raw pixels.
                Control.SetPadding((int)padding.Left, (int)padding.Top, (int)padding.Right, (int)padding.Bottom);
            }
        }
    }
}
