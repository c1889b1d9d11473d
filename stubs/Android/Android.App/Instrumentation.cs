// Stand-in for Android.App.Instrumentation (Mono.Android.dll): what Android itself does to start an
// app, done here by the host (stubs/AndroidHost): create the application, then the launcher
// activity (a new one for each link tapped), and call their lifecycle callbacks in Android's order
// (OnCreate, OnPostCreate, OnResume; the activity leaving the screen and coming back too).
using Android.OS;

namespace Android.App
{
	public partial class Instrumentation
	{
		public void CallApplicationOnCreate (Application app) => app.OnCreate ();

		public void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.OnCreate (icicle);

		public void CallActivityOnPostCreate (Activity activity, Bundle icicle) => activity.OnPostCreate (icicle);

		public void CallActivityOnResume (Activity activity) => activity.OnResume ();

		public void CallActivityOnPause (Activity activity) => activity.OnPause ();

		public void CallActivityOnStop (Activity activity) => activity.OnStop ();

		public void CallActivityOnRestart (Activity activity) => activity.OnRestart ();
	}
}
