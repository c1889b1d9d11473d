// Stand-in for Android.Gms.Tasks.Task (binding package Xamarin.GooglePlayServices.Tasks): a Play
// services task.
namespace Android.Gms.Tasks
{
	public abstract partial class Task : Java.Lang.Object
	{
	}
}
