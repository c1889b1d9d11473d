/*
 * Wraps the Java class com/calberel/tracker/Location, which derives from ScreenInfo, and exposes
 * read-only Latitude and Longitude properties plus SetLatitude and SetLongitude. Each setter
 * returns a Location. Each Java method pairs a lazily cached delegate with a static n_ callback
 * for Java-to-managed calls, and a virtual managed member that calls Java through the shared
 * _members table. Doubles travel by value, so no local references are created or released for
 * arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Location']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Location", DoNotGenerateAcw=true)]
	public class Location : global::Com.Calberel.Tracker.ScreenInfo {
		/// <summary>
		/// Caches the getLatitude callback delegate. It is null until GetGetLatitudeHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getLatitude;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on the Latitude getter. The delegate takes the
		/// environment and this pointers and returns a double.
		/// </summary>
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Called when Java invokes getLatitude on an object whose managed type overrides Latitude.
		/// The double goes back unchanged, with no handle conversion.
		/// </summary>
		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Location __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Latitude;
		}
#pragma warning restore 0169

		static Delegate cb_getLongitude;
#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitude);
			return cb_getLongitude;
		}

		/// <summary>
		/// Mirrors n_GetLatitude for longitude, reading the managed Longitude override.
		/// </summary>
		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Location __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Longitude;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Location']/method[@name='getLatitude' and count(parameter)=0]"
		public virtual unsafe double Latitude {
			// Register sits on the getter, not the property, because it is the getter that maps to
			// the Java method getLatitude.
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				// The "()D" signature means no parameters and a double return, so no argument
				// block is needed.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLatitude.()D", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Location']/method[@name='getLongitude' and count(parameter)=0]"
		public virtual unsafe double Longitude {
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLongitude.()D", this, null);
			}
		}

		static Delegate cb_setLatitude_D;
#pragma warning disable 0169
		static Delegate GetSetLatitude_DHandler ()
		{
			if (cb_setLatitude_D == null)
				cb_setLatitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetLatitude_D);
			return cb_setLatitude_D;
		}

		/// <summary>
		/// The incoming double needs no unwrapping. Only the returned Location is converted into a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_SetLatitude_D (IntPtr jnienv, IntPtr native__this, double latitude)
		{
			global::Com.Calberel.Tracker.Location __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLatitude (latitude));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Location']/method[@name='setLatitude' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setLatitude", "(D)Lcom/calberel/tracker/Location;", "GetSetLatitude_DHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Location SetLatitude (double latitude)
		{
			const string __id = "setLatitude.(D)Lcom/calberel/tracker/Location;";
			// No try/finally here: a double argument is copied into the slot and creates no JNI
			// reference to delete.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (latitude);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns whatever Location Java gives back, wrapped, with ownership of its local
			// reference transferred to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_setLongitude_D;
#pragma warning disable 0169
		static Delegate GetSetLongitude_DHandler ()
		{
			if (cb_setLongitude_D == null)
				cb_setLongitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetLongitude_D);
			return cb_setLongitude_D;
		}

		/// <summary>
		/// Longitude counterpart of n_SetLatitude_D; it forwards to the managed SetLongitude.
		/// </summary>
		static IntPtr n_SetLongitude_D (IntPtr jnienv, IntPtr native__this, double longitude)
		{
			global::Com.Calberel.Tracker.Location __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLongitude (longitude));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Location']/method[@name='setLongitude' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setLongitude", "(D)Lcom/calberel/tracker/Location;", "GetSetLongitude_DHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Location SetLongitude (double longitude)
		{
			const string __id = "setLongitude.(D)Lcom/calberel/tracker/Location;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The single slot holds the longitude value, which matches the one D in "(D)".
			__args [0] = new JniArgumentValue (longitude);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Exposes the JNI class handle held by _members for other code in the assembly.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java Location. transfer decides whether the base class owns the
		/// reference.
		/// </summary>
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by all instances and used by both properties and both setters to resolve
		/// com/calberel/tracker/Location.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Location", typeof (Location));
	}
}
