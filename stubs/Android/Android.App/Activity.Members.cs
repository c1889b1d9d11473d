// Stand-in for the members of Android.App.Activity (Mono.Android.dll) that the app overrides and
// calls. Nothing calls the lifecycle callbacks but the host that drives the stand-in lifecycle;
// the window is a stand-in that draws nothing.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		Window window;

		public Window Window => window ??= new Window ();

		public Intent Intent { get; set; }

		public Application Application => Application.Current;

		public View CurrentFocus => null;

		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		public bool IsFinishing { get; private set; }

		protected internal virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnPostCreate (Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnResume ()
		{
		}

		protected internal virtual void OnPause ()
		{
		}

		protected internal virtual void OnStop ()
		{
		}

		protected internal virtual void OnRestart ()
		{
		}

		protected virtual void OnNewIntent (Intent intent)
		{
		}

		public virtual void OnConfigurationChanged (Configuration newConfig)
		{
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		protected virtual void AttachBaseContext (Context @base)
		{
		}

		public void ApplyOverrideConfiguration (Configuration overrideConfiguration)
		{
		}

		public virtual void Finish ()
		{
			IsFinishing = true;
		}

		public void FinishAffinity ()
		{
			Finish ();
		}
	}
}
