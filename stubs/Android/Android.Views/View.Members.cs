// Stand-in for the members of Android.Views.View (Mono.Android.dll) that the app's renderers call,
// with its listener interface and event arguments. No layout or drawing happens: sizes are 0,
// and values set are kept.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.Views
{
	public partial class View
	{
		public partial interface IOnClickListener
		{
			void OnClick (View v);
		}

		public partial class TouchEventArgs : EventArgs
		{
			public MotionEvent Event { get; set; }
		}

		public partial class FocusChangeEventArgs : EventArgs
		{
			public bool HasFocus { get; set; }
		}

		protected View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public Resources Resources => Context?.Resources;

		/// <summary>
		/// Always null, where Android gives the view's parent once it is added to a group.
		/// </summary>
		public IViewParent Parent => null;

		public Java.Lang.Object Tag { get; set; }

		// No Java view behind it: nothing listens for the click.
		public virtual bool PerformClick () => false;

		public Android.OS.IBinder WindowToken => null;

		public Drawable Background { get; set; }

		public ColorStateList BackgroundTintList { get; set; }

		public int DrawingCacheBackgroundColor { get; set; }

		public float Alpha { get; set; } = 1;

		public int PaddingLeft { get; private set; }

		public int PaddingTop { get; private set; }

		public int PaddingRight { get; private set; }

		public int PaddingBottom { get; private set; }

		public int Top => 0;

		public int Height => 0;

		public int MeasuredWidth => 0;

		public int MeasuredHeight => 0;

		public event EventHandler<TouchEventArgs> Touch;

		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public void SetBackground (Drawable background) => Background = background;

		public void SetBackgroundDrawable (Drawable background) => Background = background;

		/// <summary>
		/// Leaves Background as it is, where Android sets the background to that color.
		/// </summary>
		public void SetBackgroundColor (Android.Graphics.Color color)
		{
		}

		public void SetOutlineAmbientShadowColor (int color)
		{
		}

		public void SetOutlineSpotShadowColor (int color)
		{
		}

		/// <summary>
		/// The listener is dropped, so no click ever reaches it, unlike Android.
		/// </summary>
		public void SetOnClickListener (IOnClickListener l)
		{
		}

		public void SetX (float x)
		{
		}

		public void SetY (float y)
		{
		}

		public void ClearFocus ()
		{
		}

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator ();

		/// <summary>
		/// Always null, where Android finds the view with that id in its hierarchy.
		/// </summary>
		public T FindViewById<T> (int id) where T : View => null;
	}

	public partial interface IViewParent
	{
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}

	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		public ViewPropertyAnimator Alpha (float value) => this;

		public ViewPropertyAnimator SetDuration (long duration) => this;

		public void Start ()
		{
		}
	}
}
