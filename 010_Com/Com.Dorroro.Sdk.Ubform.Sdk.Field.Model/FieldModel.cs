// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.dorroro.sdk.ubform.sdk.field.model.FieldModel, the base of the form field models,
// with the members they override. Only what its callers use.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Field.Model
{
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/FieldModel", DoNotGenerateAcw=true)]
	public abstract class FieldModel : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/FieldModel", typeof (FieldModel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected FieldModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract bool IsFieldValid {
			[Register ("isFieldValid", "()Z", "GetIsFieldValidHandler")] get;
		}

		[Register ("convertToJSON", "()Ljava/lang/Object;", "GetConvertToJSONHandler")]
		public abstract global::Java.Lang.Object ConvertToJSON ();

		[Register ("fieldValueToArrayString", "()Ljava/util/List;", "GetFieldValueToArrayStringHandler")]
		protected abstract IList<string> FieldValueToArrayString ();

		[Register ("resetFieldValue", "()V", "GetResetFieldValueHandler")]
		public abstract void ResetFieldValue ();
	}
}
