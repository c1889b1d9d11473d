// Stand-in for Android.Gms.Tasks.Task (binding package Xamarin.GooglePlayServices.Tasks) and
// Android.Gms.Extensions.TasksExtensions: a Play services task, awaited as a .NET task. No Play
// services run here, so a task completes with no result.
namespace Android.Gms.Tasks
{
	public abstract class Task : Java.Lang.Object
	{
	}
}
