/*
 * Binds the Java PublisherImpression class, a subclass of the Java Publisher class; it inherits
 * all of Publisher's getters and setters and adds only the JNI plumbing that makes lookups use
 * this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker;

[global::Android.Runtime.Register ("com/calberel/tracker/PublisherImpression", DoNotGenerateAcw=true)]
public class PublisherImpression : global::Com.Calberel.Tracker.Publisher {
	/// <summary>
	/// Its own member table, so method lookups and class_ref resolve against the impression class,
	/// not Publisher.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/PublisherImpression", typeof (PublisherImpression));

	internal new static IntPtr class_ref {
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
		// Reports the impression class handle instead of Publisher's.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only wraps an existing Java reference; no public constructor is declared.
	/// </summary>
	protected PublisherImpression (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
