// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// side of the Java interface com.calberel.tracker.AutoTrackerListener and the handler delegates its
// implementor forwards to. Only what its callers use.
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[Register ("com/calberel/tracker/AutoTrackerListener", "", "Com.Calberel.Tracker.IAutoTrackerListenerInvoker")]
	public interface IAutoTrackerListener : IJavaObject, IJavaPeerable
	{
		[Register ("gestureDetected", "(Lcom/calberel/tracker/Gesture;)Lcom/calberel/tracker/Gesture;", "GetGestureDetected_Lcom_calberel_tracker_Gesture_Handler:Com.Calberel.Tracker.IAutoTrackerListenerInvoker")]
		global::Com.Calberel.Tracker.Gesture GestureDetected (global::Com.Calberel.Tracker.Gesture p0);

		[Register ("screenDetected", "(Lcom/calberel/tracker/Screen;)Lcom/calberel/tracker/Screen;", "GetScreenDetected_Lcom_calberel_tracker_Screen_Handler:Com.Calberel.Tracker.IAutoTrackerListenerInvoker")]
		global::Com.Calberel.Tracker.Screen ScreenDetected (global::Com.Calberel.Tracker.Screen p0);
	}

	public delegate global::Com.Calberel.Tracker.Gesture AutoTrackerGestureDetectedHandler (global::Com.Calberel.Tracker.Gesture p0);

	public delegate global::Com.Calberel.Tracker.Screen AutoTrackerScreenDetectedHandler (global::Com.Calberel.Tracker.Screen p0);
}
