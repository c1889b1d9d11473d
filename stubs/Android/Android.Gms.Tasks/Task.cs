// Stand-in for Android.Gms.Tasks.Task (binding package Xamarin.GooglePlayServices.Tasks): a Play
// services task. The stand-in's tasks are done when made, with their result.
namespace Android.Gms.Tasks
{
	public abstract partial class Task : Java.Lang.Object
	{
		internal Java.Lang.Object Result { get; private init; }

		internal static Task FromResult (Java.Lang.Object result) => new Done { Result = result };

		sealed class Done : Task
		{
		}
	}
}
