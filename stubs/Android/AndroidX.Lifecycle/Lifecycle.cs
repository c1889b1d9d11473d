// Stand-in for AndroidX.Lifecycle.Lifecycle (binding package Xamarin.AndroidX.Lifecycle.Common): the
// managed peer of an androidx.lifecycle.Lifecycle, the state an activity is in, and its State values.
using System;
using Android.Runtime;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/Lifecycle", DoNotGenerateAcw = true)]
	public abstract partial class Lifecycle : Java.Lang.Object
	{
		protected Lifecycle ()
		{
		}

		public abstract State CurrentState { get; }

		[Register ("androidx/lifecycle/Lifecycle$State", DoNotGenerateAcw = true)]
		public sealed partial class State : Java.Lang.Enum
		{
			public static State Initialized { get; } = new State ();
			public static State Created { get; } = new State ();
			public static State Started { get; } = new State ();
			public static State Resumed { get; } = new State ();

			State () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}
	}
}
