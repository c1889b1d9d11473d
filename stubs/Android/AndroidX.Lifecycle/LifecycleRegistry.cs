// Stand-in for AndroidX.Lifecycle.LifecycleRegistry (binding package Xamarin.AndroidX.Lifecycle.Runtime):
// the lifecycle an activity moves through as its callbacks run.
using Android.Runtime;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LifecycleRegistry", DoNotGenerateAcw = true)]
	public partial class LifecycleRegistry : Lifecycle
	{
		State currentState = State.Initialized;

		public override State CurrentState => currentState;

		public void SetCurrentState (State state)
		{
			currentState = state;
		}
	}
}
