// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// side of the Java interface com.calberel.tracker.SetConfigCallback, passed to the tracker's
// setters. Its callers call none of its members.
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[Register ("com/calberel/tracker/SetConfigCallback", "", "")]
	public interface ISetConfigCallback : IJavaObject, IJavaPeerable
	{
	}
}
