// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.dorroro.sdk.ubform.sdk.field.model.common.Option, one option of a choice field.
// Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common
{
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/common/Option", DoNotGenerateAcw=true)]
	public class Option : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/common/Option", typeof (Option));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Option (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
