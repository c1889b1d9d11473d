/*
 * Lets managed delegates act as a Java listener object. The constructor creates the Java-side
 * instance, and each listener callback passes its argument to the matching delegate field and
 * returns that delegate's result, or null when the field is unset.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	[Register ("mono/com/calberel/tracker/AutoTrackerListenerImplementor")]
	internal sealed class IAutoTrackerListenerImplementor : global::Java.Lang.Object, global::Com.Calberel.Tracker.IAutoTrackerListener {
		/// <summary>
		/// Creates the Java instance in two JNI steps, start and finish. The local reference is
		/// handed to the base object, which takes ownership of it.
		/// </summary>
		public IAutoTrackerListenerImplementor () : base (
			handle: JNIEnv.StartCreateInstance ("mono/com/calberel/tracker/AutoTrackerListenerImplementor", "()V"),
			transfer: JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public global::Com.Calberel.Tracker.AutoTrackerGestureDetectedHandler? GestureDetectedHandler;

		public global::Com.Calberel.Tracker.Gesture? GestureDetected (global::Com.Calberel.Tracker.Gesture? p0)
		{
			// Reading the field into a local once means the null check and the call use the same
			// delegate, even if the field is reassigned in between.
			AutoTrackerGestureDetectedHandler? handler = GestureDetectedHandler;
			return handler == null ? null : handler (p0);
		}

		public global::Com.Calberel.Tracker.AutoTrackerScreenDetectedHandler? ScreenDetectedHandler;

		public global::Com.Calberel.Tracker.Screen? ScreenDetected (global::Com.Calberel.Tracker.Screen? p0)
		{
			AutoTrackerScreenDetectedHandler? handler = ScreenDetectedHandler;
			return handler == null ? null : handler (p0);
		}
		/// <summary>
		/// True when no handler is set, so every callback would return null.
		/// </summary>
		internal static bool __IsEmpty (IAutoTrackerListenerImplementor value)
		{
			return value.GestureDetectedHandler == null && value.ScreenDetectedHandler == null;
		}
	}
}
