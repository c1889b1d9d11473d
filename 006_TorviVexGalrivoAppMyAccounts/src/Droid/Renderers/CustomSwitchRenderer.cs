/*
 * Gives every Android switch custom track and thumb resources as soon as its native SwitchCompat
 * is created, regardless of the element's properties.
 */
using Android.Content;
using MesComptes;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using Microsoft.Maui.Controls.Platform;



namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public class CustomSwitchRenderer : SwitchRenderer
    {
        public CustomSwitchRenderer(Context context) : base(context)
        {
        }

        protected override SwitchCompat CreateNativeControl()
        {
            var switchCompat = base.CreateNativeControl();
            switchCompat.SetTrackResource(Resource.Drawable.track_selector);
            // The thumb is given a color selector resource instead of a drawable resource.
            switchCompat.SetThumbResource(Resource.Color.switch_thumb_selector);
            return switchCompat;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
        {
            base.OnElementChanged(e);
        }
    }
}
