/*
 * Wraps the Java class com/calberel/tracker/Locations, which derives from Helper and is marked
 * Obsolete, so callers get an obsolete warning. Its one method, Add, sends two doubles to Java and
 * wraps the Location that Java returns. A cached delegate and an n_Add_DD callback carry Java
 * calls to a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Locations']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/calberel/tracker/Locations", DoNotGenerateAcw=true)]
	public class Locations : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Caches the add(double, double) callback delegate; it is null until first requested.
		/// </summary>
		static Delegate cb_add_DD;
#pragma warning disable 0169
		static Delegate GetAdd_DDHandler ()
		{
			if (cb_add_DD == null)
				cb_add_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDD_L) n_Add_DD);
			return cb_add_DD;
		}

		/// <summary>
		/// Callback for Java calls to add on a managed override. Both doubles arrive by value, and
		/// only the result becomes a local reference.
		/// </summary>
		static IntPtr n_Add_DD (IntPtr jnienv, IntPtr native__this, double latitude, double longitude)
		{
			global::Com.Calberel.Tracker.Locations __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Locations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (latitude, longitude));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Locations']/method[@name='add' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("add", "(DD)Lcom/calberel/tracker/Location;", "GetAdd_DDHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Location Add (double latitude, double longitude)
		{
			const string __id = "add.(DD)Lcom/calberel/tracker/Location;";
			// Latitude goes in slot 0 and longitude in slot 1, in the order of "(DD)". Swapping
			// them would silently exchange the coordinates.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (latitude);
			__args [1] = new JniArgumentValue (longitude);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Ownership of the returned local reference passes to the Location wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Locations (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static table binding com/calberel/tracker/Locations; the Add call is resolved through
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Locations", typeof (Locations));
	}
}
