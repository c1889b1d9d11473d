/*
 * Binds a Java search record, which derives from BusinessObject, to managed code. The record holds
 * a keyword string and two integers, a result position and a result screen number. Each getter is
 * a read-only property that calls the matching Java getter. Each setter calls the Java setter and
 * wraps the InternalSearch that Java returns. Static n_ methods let Java reach managed overrides,
 * and each Get…Handler method builds its delegate once and caches it. Strings cross JNI as local
 * references that are freed after use; integers pass as plain values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/InternalSearch", DoNotGenerateAcw=true)]
	public class InternalSearch : global::Com.Calberel.Tracker.BusinessObject {
		/// <summary>
		/// Handle of the Java class, taken from _members. The "new" modifier hides the
		/// BusinessObject member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class JNI member cache keyed to the Java class name. Every getter and setter here
		/// resolves its Java method through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/InternalSearch", typeof (InternalSearch));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor: instances only come from an existing Java reference, and
		/// transfer sets whether this object owns it.
		/// </summary>
		protected InternalSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getKeyword;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and cached in the static field, so later calls return the
		/// same delegate.
		/// </summary>
		static Delegate GetGetKeywordHandler ()
		{
			if (cb_getKeyword == null)
				cb_getKeyword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyword);
			return cb_getKeyword;
		}

		/// <summary>
		/// Java calls this when it reads the keyword from a managed subclass. The Java "this"
		/// handle is borrowed, so it is not freed.
		/// </summary>
		static IntPtr n_GetKeyword (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.InternalSearch __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Keyword is turned into a new Java string, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.Keyword);
		}
#pragma warning restore 0169

		public virtual unsafe string? Keyword {
			[global::Android.Runtime.Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
			get {
				const string __id = "getKeyword.()Ljava/lang/String;";
				// Passing null for the arguments matches the ()Ljava/lang/String; signature, which
				// takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// frees the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getResultPosition;
#pragma warning disable 0169
		static Delegate GetGetResultPositionHandler ()
		{
			if (cb_getResultPosition == null)
				cb_getResultPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultPosition);
			return cb_getResultPosition;
		}

		static int n_GetResultPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.InternalSearch __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive int needs no conversion, so the managed value is returned to Java
			// directly.
			return __this.ResultPosition;
		}
#pragma warning restore 0169

		public virtual unsafe int ResultPosition {
			[global::Android.Runtime.Register ("getResultPosition", "()I", "GetGetResultPositionHandler")]
			get {
				const string __id = "getResultPosition.()I";
				// An int result carries no reference to free, so the value is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getResultScreenNumber;
#pragma warning disable 0169
		static Delegate GetGetResultScreenNumberHandler ()
		{
			if (cb_getResultScreenNumber == null)
				cb_getResultScreenNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultScreenNumber);
			return cb_getResultScreenNumber;
		}

		static int n_GetResultScreenNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.InternalSearch __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as the result-position entry point, for the screen number.
			return __this.ResultScreenNumber;
		}
#pragma warning restore 0169

		public virtual unsafe int ResultScreenNumber {
			[global::Android.Runtime.Register ("getResultScreenNumber", "()I", "GetGetResultScreenNumberHandler")]
			get {
				const string __id = "getResultScreenNumber.()I";
				// Same pattern as ResultPosition, calling the Java getResultScreenNumber getter.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_setKeyword_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_setKeyword_Ljava_lang_String_ == null)
				cb_setKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetKeyword_Ljava_lang_String_);
			return cb_setKeyword_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when it sets the keyword on a managed subclass. The string is copied
		/// from a borrowed handle, and the returned InternalSearch goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyword)
		{
			global::Com.Calberel.Tracker.InternalSearch __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? keyword = JNIEnv.GetString (native_keyword, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetKeyword (keyword));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setKeyword", "(Ljava/lang/String;)Lcom/calberel/tracker/InternalSearch;", "GetSetKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch? SetKeyword (string? keyword)
		{
			// Created before the try so the finally frees the keyword's local reference even when
			// the Java call throws.
			IntPtr native_keyword = JNIEnv.NewString (keyword);
			try {
				const string __id = "setKeyword.(Ljava/lang/String;)Lcom/calberel/tracker/InternalSearch;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyword);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The InternalSearch that Java returns is wrapped, and the wrapper takes over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyword);
			}
		}

		static Delegate? cb_setResultPosition_I;
#pragma warning disable 0169
		static Delegate GetSetResultPosition_IHandler ()
		{
			if (cb_setResultPosition_I == null)
				cb_setResultPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetResultPosition_I);
			return cb_setResultPosition_I;
		}

		/// <summary>
		/// The int arrives as a plain value; only the Java "this" handle needs a lookup, and it is
		/// borrowed rather than freed.
		/// </summary>
		static IntPtr n_SetResultPosition_I (IntPtr jnienv, IntPtr native__this, int resultPosition)
		{
			global::Com.Calberel.Tracker.InternalSearch __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetResultPosition (resultPosition));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setResultPosition", "(I)Lcom/calberel/tracker/InternalSearch;", "GetSetResultPosition_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch? SetResultPosition (int resultPosition)
		{
			// An int argument needs no Java object, so there is no try/finally, unlike SetKeyword.
			const string __id = "setResultPosition.(I)Lcom/calberel/tracker/InternalSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resultPosition);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The wrapper takes ownership of the returned local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setResultScreenNumber_I;
#pragma warning disable 0169
		static Delegate GetSetResultScreenNumber_IHandler ()
		{
			if (cb_setResultScreenNumber_I == null)
				cb_setResultScreenNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetResultScreenNumber_I);
			return cb_setResultScreenNumber_I;
		}

		/// <summary>
		/// Mirrors the result-position entry point for the screen number setter.
		/// </summary>
		static IntPtr n_SetResultScreenNumber_I (IntPtr jnienv, IntPtr native__this, int resultScreenNumber)
		{
			global::Com.Calberel.Tracker.InternalSearch __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetResultScreenNumber (resultScreenNumber));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setResultScreenNumber", "(I)Lcom/calberel/tracker/InternalSearch;", "GetSetResultScreenNumber_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch? SetResultScreenNumber (int resultScreenNumber)
		{
			// The key must match the Java name and the (I) signature exactly, or the method lookup
			// in _members will not find it.
			const string __id = "setResultScreenNumber.(I)Lcom/calberel/tracker/InternalSearch;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resultScreenNumber);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned reference is wrapped as an InternalSearch, and the wrapper takes
			// ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
