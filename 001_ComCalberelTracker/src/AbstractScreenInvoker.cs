/*
 * Wraps Java objects of class com/calberel/tracker/AbstractScreen that arrive as raw JNI handles
 * in a concrete managed peer. The constructor adopts the handle under the given ownership rule,
 * and the two overrides point the binding runtime at this class's JNI member table and managed
 * peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/AbstractScreen", DoNotGenerateAcw=true)]
	internal class AbstractScreenInvoker : global::Com.Calberel.Tracker.AbstractScreen
	{
		public AbstractScreenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member lookup table tied to the Java class name; both overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/AbstractScreen", typeof (AbstractScreenInvoker));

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
	}
}
