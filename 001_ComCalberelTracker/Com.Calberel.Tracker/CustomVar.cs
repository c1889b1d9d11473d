// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.CustomVar, one custom variable, and its CustomVarType enum. Only
// what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomVar", DoNotGenerateAcw=true)]
	public class CustomVar : global::Com.Calberel.Tracker.BusinessObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/CustomVar", typeof (CustomVar));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected CustomVar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/calberel/tracker/CustomVar$CustomVarType", DoNotGenerateAcw=true)]
		public sealed class CustomVarType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Each nested Java class needs its own member table keyed by its JNI name, so this
			/// field hides the outer CustomVar's one rather than reusing it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/CustomVar$CustomVarType", typeof (CustomVarType));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Internal because instances come only from wrapping Java enum constants, as the
			/// Screen getter does; managed code cannot create new enum values.
			/// </summary>
			internal CustomVarType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("Screen")]
			public static global::Com.Calberel.Tracker.CustomVar.CustomVarType Screen {
				get {
					// The lookup key is the field name, a dot, then its JNI type signature, and
					// must match the Java field exactly.
					const string __id = "Screen.Lcom/calberel/tracker/CustomVar$CustomVarType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The static field is read anew on each access, and TransferLocalRef lets
					// GetObject release the local reference once the constant is wrapped.
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar.CustomVarType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
