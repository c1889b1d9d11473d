/*
 * Android renderer that styles the custom button control. When an element is attached, it loads a
 * font file from the app's assets, turns off all-caps and applies the element's padding. Later
 * changes to Font, or a change notice with no property name, reload the font, and Padding changes
 * reapply the padding. Both paths share the same font and padding helpers.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Xamarin.Forms.Internals;
using Android.Graphics;
using System.ComponentModel;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        public CustomButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);

            // A null new element means the renderer is being detached, so there is nothing to
            // style.
            if (e.NewElement == null)
                return;

            Android.Widget.Button button = Control;
            // The cast throws if the element is a plain Button rather than a CustomButton.
            CustomButton customButton = (CustomButton)Element;

            SetFont(Control, customButton.Font);
            button.SetAllCaps(false);
            UpdatePadding();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            CustomButton element = (CustomButton)Element;

            // An empty property name signals that any property may have changed, so the font is
            // reapplied as well.
            if ((string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "Font"))
            {
                SetFont(Control, element.Font);
            }

            if (e.PropertyName == "Padding")
            {
                UpdatePadding();
            }
        }

        private void SetFont(Android.Widget.Button view, Xamarin.Forms.Font font)
        {
            // A default font or empty family leaves the native typeface unchanged; family "Bold"
            // would load Fonts/Bold.ttf.
            if (view != null && font != Xamarin.Forms.Font.Default && !string.IsNullOrEmpty(font.FontFamily))
                ((TextView)view).Typeface = Typeface.CreateFromAsset(Forms.Context.Assets, "Fonts/" + font.FontFamily + ".ttf");
        }

        /// <summary>
        /// Padding is given in device-independent units and is scaled to pixels by the context's
        /// density.
        /// </summary>
        void UpdatePadding()
        {
            // SetPadding takes whole pixels, so converted fractions are truncated, e.g. 4.7 pixels becomes 4.
            if (Element is CustomButton button)
                Control.SetPadding((int)Context.ToPixels(button.Padding.Left),
                                    (int)Context.ToPixels(button.Padding.Top),
                                    (int)Context.ToPixels(button.Padding.Right),
                                    (int)Context.ToPixels(button.Padding.Bottom));
        }
    }
}
