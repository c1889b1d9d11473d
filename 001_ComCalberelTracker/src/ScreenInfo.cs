/*
 * Gives managed code a type for the Java ScreenInfo class, an abstract subclass of BusinessObject
 * with no bound methods of its own. It supplies only its own peer table, class handle and wrapping
 * constructor, so lookups made through a ScreenInfo resolve against the Java ScreenInfo class.
 */
using Android.Runtime;
using System;
using Java.Interop;
using System.ComponentModel;
using Com.Calberel.Tracker;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>A BusinessObject to be provide to the Screens</para>
	/// </summary>
	/// <java-name>com/calberel/tracker/ScreenInfo</java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/ScreenInfo", DoNotGenerateAcw=true)]
	public abstract class ScreenInfo : global::Com.Calberel.Tracker.BusinessObject {
		/// <summary>
		/// Peer table for the Java ScreenInfo class, shared by every wrapper whose declared binding
		/// is ScreenInfo.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/ScreenInfo", typeof (ScreenInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached only from subclasses because the class is abstract; transfer decides whether the
		/// new wrapper owns javaReference.
		/// </summary>
		protected ScreenInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
