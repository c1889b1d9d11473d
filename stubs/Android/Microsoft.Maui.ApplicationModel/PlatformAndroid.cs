// Stand-in for the Android members of Microsoft.Maui.ApplicationModel.Platform (Microsoft.Maui.Essentials
// on Android), which the net10.0 build of MAUI lacks: Platform.CurrentActivity, the activity in front.
// It is the activity last recorded here; no Android activity tracking runs.
using System;
using Android.App;

namespace Microsoft.Maui.ApplicationModel
{
	public static partial class PlatformAndroid
	{
		static WeakReference<Activity> currentActivity;

		extension (Platform)
		{
			public static Activity CurrentActivity {
				get => currentActivity != null && currentActivity.TryGetTarget (out var activity) ? activity : null;
				set => currentActivity = value == null ? null : new WeakReference<Activity> (value);
			}
		}
	}
}
