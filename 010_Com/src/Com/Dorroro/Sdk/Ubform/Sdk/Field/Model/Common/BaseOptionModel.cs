/*
 * Exposes a Java option-list field model to C# through JNI. Each managed member looks up the
 * matching Java method by name and signature in the shared _members table and forwards the call,
 * converting lists and references along the way. Calls also run the other way: the Register
 * attributes name static handler factories, and their n_ callbacks let Java reach managed
 * overrides of IsShouldRandomise and Options. BaseOptionModelInvoker is the concrete wrapper for
 * Java instances whose class has no managed counterpart, and it routes the abstract FieldModel
 * members straight to Java. The Java type declares a type parameter M that the managed class does
 * not carry.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common {
	/// <java-name>com/dorroro/sdk/ubform/sdk/field/model/common/BaseOptionModel</java-name>
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseOptionModel", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M"})]
	public abstract class BaseOptionModel : global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.FieldModel {

		// Raw JNI class reference for the Java class, read from the static _members table and
		// shared by every instance.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes method lookups resolve against the Java
			// BaseOptionModel class, not FieldModel's.
			get { return _members; }
		}

		// Both this property and ThresholdClass report where this binding ends. The runtime
		// compares them with the object's real type to choose virtual or non-virtual Java calls,
		// so a managed override that calls base reaches Java's code instead of itself.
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

		// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		// reference it is given.
		protected BaseOptionModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe BaseOptionModel (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, as when Java created the
			// object first and is now building its managed peer, so the constructor leaves it in
			// place.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes two steps: StartCreateInstance allocates the Java object for
				// GetType(), SetHandle takes ownership of the returned local reference, and
				// FinishCreateInstance runs the Java (Parcel) constructor. A null Parcel reaches
				// Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI calls return, so finalization
				// cannot release its handle while Java still uses it.
				global::System.GC.KeepAlive (@in);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		protected unsafe BaseOptionModel (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the same two-step creation as the Parcel constructor, here running the Java
				// (JSONObject) constructor; a null jsonObject reaches Java as null.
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
		// Delegate cache filled lazily by the handler factory below; one delegate serves every
		// instance.
		static Delegate cb_isShouldRandomise;
#pragma warning restore 0169

		// The Register attribute on IsShouldRandomise names this factory. The runtime calls it
		// when registering native methods for a managed subclass, so Java calls to
		// isShouldRandomise land in n_IsShouldRandomise.
		static Delegate GetIsShouldRandomiseHandler ()
		{
			if (cb_isShouldRandomise == null)
				cb_isShouldRandomise = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsShouldRandomise));
			return cb_isShouldRandomise;
		}

		static bool n_IsShouldRandomise (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java object without taking over its reference, since
			// the Java caller still owns it, then reads the property so any managed override runs.
			global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseOptionModel __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseOptionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsShouldRandomise;
		}
		/// <java-name>isShouldRandomise</java-name>
		public virtual unsafe bool IsShouldRandomise {
			[global::Android.Runtime.Register ("isShouldRandomise", "()Z", "GetIsShouldRandomiseHandler")]
			get {
				const string __id = "isShouldRandomise.()Z";
				// The Java method is resolved by name plus the JNI signature "()Z" and cached in
				// _members after the first call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate cb_getOptions;
#pragma warning restore 0169

		static Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOptions));
			return cb_getOptions;
		}

		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseOptionModel __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseOptionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list local reference that is handed back to
			// Java as the return value.
			return global::Android.Runtime.JavaList<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.Option>.ToLocalJniHandle (__this.Options);
		}

#pragma warning disable 0169
		static Delegate cb_setOptions_Ljava_util_List_;
#pragma warning restore 0169

		static Delegate GetSetOptions_Ljava_util_List_Handler ()
		{
			if (cb_setOptions_Ljava_util_List_ == null)
				cb_setOptions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOptions_Ljava_util_List_));
			return cb_setOptions_Ljava_util_List_;
		}

		static void n_SetOptions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseOptionModel __this = global::Java.Lang.Object.GetObject<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.BaseOptionModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java list without taking ownership, because that reference
			// belongs to the JNI call.
			global::System.Collections.Generic.IList<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.Option> options = global::Android.Runtime.JavaList<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.Option>.FromJniHandle (native_options, JniHandleOwnership.DoNotTransfer);
			__this.Options = options;
		}
		/// <java-name>options</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.Option> Options {
			[global::Android.Runtime.Register ("getOptions", "()Ljava/util/List;", "GetGetOptionsHandler")]
			get {
				const string __id = "getOptions.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper,
				// which becomes responsible for releasing it.
				return global::Android.Runtime.JavaList<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.Option>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOptions", "(Ljava/util/List;)V", "GetSetOptions_Ljava_util_List_Handler")]
			set {
				const string __id = "setOptions.(Ljava/util/List;)V";
				// Produces a local reference for the managed list to pass as the single JNI
				// argument.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Dorroro.Sdk.Ubform.Sdk.Field.Model.Common.Option>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference here stops repeated setter calls from filling
					// the JNI local reference table; KeepAlive holds value until the Java call has
					// finished.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Binds the Java class name to this managed type; every member above resolves its Java
		// method through this table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseOptionModel", typeof (BaseOptionModel));
	}

	/// <summary>
	/// Concrete subclass the runtime can create to wrap a Java object whose class derives from
	/// BaseOptionModel but has no managed binding, since the abstract class itself cannot be
	/// constructed.
	/// </summary>
	[global::Android.Runtime.Register ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseOptionModel", DoNotGenerateAcw=true)]
	internal class BaseOptionModelInvoker : BaseOptionModel {

		public BaseOptionModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This table is keyed to the invoker type, so the runtime sees the invoker as the
			// exact bound type and dispatches calls virtually to the Java object's real class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>isFieldValid</java-name>
		public override unsafe bool IsFieldValid {
			[global::Android.Runtime.Register ("isFieldValid", "()Z", "GetIsFieldValidHandler")]
			get {
				const string __id = "isFieldValid.()Z";
				// InvokeAbstract calls always dispatch virtually, so the implementation in the
				// Java object's concrete class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// This method is repeated here in order to be able to override the XML
		// documentation inherited by base classes
		/// <java-name>convertToJSON</java-name>
		[global::Android.Runtime.Register ("convertToJSON", "()Ljava/lang/Object;", "GetConvertToJSONHandler")]
		public override unsafe global::Java.Lang.Object? ConvertToJSON ()
		{
			const string __id = "convertToJSON.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Takes over the returned local reference and wraps it as a Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>fieldValueToArrayString</java-name>
		[global::Android.Runtime.Register ("fieldValueToArrayString", "()Ljava/util/List;", "GetFieldValueToArrayStringHandler")]
		protected override unsafe global::System.Collections.Generic.IList<string>? FieldValueToArrayString ()
		{
			const string __id = "fieldValueToArrayString.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned Java list of strings and takes over its local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>resetFieldValue</java-name>
		[global::Android.Runtime.Register ("resetFieldValue", "()V", "GetResetFieldValueHandler")]
		public override unsafe void ResetFieldValue ()
		{
			const string __id = "resetFieldValue.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dorroro/sdk/ubform/sdk/field/model/common/BaseOptionModel", typeof (BaseOptionModelInvoker));
	}
}
