/*
 * Binds an abstract Java string-valued field model for C#. Each member forwards to the Java method
 * of the same name through the shared _members table, converting lists and JSON results along the
 * way. Unlike the option model, the Java class implements validity checking, JSON conversion, list
 * conversion and reset itself, so these members are virtual here. Each one is paired with a cached
 * delegate and an n_ callback that lets Java reach a managed override. Constructors either wrap an
 * existing Java object or create one from a Parcel or a JSONObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common {
	/// <java-name>com/dorroro/sdk/ubform/sdk/field/model/common/BaseStringModel</java-name>
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseStringModel", DoNotGenerateAcw=true)]
	public abstract class BaseStringModel : global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.FieldModel {

		/// <summary>
		/// JNI class reference of the Java class, read from the static _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes lookups resolve against the Java
			// BaseStringModel class.
			get { return _members; }
		}

		/// <summary>
		/// Both this property and ThresholdType report where this binding ends. The runtime
		/// compares them with the object's real type to decide between virtual and non-virtual Java
		/// calls, so a managed override that calls base reaches Java's code instead of itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper owns the given
		/// reference.
		/// </summary>
		protected BaseStringModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe BaseStringModel (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero means a Java object is already attached, as when Java created the object
			// first, so the constructor leaves it in place.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes two steps: StartCreateInstance allocates the Java object for
				// GetType(), SetHandle takes ownership of the local reference, and
				// FinishCreateInstance runs the (Parcel) constructor. A null Parcel goes to Java
				// as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI calls finish, so finalization
				// cannot release its handle early.
				global::System.GC.KeepAlive (@in);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		protected unsafe BaseStringModel (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the same two-step creation, running the Java (JSONObject) constructor; a
				// null jsonObject reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (jsonObject);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Filled once by GetIsFieldValidHandler and reused for every later registration.
		/// </summary>
		static Delegate cb_isFieldValid;
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on IsFieldValid names this factory. Its delegate is what Java's
		/// isFieldValid calls when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetIsFieldValidHandler ()
		{
			if (cb_isFieldValid == null)
				cb_isFieldValid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsFieldValid));
			return cb_isFieldValid;
		}

		static bool n_IsFieldValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the
			// managed peer is found without taking it over.
			global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFieldValid;
		}
		/// <java-name>isFieldValid</java-name>
		public override unsafe bool IsFieldValid {
			[global::Android.Runtime.Register ("isFieldValid", "()Z", "GetIsFieldValidHandler")]
			get {
				const string __id = "isFieldValid.()Z";
				// The Java method is resolved by name and JNI signature, then cached by _members
				// after the first call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate cb_convertToJSON;
#pragma warning restore 0169

		static Delegate GetConvertToJSONHandler ()
		{
			if (cb_convertToJSON == null)
				cb_convertToJSON = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ConvertToJSON));
			return cb_convertToJSON;
		}

		static IntPtr n_ConvertToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference returned to Java, which owns it
			// from this point.
			return JNIEnv.ToLocalJniHandle (__this.ConvertToJSON ());
		}

		// This method is repeated here in order to be able to override the XML
		// documentation inherited by base classes
		/// <java-name>convertToJSON</java-name>
		[global::Android.Runtime.Register ("convertToJSON", "()Ljava/lang/Object;", "GetConvertToJSONHandler")]
		public override unsafe global::Java.Lang.Object? ConvertToJSON ()
		{
			const string __id = "convertToJSON.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes over the returned local reference and wraps it as a Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_fieldValueToArrayString;
#pragma warning restore 0169

		static Delegate GetFieldValueToArrayStringHandler ()
		{
			if (cb_fieldValueToArrayString == null)
				cb_fieldValueToArrayString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_FieldValueToArrayString));
			return cb_fieldValueToArrayString;
		}

		static IntPtr n_FieldValueToArrayString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string list into a Java list local reference for the caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.FieldValueToArrayString ());
		}

		// This method is repeated here in order to be able to override the XML
		// documentation inherited by base classes
		/// <java-name>fieldValueToArrayString</java-name>
		[global::Android.Runtime.Register ("fieldValueToArrayString", "()Ljava/util/List;", "GetFieldValueToArrayStringHandler")]
		protected override unsafe global::System.Collections.Generic.IList<string>? FieldValueToArrayString ()
		{
			const string __id = "fieldValueToArrayString.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the Java list as a managed list of strings, taking ownership of the local
			// reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_resetFieldValue;
#pragma warning restore 0169

		static Delegate GetResetFieldValueHandler ()
		{
			if (cb_resetFieldValue == null)
				cb_resetFieldValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ResetFieldValue));
			return cb_resetFieldValue;
		}

		static void n_ResetFieldValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseStringModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override, if there is one, on behalf of the Java call.
			__this.ResetFieldValue ();
		}

		// This method is repeated here in order to be able to override the XML
		// documentation inherited by base classes
		/// <java-name>resetFieldValue</java-name>
		[global::Android.Runtime.Register ("resetFieldValue", "()V", "GetResetFieldValueHandler")]
		public override unsafe void ResetFieldValue ()
		{
			const string __id = "resetFieldValue.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Ties the Java class name to BaseStringModel; every member above looks up its method
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseStringModel", typeof (BaseStringModel));
	}

	/// <summary>
	/// Concrete subclass the runtime can create to wrap a Java object whose class derives from
	/// BaseStringModel but has no managed binding; it adds only its own peer table.
	/// </summary>
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseStringModel", DoNotGenerateAcw=true)]
	internal class BaseStringModelInvoker : BaseStringModel {

		public BaseStringModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Keyed to the invoker type, so the runtime treats it as the exact bound type and
			// dispatches calls virtually to the Java object's real class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseStringModel", typeof (BaseStringModelInvoker));
	}
}
