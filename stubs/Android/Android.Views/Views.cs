// Stand-in for the rest of Android.Views (Mono.Android.dll) that the app names: ViewGroup, Window
// and its flags, MotionEvent, KeyEvent. Nothing is shown or delivered.
using System;
using Android.Content;

namespace Android.Views
{
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
	}

	public enum Keycode
	{
		Enter = 66,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		DrawsSystemBarBackgrounds = int.MinValue,
	}

	[Flags]
	public enum StatusBarVisibility
	{
		Visible = 0,
	}

	[Flags]
	public enum SystemUiFlags
	{
		LightStatusBar = 0x2000,
	}

	public partial class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action { get; set; }
	}

	public partial class KeyEvent : Java.Lang.Object
	{
		public Keycode KeyCode { get; set; }
	}

	public partial class ViewGroup : View
	{
		protected ViewGroup (Context context) : base (context)
		{
		}

		/// <summary>
		/// Always 0, and GetChildAt always gives null, where Android's ViewGroup reports its
		/// children.
		/// </summary>
		public int ChildCount => 0;

		public View GetChildAt (int index) => null;

		protected virtual void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}
	}

	public partial class Window : Java.Lang.Object
	{
		View decorView;

		public View DecorView => decorView ??= new DecorViewStandIn ();

		/// <summary>
		/// Ignored here; Android's Window colors the status bar once DrawsSystemBarBackgrounds is
		/// set.
		/// </summary>
		public void SetStatusBarColor (Android.Graphics.Color color)
		{
		}

		public void AddFlags (WindowManagerFlags flags)
		{
		}

		sealed partial class DecorViewStandIn : View
		{
		}
	}

	public partial class View
	{
		public StatusBarVisibility SystemUiVisibility { get; set; }
	}
}
