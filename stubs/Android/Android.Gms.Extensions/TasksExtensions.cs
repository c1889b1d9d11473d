// Stand-in for Android.Gms.Tasks.Task (binding package Xamarin.GooglePlayServices.Tasks) and
// Android.Gms.Extensions.TasksExtensions: a Play services task, awaited as a .NET task. No Play
// services run here, so a task completes with no result.
namespace Android.Gms.Extensions
{
	public static class TasksExtensions
	{
		public static System.Threading.Tasks.Task<TResult> AsAsync<TResult> (this Android.Gms.Tasks.Task task) where TResult : class
			=> System.Threading.Tasks.Task.FromResult<TResult> (null);
	}
}
