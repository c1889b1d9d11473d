// Stand-in for Android.Views.InputMethods (Mono.Android.dll): the soft keyboard service and the
// editor action ids. No keyboard is shown here, so there is none to hide.
using System;

namespace Android.Views.InputMethods
{
	public enum ImeAction
	{
		ImeNull = 0,
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
	}

	public partial class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags) => false;
	}
}
