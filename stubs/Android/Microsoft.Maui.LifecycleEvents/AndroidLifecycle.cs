// Stand-in for MAUI's Android lifecycle events (Microsoft.Maui.LifecycleEvents on Android, absent from
// its net10.0 build): the OnCreate event of an activity, registered with AddAndroid(...).OnCreate(...)
// and raised by MauiAppCompatActivity.OnCreate.
using System;
using global::Android.App;
using global::Android.OS;

namespace Microsoft.Maui.LifecycleEvents
{
	public static partial class AndroidLifecycle
	{
		public delegate void OnCreate (Activity activity, Bundle savedInstanceState);
	}

	public partial interface IAndroidLifecycleBuilder : ILifecycleBuilder
	{
	}

	public static partial class AndroidLifecycleExtensions
	{
		public static ILifecycleBuilder AddAndroid (this ILifecycleBuilder builder, Action<IAndroidLifecycleBuilder> configureDelegate)
		{
			configureDelegate?.Invoke (new AndroidLifecycleBuilder (builder));
			return builder;
		}

		public static IAndroidLifecycleBuilder OnCreate (this IAndroidLifecycleBuilder lifecycle, AndroidLifecycle.OnCreate del)
		{
			lifecycle.AddEvent (nameof (AndroidLifecycle.OnCreate), del);
			return lifecycle;
		}

		sealed class AndroidLifecycleBuilder : IAndroidLifecycleBuilder
		{
			readonly ILifecycleBuilder builder;

			public AndroidLifecycleBuilder (ILifecycleBuilder builder)
			{
				this.builder = builder;
			}

			public void AddEvent<TDelegate> (string eventName, TDelegate action) where TDelegate : Delegate
				=> builder.AddEvent (eventName, action);
		}
	}
}
