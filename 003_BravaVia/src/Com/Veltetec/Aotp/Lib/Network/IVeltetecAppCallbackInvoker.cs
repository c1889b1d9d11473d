/*
 * Wraps a Java object that implements IVeltetecAppCallback so managed code can call its callback
 * method, and carries Java calls of that method back to a managed implementation. The constructor
 * checks the handle and keeps the object's runtime class as a global reference. Callback looks up
 * its method ID on that class once, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib.Network {
	/// <java-name>com/veltetec/aotp/lib/network/IVeltetecAppCallback</java-name>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/network/IVeltetecAppCallback", DoNotGenerateAcw=true)]
	internal partial class IVeltetecAppCallbackInvoker : global::Java.Lang.Object, global::Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallback {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IVeltetecAppCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVeltetecAppCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check sits inside the base constructor's argument, so a handle of the wrong
			// Java type throws before any wrapper owns it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.veltetec.aotp.lib.network.IVeltetecAppCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete keeps a repeated Dispose from releasing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVeltetecAppCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that dies with the current JNI frame, so it
			// is promoted to a global one for later lookups and then dropped.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_callback_Ljava_lang_String_Ljava_util_Hashtable_;
		IntPtr id_callback_Ljava_lang_String_Ljava_util_Hashtable_;

		/// <java-name>callback</java-name>
		[global::Android.Runtime.Register ("callback", "(Ljava/lang/String;Ljava/util/Hashtable;)V", "GetCallback_Ljava_lang_String_Ljava_util_Hashtable_Handler")]
		public unsafe void Callback (string? p0, global::Java.Util.Hashtable? p1)
		{
			// A zero ID means the method has not been looked up yet; the first call caches it on
			// this instance.
			if (id_callback_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_callback_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "callback", "(Ljava/lang/String;Ljava/util/Hashtable;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_callback_Ljava_lang_String_Ljava_util_Hashtable_, __args);
			// Only the string's local reference was made here, so only it is deleted; p1 stays
			// owned by its wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static void n_Callback_Ljava_lang_String_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Java calls enter here with handles owned by the JNI call, so the wrappers take no
			// ownership before the call is forwarded to Callback.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Callback (p0, p1);
		}

		static Delegate GetCallback_Ljava_lang_String_Ljava_util_Hashtable_Handler ()
		{
			// The static field reuses one delegate and keeps it reachable while native code holds
			// it.
			if (cb_callback_Ljava_lang_String_Ljava_util_Hashtable_ == null)
				cb_callback_Ljava_lang_String_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Callback_Ljava_lang_String_Ljava_util_Hashtable_);
			return cb_callback_Ljava_lang_String_Ljava_util_Hashtable_;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/network/IVeltetecAppCallback", typeof (IVeltetecAppCallbackInvoker));
	}

}
