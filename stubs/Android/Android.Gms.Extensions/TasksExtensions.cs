// Stand-in for Android.Gms.Extensions.TasksExtensions (binding package Xamarin.GooglePlayServices.Tasks):
// a Play services task awaited as a .NET task. The stand-in's tasks are done: their result at once.
namespace Android.Gms.Extensions
{
	public static partial class TasksExtensions
	{
		public static System.Threading.Tasks.Task<TResult> AsAsync<TResult> (this Android.Gms.Tasks.Task task) where TResult : class
			=> System.Threading.Tasks.Task.FromResult (task?.Result as TResult);
	}
}
