// Stand-in for Android.Gms.Extensions.TasksExtensions (binding package Xamarin.GooglePlayServices.Tasks):
// a Play services task awaited as a .NET task. No Play services run here, so it completes with no result.
namespace Android.Gms.Extensions
{
	public static partial class TasksExtensions
	{
		public static System.Threading.Tasks.Task<TResult> AsAsync<TResult> (this Android.Gms.Tasks.Task task) where TResult : class
			=> System.Threading.Tasks.Task.FromResult<TResult> (null);
	}
}
