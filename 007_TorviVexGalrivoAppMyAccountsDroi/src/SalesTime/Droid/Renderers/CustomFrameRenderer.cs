/*
 * Two AppCompat frame renderers that draw a stroked, rounded outline over the frame after the base
 * renderer has drawn it. CustomFrameRenderer takes its colour from OutlineColor at a fixed 5 px
 * width and raises shadowed frames to elevation 10. CustomFrameRendererV2 needs a CustomFrame
 * element. On element change it builds a GradientDrawable with the frame's corner radius, opaque
 * background colour and a solid, dashed or dotted stroke, then draws a matching outline again in
 * Draw.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using FrameRendererAndroid = Xamarin.Forms.Platform.Android.AppCompat.FrameRenderer;
using FrameRendererAli = Xamarin.Forms.Platform.Android.AppCompat.FrameRenderer;
namespace SalesTime.Droid.Renderers
{
	public class CustomFrameRenderer : FrameRendererAndroid
	{
		public CustomFrameRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
		{
			base.OnElementChanged(e);

			// Shadowed frames get a card elevation and a Z of 10; frames without a shadow keep the
			// base values.
			if (e.NewElement != null && e.NewElement.HasShadow)
			{
				Control.CardElevation = 10f;
				SetZ(10);
			}

		}

		public override void Draw(Canvas canvas)
		{
			base.Draw(canvas);
			using (var paint = new Paint())
			using (var rect = new RectF(0, 0, canvas.Width, canvas.Height))
			{
				paint.SetStyle(Paint.Style.Stroke);
				paint.Color = Element.OutlineColor.ToAndroid();
				paint.StrokeWidth = 5;
				// Radii are doubled: a CornerRadius of 8 gives 16 px on each axis, and the
				// rectangle spans the whole canvas.
				canvas.DrawRoundRect(rect, Element.CornerRadius * 2, Element.CornerRadius * 2, paint);
			}
		}
	}

    public class CustomFrameRendererV2 : FrameRendererAli
    {
        public CustomFrameRendererV2(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Frame> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null && e.NewElement.HasShadow)
            {
                Control.CardElevation = 5f;
            }

            // Element must be a CustomFrame, since its border properties are read directly below.
            CustomFrame customFrame = Element as CustomFrame;

            float cornerRadius = ((Frame)customFrame).CornerRadius;

            var background = new GradientDrawable();

            // The corner radius goes to all four corners, each given as an x and y pair, hence
            // eight values.
            background.SetCornerRadii(new[] { cornerRadius, cornerRadius, cornerRadius, cornerRadius, cornerRadius, cornerRadius, cornerRadius, cornerRadius });

            var frameBackgroundColor = ((VisualElement)customFrame).BackgroundColor;
            // Color.Default reports -1 for its components, so an unset background becomes
            // transparent. Any other colour is rebuilt from RGB alone and drawn opaque.
            var nativeColor = (frameBackgroundColor.R == -1 && frameBackgroundColor.G == -1 && frameBackgroundColor.B == -1) ?
                Android.Graphics.Color.Transparent :
                Xamarin.Forms.Color.FromRgb(((VisualElement)customFrame).BackgroundColor.R, ((VisualElement)customFrame).BackgroundColor.G, ((VisualElement)customFrame).BackgroundColor.B).ToAndroid();
   
            background.SetColor((int)nativeColor);
            
            // The last two SetStroke arguments are dash length and gap in px. Solid uses a gap of
            // 0, so the line is unbroken; Dashed is 20 on and 8 off, and Dotted is 4 on and 4 off.
            // Any other BorderType leaves the drawable without a stroke.
            switch (customFrame.BorderType)
            {
                case BorderStyle.Solid:
                    background.SetStroke(customFrame.BorderThickness, (Xamarin.Forms.Color.FromRgb(customFrame.BorderColor.R, customFrame.BorderColor.G, customFrame.BorderColor.B).ToAndroid()), 1, 0);
                    break;
                case BorderStyle.Dashed:
                    background.SetStroke(customFrame.BorderThickness, (Xamarin.Forms.Color.FromRgb(customFrame.BorderColor.R, customFrame.BorderColor.G, customFrame.BorderColor.B).ToAndroid()), 20, 8);
                    break;
                case BorderStyle.Dotted:
                    background.SetStroke(customFrame.BorderThickness, (Xamarin.Forms.Color.FromRgb(customFrame.BorderColor.R, customFrame.BorderColor.G, customFrame.BorderColor.B).ToAndroid()), 4, 4);
                    break;
            }

            Control.SetBackground(background);
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Only background colour changes are pushed to the native control, as a plain colour
            // set on it.
            if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
            {
                Control?.SetBackgroundColor(((VisualElement)Element).BackgroundColor.ToAndroid());
            }
        }

        public override void Draw(Canvas canvas)
        {
            base.Draw(canvas);
            using (var paint = new Paint())
            using (var rect = new RectF(0, 0, canvas.Width, canvas.Height))
            {
                paint.SetStyle(Paint.Style.Stroke);
                paint.Color = ((CustomFrame)Element).BorderColor.ToAndroid();
                paint.StrokeWidth = ((CustomFrame)Element).BorderThickness;

                var style = ((CustomFrame)Element).BorderType;

                // These are the same dash patterns as the drawable stroke. Solid keeps a
                // continuous line, and the radius here is not doubled.
                switch (style)
                {
                    case BorderStyle.Dashed:
                        paint.SetPathEffect(new DashPathEffect(new float[] { 20, 8 }, 0));
                        break;
                    case BorderStyle.Dotted:
                        paint.SetPathEffect(new DashPathEffect(new float[] { 4, 4 }, 0));
                        break;
                }

                canvas.DrawRoundRect(rect, Element.CornerRadius, Element.CornerRadius, paint);

            }
        }

    }
}
