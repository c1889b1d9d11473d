// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.ATInternet, the entry that hands out named trackers. Only what
// its callers use.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/ATInternet", DoNotGenerateAcw=true)]
	public class ATInternet : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table for the Java class com/calberel/tracker/ATInternet. Every call below
		/// looks up its Java method here by a name-and-signature string, so the class path must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/ATInternet", typeof (ATInternet));

		/// <summary>
		/// Returning this type's own table makes the runtime resolve members against ATInternet
		/// rather than against Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object it already holds; transfer says how the
		/// wrapper treats the given reference.
		/// </summary>
		protected ATInternet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read calls the static Java getInstance again, and nothing is cached on the managed
		/// side. GetObject wraps the returned local reference and takes ownership of it through
		/// TransferLocalRef.
		/// </summary>
		public static unsafe global::Com.Calberel.Tracker.ATInternet Instance {
			[Register ("getInstance", "()Lcom/calberel/tracker/ATInternet;", "")]
			get {
				const string __id = "getInstance.()Lcom/calberel/tracker/ATInternet;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ATInternet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getTracker", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;", "")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker GetTracker (string name)
		{
			const string __id = "getTracker.(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;";
			// The name becomes a Java string as a local reference, and the finally block deletes
			// it whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot per Java parameter, in signature order; it lives only for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("getTracker", "(Ljava/lang/String;Ljava/util/HashMap;)Lcom/calberel/tracker/Tracker;", "")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker GetTracker (string name, IDictionary<string, global::Java.Lang.Object> configuration)
		{
			const string __id = "getTracker.(Ljava/lang/String;Ljava/util/HashMap;)Lcom/calberel/tracker/Tracker;";
			IntPtr native_name = JNIEnv.NewString (name);
			// The managed dictionary is turned into a Java map handle that matches the HashMap in
			// the signature. It is a local reference like the name.
			IntPtr native_configuration = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (configuration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_configuration);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Both local references are freed here, so neither leaks when the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_configuration);
			}
		}
	}
}
