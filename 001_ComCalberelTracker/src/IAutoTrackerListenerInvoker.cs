/*
 * Wraps an existing Java object that implements the listener interface so managed code can call
 * it, and routes calls made from Java back to a managed listener. Outbound calls look up a method
 * ID once per wrapper against the object's own class, pass the argument through JNI, and wrap the
 * returned local reference. Inbound calls arrive through the static n_ methods. These look up the
 * managed listener for the Java "this" and forward to it; each Get…Handler method builds its
 * delegate once and caches it in a static field. The constructor validates the handle before base
 * construction, and Dispose releases the global class reference the constructor took.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[Register ("com/calberel/tracker/AutoTrackerListener", DoNotGenerateAcw=true)]
	internal class IAutoTrackerListenerInvoker : global::Java.Lang.Object, global::Com.Calberel.Tracker.IAutoTrackerListener {
		/// <summary>
		/// Peer member table keyed to the Java interface name. JniPeerMembers and ThresholdType
		/// read from it, and java_class_ref takes the interface class from it for the instance
		/// check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/AutoTrackerListener", typeof (IAutoTrackerListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. Method IDs
		/// are looked up against it and ThresholdClass returns it; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Calberel.Tracker.IAutoTrackerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IAutoTrackerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object does not implement the
		/// interface throws InvalidCastException naming both types before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calberel.tracker.AutoTrackerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted at most once, because zeroing the field makes a repeated
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutoTrackerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid briefly. Promoting it to
			// a global one keeps it usable for later method-ID lookups, and the local one is then
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_gestureDetected_Lcom_calberel_tracker_Gesture_;
#pragma warning disable 0169
		static Delegate GetGestureDetected_Lcom_calberel_tracker_Gesture_Handler ()
		{
			// Builds the delegate on the first request and returns the cached one afterwards.
			if (cb_gestureDetected_Lcom_calberel_tracker_Gesture_ == null)
				cb_gestureDetected_Lcom_calberel_tracker_Gesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GestureDetected_Lcom_calberel_tracker_Gesture_);
			return cb_gestureDetected_Lcom_calberel_tracker_Gesture_;
		}

		/// <summary>
		/// Entry point when Java calls gestureDetected on a managed listener. Both incoming handles
		/// are borrowed (DoNotTransfer), so neither is freed here. The managed result is returned
		/// to the Java caller as a new local reference.
		/// </summary>
		static IntPtr n_GestureDetected_Lcom_calberel_tracker_Gesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.IAutoTrackerListener __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IAutoTrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calberel.Tracker.Gesture? p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GestureDetected (p0));
		}
#pragma warning restore 0169

		IntPtr id_gestureDetected_Lcom_calberel_tracker_Gesture_;
		public unsafe global::Com.Calberel.Tracker.Gesture? GestureDetected (global::Com.Calberel.Tracker.Gesture? p0)
		{
			// Resolved on the first call and then reused for the life of this wrapper.
			if (id_gestureDetected_Lcom_calberel_tracker_Gesture_ == IntPtr.Zero)
				id_gestureDetected_Lcom_calberel_tracker_Gesture_ = JNIEnv.GetMethodID (class_ref, "gestureDetected", "(Lcom/calberel/tracker/Gesture;)Lcom/calberel/tracker/Gesture;");
			// One-slot JNI argument array on the stack, holding the Java reference for p0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the wrapping object, which
			// then owns and frees it.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallObjectMethod  (Handle, id_gestureDetected_Lcom_calberel_tracker_Gesture_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_screenDetected_Lcom_calberel_tracker_Screen_;
#pragma warning disable 0169
		static Delegate GetScreenDetected_Lcom_calberel_tracker_Screen_Handler ()
		{
			if (cb_screenDetected_Lcom_calberel_tracker_Screen_ == null)
				cb_screenDetected_Lcom_calberel_tracker_Screen_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScreenDetected_Lcom_calberel_tracker_Screen_);
			return cb_screenDetected_Lcom_calberel_tracker_Screen_;
		}

		/// <summary>
		/// Same path as the gesture entry point, for screenDetected and Screen values.
		/// </summary>
		static IntPtr n_ScreenDetected_Lcom_calberel_tracker_Screen_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.IAutoTrackerListener __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IAutoTrackerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calberel.Tracker.Screen? p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScreenDetected (p0));
		}
#pragma warning restore 0169

		IntPtr id_screenDetected_Lcom_calberel_tracker_Screen_;
		public unsafe global::Com.Calberel.Tracker.Screen? ScreenDetected (global::Com.Calberel.Tracker.Screen? p0)
		{
			// Looked up once per wrapper, as with the gesture method, using the screenDetected
			// signature.
			if (id_screenDetected_Lcom_calberel_tracker_Screen_ == IntPtr.Zero)
				id_screenDetected_Lcom_calberel_tracker_Screen_ = JNIEnv.GetMethodID (class_ref, "screenDetected", "(Lcom/calberel/tracker/Screen;)Lcom/calberel/tracker/Screen;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod  (Handle, id_screenDetected_Lcom_calberel_tracker_Screen_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
