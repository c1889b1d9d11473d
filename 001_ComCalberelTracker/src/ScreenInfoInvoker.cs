/*
 * Supplies a concrete type for the abstract ScreenInfo, because the runtime cannot create an
 * instance of an abstract class when it has to wrap a Java ScreenInfo object. It registers under
 * the same Java name and keeps its own peer table, and it inherits ThresholdClass from ScreenInfo.
 */
using Android.Runtime;
using Com.Calberel.Tracker;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>A BusinessObject to be provide to the Screens</para>
	/// </summary>
	/// <java-name>com/calberel/tracker/ScreenInfo</java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/ScreenInfo", DoNotGenerateAcw=true)]
	internal class ScreenInfoInvoker : ScreenInfo {
		/// <summary>
		/// Built with typeof(ScreenInfoInvoker), so the table's managed peer type is this class
		/// rather than ScreenInfo.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/ScreenInfo", typeof (ScreenInfoInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ScreenInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
