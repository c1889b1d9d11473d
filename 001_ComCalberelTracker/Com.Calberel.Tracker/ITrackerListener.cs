// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// side of the Java interface com.calberel.tracker.TrackerListener, its HitStatus enum, and the event
// arguments its implementor raises. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// Maps the managed interface to the Java interface. Each member's Register attribute gives the
	/// Java method name and JNI signature that the member stands for.
	/// </summary>
	[Register ("com/calberel/tracker/TrackerListener", "", "")]
	public interface ITrackerListener : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// The status parameter is typed in JNI as Tracker$HitStatus, the Java enum that the
		/// managed HitStatus class below wraps.
		/// </summary>
		[Register ("buildDidEnd", "(Lcom/calberel/tracker/Tracker$HitStatus;Ljava/lang/String;)V", "")]
		void BuildDidEnd (global::Com.Calberel.Tracker.ITrackerListener.HitStatus p0, string p1);

		/// <summary>
		/// The single-string callbacks from here down take only a message string from the Java
		/// side.
		/// </summary>
		[Register ("didCallPartner", "(Ljava/lang/String;)V", "")]
		void DidCallPartner (string p0);

		[Register ("errorDidOccur", "(Ljava/lang/String;)V", "")]
		void ErrorDidOccur (string p0);

		[Register ("saveDidEnd", "(Ljava/lang/String;)V", "")]
		void SaveDidEnd (string p0);

		[Register ("sendDidEnd", "(Lcom/calberel/tracker/Tracker$HitStatus;Ljava/lang/String;)V", "")]
		void SendDidEnd (global::Com.Calberel.Tracker.ITrackerListener.HitStatus p0, string p1);

		[Register ("trackerNeedsFirstLaunchApproval", "(Ljava/lang/String;)V", "")]
		void TrackerNeedsFirstLaunchApproval (string p0);

		[Register ("warningDidOccur", "(Ljava/lang/String;)V", "")]
		void WarningDidOccur (string p0);

		/// <summary>
		/// Wraps the existing Java enum Tracker$HitStatus, even though the managed class sits
		/// inside the listener interface. DoNotGenerateAcw means no Java class is generated for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/calberel/tracker/Tracker$HitStatus", DoNotGenerateAcw=true)]
		public sealed class HitStatus : global::Java.Lang.Enum
		{
			/// <summary>
			/// Internal, so values come only from Java references the runtime wraps, never from
			/// managed construction.
			/// </summary>
			internal HitStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	public partial class BuildDidEndEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the two BuildDidEnd arguments unchanged, under the same P0 and P1 names, so event
		/// handlers receive them as the listener did.
		/// </summary>
		public BuildDidEndEventArgs (global::Com.Calberel.Tracker.ITrackerListener.HitStatus p0, string p1)
		{
			P0 = p0;
			P1 = p1;
		}

		public global::Com.Calberel.Tracker.ITrackerListener.HitStatus P0 { get; }
		public string P1 { get; }
	}

	public partial class SendDidEndEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Same shape as BuildDidEndEventArgs, for the two SendDidEnd arguments.
		/// </summary>
		public SendDidEndEventArgs (global::Com.Calberel.Tracker.ITrackerListener.HitStatus p0, string p1)
		{
			P0 = p0;
			P1 = p1;
		}

		public global::Com.Calberel.Tracker.ITrackerListener.HitStatus P0 { get; }
		public string P1 { get; }
	}

	public partial class DidCallPartnerEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Each one-string class from here down holds the single argument of the listener method of
		/// the same name.
		/// </summary>
		public DidCallPartnerEventArgs (string p0) { P0 = p0; }
		public string P0 { get; }
	}

	public partial class ErrorDidOccurEventArgs : global::System.EventArgs
	{
		public ErrorDidOccurEventArgs (string p0) { P0 = p0; }
		public string P0 { get; }
	}

	public partial class SaveDidEndEventArgs : global::System.EventArgs
	{
		public SaveDidEndEventArgs (string p0) { P0 = p0; }
		public string P0 { get; }
	}

	public partial class TrackerNeedsFirstLaunchApprovalEventArgs : global::System.EventArgs
	{
		public TrackerNeedsFirstLaunchApprovalEventArgs (string p0) { P0 = p0; }
		public string P0 { get; }
	}

	public partial class WarningDidOccurEventArgs : global::System.EventArgs
	{
		public WarningDidOccurEventArgs (string p0) { P0 = p0; }
		public string P0 { get; }
	}
}
