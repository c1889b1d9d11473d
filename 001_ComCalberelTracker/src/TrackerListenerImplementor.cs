using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']"
	[Register ("mono/com/calberel/tracker/TrackerListenerImplementor")]
	internal sealed class ITrackerListenerImplementor : global::Java.Lang.Object, global::Com.Calberel.Tracker.ITrackerListener
	{
		/// <summary>
		/// The object handed to every handler as sender. It is whatever the constructor received,
		/// not this listener.
		/// </summary>
		object sender;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='buildDidEnd' and count(parameter)=2 and parameter[1][@type='com.calberel.tracker.Tracker.HitStatus'] and parameter[2][@type='java.lang.String']]"
		public EventHandler<global::Com.Calberel.Tracker.BuildDidEndEventArgs> BuildDidEndHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='didCallPartner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public EventHandler<global::Com.Calberel.Tracker.DidCallPartnerEventArgs> DidCallPartnerHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='errorDidOccur' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public EventHandler<global::Com.Calberel.Tracker.ErrorDidOccurEventArgs> ErrorDidOccurHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='saveDidEnd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public EventHandler<global::Com.Calberel.Tracker.SaveDidEndEventArgs> SaveDidEndHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='sendDidEnd' and count(parameter)=2 and parameter[1][@type='com.calberel.tracker.Tracker.HitStatus'] and parameter[2][@type='java.lang.String']]"
		public EventHandler<global::Com.Calberel.Tracker.SendDidEndEventArgs> SendDidEndHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='trackerNeedsFirstLaunchApproval' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public EventHandler<global::Com.Calberel.Tracker.TrackerNeedsFirstLaunchApprovalEventArgs> TrackerNeedsFirstLaunchApprovalHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='warningDidOccur' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public EventHandler<global::Com.Calberel.Tracker.WarningDidOccurEventArgs> WarningDidOccurHandler;

		/// <summary>
		/// Builds the Java peer in two steps. StartCreateInstance allocates the Java object and the
		/// base constructor takes over its local reference. FinishCreateInstance then runs the
		/// no-argument Java constructor.
		/// </summary>
		public ITrackerListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance (
				"mono/com/calberel/tracker/TrackerListenerImplementor",
				"()V"
			),
			JniHandleOwnership.TransferLocalRef) {
			// This call needs Handle, which exists only once the base constructor has taken the
			// reference, so it can't move before that point.
			JNIEnv.FinishCreateInstance (
				Handle,
				"()V"
			);
			this.sender = sender;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='buildDidEnd' and count(parameter)=2 and parameter[1][@type='com.calberel.tracker.Tracker.HitStatus'] and parameter[2][@type='java.lang.String']]"
		public void BuildDidEnd (global::Com.Calberel.Tracker.ITrackerListener.HitStatus p0, string p1) {
			// The handler is copied to a local first, so a handler removed on another thread
			// between the check and the call can't cause a NullReferenceException. With no handler
			// attached, the Java callback does nothing. Each callback below works the same way.
			var __h = BuildDidEndHandler;
			if (__h != null)
				__h (sender, new global::Com.Calberel.Tracker.BuildDidEndEventArgs (p0, p1));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='didCallPartner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public void DidCallPartner (string p0) {
			var __h = DidCallPartnerHandler;
			if (__h != null)
				__h (sender, new global::Com.Calberel.Tracker.DidCallPartnerEventArgs (p0));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='errorDidOccur' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public void ErrorDidOccur (string p0) {
			var __h = ErrorDidOccurHandler;
			if (__h != null)
				__h (sender, new global::Com.Calberel.Tracker.ErrorDidOccurEventArgs (p0));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='saveDidEnd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public void SaveDidEnd (string p0) {
			var __h = SaveDidEndHandler;
			if (__h != null)
				__h (sender, new global::Com.Calberel.Tracker.SaveDidEndEventArgs (p0));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='sendDidEnd' and count(parameter)=2 and parameter[1][@type='com.calberel.tracker.Tracker.HitStatus'] and parameter[2][@type='java.lang.String']]"
		public void SendDidEnd (global::Com.Calberel.Tracker.ITrackerListener.HitStatus p0, string p1) {
			// The status and the string are passed through unchanged, in a new event args object
			// on every call.
			var __h = SendDidEndHandler;
			if (__h != null)
				__h (sender, new global::Com.Calberel.Tracker.SendDidEndEventArgs (p0, p1));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='trackerNeedsFirstLaunchApproval' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public void TrackerNeedsFirstLaunchApproval (string p0) {
			var __h = TrackerNeedsFirstLaunchApprovalHandler;
			if (__h != null)
				__h (sender, new global::Com.Calberel.Tracker.TrackerNeedsFirstLaunchApprovalEventArgs (p0));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='TrackerListener']/method[@name='warningDidOccur' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public void WarningDidOccur (string p0) {
			var __h = WarningDidOccurHandler;
			if (__h != null)
				__h (sender, new global::Com.Calberel.Tracker.WarningDidOccurEventArgs (p0));
		}

		/// <summary>
		/// True only when all seven handlers are null. A new handler field must be added here too,
		/// or a listener holding only that handler counts as empty. The value must not be null,
		/// since it is dereferenced.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Calberel.Tracker.ITrackerListenerImplementor value)
		{
			return value.BuildDidEndHandler == null &&
				value.DidCallPartnerHandler == null &&
				value.ErrorDidOccurHandler == null &&
				value.SaveDidEndHandler == null &&
				value.SendDidEndHandler == null &&
				value.TrackerNeedsFirstLaunchApprovalHandler == null &&
				value.WarningDidOccurHandler == null;
		}
	}
}
