// Stand-in for AndroidX.Fragment.App.FragmentActivity (binding package Xamarin.AndroidX.Fragment): the
// managed peer of an androidx.fragment.app.FragmentActivity. Its Lifecycle follows the activity's
// callbacks: created in OnCreate, resumed in OnResume, back to started in OnPause, to created in OnStop.
using Android.OS;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity
	{
		readonly AndroidX.Lifecycle.LifecycleRegistry lifecycle = new AndroidX.Lifecycle.LifecycleRegistry ();

		public AndroidX.Lifecycle.Lifecycle Lifecycle => lifecycle;

		protected internal override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			lifecycle.SetCurrentState (AndroidX.Lifecycle.Lifecycle.State.Created);
		}

		protected internal override void OnResume ()
		{
			base.OnResume ();
			lifecycle.SetCurrentState (AndroidX.Lifecycle.Lifecycle.State.Resumed);
		}

		protected internal override void OnPause ()
		{
			base.OnPause ();
			lifecycle.SetCurrentState (AndroidX.Lifecycle.Lifecycle.State.Started);
		}

		protected internal override void OnStop ()
		{
			base.OnStop ();
			lifecycle.SetCurrentState (AndroidX.Lifecycle.Lifecycle.State.Created);
		}
	}
}
