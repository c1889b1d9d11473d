/*
 * Exposes a Java visitor-identification object to managed code. Each Set overload sends a visitor
 * ID, either a string or a 64-bit number, with or without an integer category, to the Java "set"
 * method with the matching JNI signature, and wraps the Tracker object Java returns. Unset calls
 * the Java "unset" method, which takes no arguments. For each method, a static n_ entry lets Java
 * reach an override in a managed subclass, and a Get…Handler method builds that delegate once and
 * caches it. Every outbound call goes through the shared _members table using a "name.signature"
 * key.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/IdentifiedVisitor", DoNotGenerateAcw=true)]
	public class IdentifiedVisitor : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, taken from _members. The "new" modifier hides the base class's
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class JNI member cache. Every Set and Unset call resolves its Java method through
		/// this table by key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/IdentifiedVisitor", typeof (IdentifiedVisitor));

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
		/// The only constructor, and it is protected: an instance only ever wraps an existing Java
		/// reference, and transfer tells the base whether this object takes ownership of that
		/// reference.
		/// </summary>
		protected IdentifiedVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_set_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the Java-to-managed call on the first request, then reuses the
		/// cached one.
		/// </summary>
		static Delegate GetSet_Ljava_lang_String_Handler ()
		{
			if (cb_set_Ljava_lang_String_ == null)
				cb_set_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Set_Ljava_lang_String_);
			return cb_set_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with borrowed handles. The Java string is copied into a managed string
		/// without freeing it, and the Tracker returned by the managed Set goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Set_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visitorId)
		{
			global::Com.Calberel.Tracker.IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? visitorId = JNIEnv.GetString (native_visitorId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (visitorId));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;", "GetSet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker? Set (string? visitorId)
		{
			// The Java string is created before the try, so the finally only frees a reference
			// that exists; it is freed even if the Java call throws.
			IntPtr native_visitorId = JNIEnv.NewString (visitorId);
			try {
				// The key joins the Java method name and its JNI signature, and _members looks the
				// method up by that key.
				const string __id = "set.(Ljava/lang/String;)Lcom/calberel/tracker/Tracker;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_visitorId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapping object, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_visitorId);
			}
		}

		static Delegate? cb_set_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_String_IHandler ()
		{
			if (cb_set_Ljava_lang_String_I == null)
				cb_set_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Set_Ljava_lang_String_I);
			return cb_set_Ljava_lang_String_I;
		}

		static IntPtr n_Set_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_visitorId, int visitorCategory)
		{
			global::Com.Calberel.Tracker.IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string ID is copied from the borrowed Java string, and the int category arrives
			// as a plain value.
			string? visitorId = JNIEnv.GetString (native_visitorId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (visitorId, visitorCategory));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;", "GetSet_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker? Set (string? visitorId, int visitorCategory)
		{
			IntPtr native_visitorId = JNIEnv.NewString (visitorId);
			try {
				const string __id = "set.(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;";
				// Two argument slots, in the Java signature's order: first the string reference,
				// then the int category.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_visitorId);
				__args [1] = new JniArgumentValue (visitorCategory);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_visitorId);
			}
		}

		static Delegate? cb_set_J;
#pragma warning disable 0169
		static Delegate GetSet_JHandler ()
		{
			if (cb_set_J == null)
				cb_set_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Set_J);
			return cb_set_J;
		}

		/// <summary>
		/// The long ID arrives as a primitive value, so there is no string to copy or free on this
		/// path.
		/// </summary>
		static IntPtr n_Set_J (IntPtr jnienv, IntPtr native__this, long visitorId)
		{
			global::Com.Calberel.Tracker.IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Set (visitorId));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("set", "(J)Lcom/calberel/tracker/Tracker;", "GetSet_JHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker? Set (long visitorId)
		{
			// Unlike the string overloads, this one creates no Java string, so it needs no
			// try/finally cleanup.
			const string __id = "set.(J)Lcom/calberel/tracker/Tracker;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (visitorId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_set_JI;
#pragma warning disable 0169
		static Delegate GetSet_JIHandler ()
		{
			if (cb_set_JI == null)
				cb_set_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_Set_JI);
			return cb_set_JI;
		}

		static IntPtr n_Set_JI (IntPtr jnienv, IntPtr native__this, long visitorId, int visitorCategory)
		{
			global::Com.Calberel.Tracker.IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Set (visitorId, visitorCategory));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("set", "(JI)Lcom/calberel/tracker/Tracker;", "GetSet_JIHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker? Set (long visitorId, int visitorCategory)
		{
			const string __id = "set.(JI)Lcom/calberel/tracker/Tracker;";
			// The long ID comes first and the int category second; this order must follow the (JI)
			// signature, or Java receives the values in the wrong slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (visitorId);
			__args [1] = new JniArgumentValue (visitorCategory);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_unset;
#pragma warning disable 0169
		static Delegate GetUnsetHandler ()
		{
			if (cb_unset == null)
				cb_unset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unset);
			return cb_unset;
		}

		/// <summary>
		/// A void callback with nothing to return; it only calls the managed Unset on the peer for
		/// the Java object.
		/// </summary>
		static void n_Unset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.IdentifiedVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Unset ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("unset", "()V", "GetUnsetHandler")]
		public virtual unsafe void Unset ()
		{
			const string __id = "unset.()V";
			// A null argument pointer is passed because the ()V signature takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
