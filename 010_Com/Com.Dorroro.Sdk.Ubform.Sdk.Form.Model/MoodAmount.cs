// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of the Java enum com.dorroro.sdk.ubform.sdk.form.model.MoodAmount, how many moods a mood
// field shows. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Form.Model
{
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/form/model/MoodAmount", DoNotGenerateAcw=true)]
	public sealed class MoodAmount : global::Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/form/model/MoodAmount", typeof (MoodAmount));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal MoodAmount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
