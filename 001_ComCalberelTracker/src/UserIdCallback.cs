/*
 * Maps a Java callback interface with one method, receiveUserId, which takes a string, to C#, and
 * provides an invoker that wraps any Java object implementing it. The invoker checks the wrapped
 * object's type at construction, keeps a global reference to its runtime class, looks up the
 * method ID on first use and passes the string as a temporary Java local string. The static
 * handler and native entry carry calls from Java into a managed implementation, and Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='UserIdCallback']"
	[Register ("com/calberel/tracker/UserIdCallback", "", "Com.Calberel.Tracker.IUserIdCallbackInvoker")]
	public interface IUserIdCallback : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='UserIdCallback']/method[@name='receiveUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("receiveUserId", "(Ljava/lang/String;)V", "GetReceiveUserId_Ljava_lang_String_Handler:Com.Calberel.Tracker.IUserIdCallbackInvoker, CalbeRel.Droid")]
		void ReceiveUserId (string? p0);

	}

	[global::Android.Runtime.Register ("com/calberel/tracker/UserIdCallback", DoNotGenerateAcw=true)]
	internal class IUserIdCallbackInvoker : global::Java.Lang.Object, IUserIdCallback
	{
		/// <summary>
		/// Member table for the interface itself; java_class_ref reads its class handle for the
		/// type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/UserIdCallback", typeof (IUserIdCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of the wrapped object captured in the constructor, which
			// may be a Java class implementing the interface rather than the interface itself.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IUserIdCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUserIdCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so an object that does not
			// implement the interface raises InvalidCastException naming its class instead of
			// being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calberel.tracker.UserIdCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes it, so a second Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserIdCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, because method lookups need
			// it after this constructor returns, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_receiveUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReceiveUserId_Ljava_lang_String_Handler ()
		{
			if (cb_receiveUserId_Ljava_lang_String_ == null)
				cb_receiveUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReceiveUserId_Ljava_lang_String_);
			return cb_receiveUserId_Ljava_lang_String_;
		}

		static void n_ReceiveUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java call into a managed implementation of the interface: the string is copied into
			// a managed string and the borrowed handles are left to the caller.
			global::Com.Calberel.Tracker.IUserIdCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IUserIdCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReceiveUserId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up against the wrapped object's own class on the
		/// first ReceiveUserId call.
		/// </summary>
		IntPtr id_receiveUserId_Ljava_lang_String_;
		public unsafe void ReceiveUserId (string? p0)
		{
			if (id_receiveUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_receiveUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "receiveUserId", "(Ljava/lang/String;)V");
			// Java string created for this call and deleted once Java has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_receiveUserId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
