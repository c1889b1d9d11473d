/*
 * Exposes a Java form-field model class to .NET as an abstract managed peer, so C# code can create
 * it, call it and subclass it through JNI. The constructors either adopt an existing Java handle
 * or build a new Java object from a Parcel or a JSONObject. Each overridable method has two
 * halves. The public method calls into Java through the shared _members table. A static n_
 * callback, found by name through its Register attribute, routes Java calls back to a managed
 * override. BaseIntegerModelInvoker is the concrete type for Java instances of this abstract
 * class, and it supplies the abstract isFieldValid call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common {

	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseIntegerModel", DoNotGenerateAcw=true)]
	public abstract class BaseIntegerModel : global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.FieldModel {
		/// <summary>
		/// JNI method lookups for this Java class are resolved and cached here; every wrapper below
		/// invokes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseIntegerModel", typeof (BaseIntegerModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the threshold class and type with the object's real type to choose
		/// between a virtual and a non-virtual Java call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over and
		/// later releases the passed reference.
		/// </summary>
		protected BaseIntegerModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register(".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe BaseIntegerModel (global::Android.OS.Parcel? @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a subclass constructor has bound this peer, and
			// creating a second Java object would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// Passing GetType lets a managed subclass get its own Java class. Start, SetHandle
				// and Finish must keep this order so the peer owns the new local reference before
				// the Java constructor completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI call has finished with its raw
				// handle.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Follows the same create-and-bind steps as the Parcel constructor, with a JSONObject
		/// argument.
		/// </summary>
		[Register(".ctor", "(Lorg/json/JSONObject;)V", "")]
		protected unsafe BaseIntegerModel (global::Org.Json.JSONObject? jsonObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// Built lazily on first lookup and stored statically, so each callback delegate is created
		/// only once per process.
		/// </summary>
		static Delegate? cb_convertToJSON;
		static Delegate GetConvertToJSONHandler ()
		{
			if (cb_convertToJSON == null)
				cb_convertToJSON = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ConvertToJSON);
			return cb_convertToJSON;
		}

		/// <summary>
		/// Java calls this entry; DoNotTransfer borrows the incoming this handle rather than taking
		/// ownership of it. The result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ConvertToJSON (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseIntegerModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConvertToJSON ());
		}

		[Register ("convertToJSON", "()Ljava/lang/Object;", "GetConvertToJSONHandler")]
		public override unsafe global::Java.Lang.Object? ConvertToJSON ()
		{
			// TransferLocalRef lets the wrapper take and release the returned local reference; a
			// null result handle yields null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("convertToJSON.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_fieldValueToArrayString;
		static Delegate GetFieldValueToArrayStringHandler ()
		{
			if (cb_fieldValueToArrayString == null)
				cb_fieldValueToArrayString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FieldValueToArrayString);
			return cb_fieldValueToArrayString;
		}

		static IntPtr n_FieldValueToArrayString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseIntegerModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list, possibly from a subclass override, into a Java list
			// handle.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.FieldValueToArrayString ());
		}

		[Register ("fieldValueToArrayString", "()Ljava/util/List;", "GetFieldValueToArrayStringHandler")]
		protected override unsafe global::System.Collections.Generic.IList<string> FieldValueToArrayString ()
		{
			// Wraps the returned Java list as a JavaList; the ! assumes Java never returns null
			// here.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("fieldValueToArrayString.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_resetFieldValue;
		static Delegate GetResetFieldValueHandler ()
		{
			if (cb_resetFieldValue == null)
				cb_resetFieldValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetFieldValue);
			return cb_resetFieldValue;
		}

		/// <summary>
		/// The Java method returns void, so nothing is marshalled back.
		/// </summary>
		static void n_ResetFieldValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseIntegerModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetFieldValue ();
		}

		[Register ("resetFieldValue", "()V", "GetResetFieldValueHandler")]
		public override unsafe void ResetFieldValue ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetFieldValue.()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseIntegerModel", DoNotGenerateAcw=true)]
	internal class BaseIntegerModelInvoker : BaseIntegerModel {

		public BaseIntegerModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table keyed to the invoker type, so that ThresholdType reports the
		/// invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseIntegerModel", typeof (BaseIntegerModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsFieldValid {
			[Register ("isFieldValid", "()Z", "GetIsFieldValidHandler")]
			get {
				const string __id = "isFieldValid.()Z";
				// An abstract method has no base Java body to call non-virtually, so the call
				// always dispatches to the Java object's own implementation.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	}
}
