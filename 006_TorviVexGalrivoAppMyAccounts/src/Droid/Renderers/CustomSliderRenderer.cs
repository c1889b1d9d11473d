/*
 * Styles a CustomSlider's Android SeekBar on its first attach, using bundled thumb and progress
 * drawables tinted from the slider's colors. On every layout pass, it moves the thumb to the
 * vertical middle of the bar.
 */
using Android.Content;
using MesComptes;
using Android.Graphics;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomSliderRenderer : SliderRenderer
    {
        public CustomSliderRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Holds the element from the most recent first-time attach, cast to CustomSlider.
        /// </summary>
        CustomSlider view;
        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);

            // Runs only on a fresh attach; re-attaching with an OldElement keeps the earlier
            // styling.
            if (e.NewElement != null && e.OldElement == null)
            {
                view = (CustomSlider)Element;
                if (view.ThumbImageSource == null)
                {
                    Control.SetThumb(Resources.GetDrawable(Resource.Drawable.seekbar_thumb_material_anim));
                    // The thumb is tinted with ThumbColor when any of the three colors differs
                    // from a default-constructed Color.
                    if (view.ThumbColor != new Microsoft.Maui.Graphics.Color() || view.MaxColor != new Microsoft.Maui.Graphics.Color() || view.MinColor != new Microsoft.Maui.Graphics.Color())
                    {
                        Control.Thumb.SetColorFilter(view.ThumbColor.ToAndroid(), PorterDuff.Mode.SrcIn);
                    }
                }
                Control.ProgressDrawable = Resources.GetDrawable(Resource.Drawable.seekbar_progress);
                // MinColor tints the filled part of the bar, and MaxColor tints the track behind
                // it.
                Control.ProgressTintList = Android.Content.Res.ColorStateList.ValueOf(view.MinColor.ToAndroid());
                Control.ProgressTintMode = PorterDuff.Mode.SrcIn;
                Control.ProgressBackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(view.MaxColor.ToAndroid());
                Control.ProgressBackgroundTintMode = PorterDuff.Mode.SrcIn;
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            if (Control == null)
            {
                return;
            }

            var seekBar = Control;
            var thumb = seekBar.Thumb;
            // For example, a 96 px bar and a 48 px thumb give y = 48 - 24 = 24, so the thumb spans
            // 24 to 72. Its left edge is kept and its width is reset to the intrinsic width.
            var y = (seekBar.Height / 2) - (thumb.IntrinsicHeight / 2);
            thumb.SetBounds(thumb.Bounds.Left, y, thumb.Bounds.Left + thumb.IntrinsicWidth, y + thumb.IntrinsicHeight);
        }
    }
}
