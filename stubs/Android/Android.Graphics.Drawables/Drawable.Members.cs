// Stand-in for the members of Android.Graphics.Drawables.Drawable (Mono.Android.dll) and for
// GradientDrawable, as the renderers use them. Nothing is drawn; bounds are kept.
namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable
	{
		public Rect Bounds { get; } = new Rect ();

		public virtual int IntrinsicHeight => -1;

		public virtual int IntrinsicWidth => -1;

		public void SetBounds (int left, int top, int right, int bottom)
		{
			Bounds.Left = left;
			Bounds.Top = top;
			Bounds.Right = right;
			Bounds.Bottom = bottom;
		}

		public virtual void SetTint (int tintColor)
		{
		}

		public void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
		}
	}

	public partial class GradientDrawable : Drawable
	{
		public void SetColor (int argb)
		{
		}
	}
}
