/*
 * Android switch renderer that replaces the native switch's track and thumb with the app's
 * customtrack and customthumb drawables when the control is created.
 */
using Android.Content;
using Android.Widget;
using TorviVex.Galrivo.App.MyAccounts.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace torvivex.galrivo.app.myaccounts.droid.renderers
{
    public class CustomSwitchRenderer : SwitchRenderer
	{
		public CustomSwitchRenderer(Context context) : base(context)
		{
		}

        protected override Android.Widget.Switch CreateNativeControl()
        {
            // Each native switch gets these drawables once, at creation.
            var switchControl = base.CreateNativeControl();
            switchControl.SetTrackResource(Resource.Drawable.customtrack);
            switchControl.SetThumbResource(Resource.Drawable.customthumb);
            return switchControl;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);
        }
	}
}
