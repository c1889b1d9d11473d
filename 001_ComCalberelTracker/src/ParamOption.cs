/*
 * Wraps a Java parameter-option class in a managed peer so C# code can read and change its append,
 * encode and persistent flags, its relative key, its separator and its relative position over JNI.
 * Every getter and setter forwards to the Java method named by a "name.signature" string, and all
 * lookups go through the shared _members table. Each Java-facing member also has a static n_
 * callback and a lazily built delegate, so that when Java calls the method on a managed subclass
 * the managed virtual member runs. The setters return whatever ParamOption the Java method
 * returns. The nested RelativePosition wraps a Java enum and exposes five constants, valueOf and
 * values.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	[global::Android.Runtime.RegisterAttribute ("com/calberel/tracker/ParamOption", DoNotGenerateAcw=true)]
	public class ParamOption : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference and caches method and field IDs for this class. Every
		/// invoke below finds its target here by an exact "name.signature" string, so a mistyped
		/// signature only fails at run time when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/ParamOption", typeof (ParamOption));

		/// <summary>
		/// Raw JNI handle of the Java class. It is resolved through _members, so it shares the
		/// class reference cached there.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands this class's member table to the Java.Lang.Object base, so the shared invoke
			// and creation logic resolves methods against this Java class rather than a base
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle this binding declares. The base class compares it with the
			// instance's actual class when dispatching.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type this binding declares. It is the partner of ThresholdClass for deciding
			// how calls on subclasses are dispatched.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value decides
		/// whether this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ParamOption (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ParamOption ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor. It is used for both halves of
			// instance creation below.
			const string __id = "()V";

			// A handle may already be set when the Java side is creating this peer. In that case a
			// second Java object must not be created, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type, not ParamOption itself, so a
			// managed subclass is created as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the new local reference to this peer before creation finishes. The peer
			// then already owns the object if the Java constructor calls back into managed code.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the "()V" constructor, using the peer that now holds the
			// handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed isAppend callback. It is built once and reused
		/// for later registrations.
		/// </summary>
		static Delegate? cb_isAppend;
		/// <summary>
		/// Named in the RegisterAttribute on IsAppend. The runtime asks it for the native callback
		/// when a managed subclass overrides this property.
		/// </summary>
		static Delegate GetIsAppendHandler ()
		{
			// Lazy first-use creation. Wrapping n_IsAppend through JNINativeWrapper lets managed
			// exceptions be handled at the JNI boundary instead of unwinding into Java.
			if (cb_isAppend == null)
				cb_isAppend = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAppend));
			return cb_isAppend;
		}

		/// <summary>
		/// Entry point when Java calls isAppend on a managed subclass instance. It finds the
		/// existing peer for the Java reference and reads the virtual property, so the override
		/// runs.
		/// </summary>
		static bool n_IsAppend (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller. Deleting it here
			// would invalidate the caller's handle.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAppend;
		}

		public virtual unsafe 
		bool IsAppend {
			[global::Android.Runtime.RegisterAttribute ("isAppend", "()Z", "GetIsAppendHandler")]
			get {
				// Key used to look up the Java method: the name, a dot, then the JNI descriptor
				// "()Z", meaning no arguments and a boolean result.
				const string this_jniSignature = "isAppend.()Z";
				// Virtual dispatch means a Java subclass's override of isAppend is reached as
				// well.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for isEncode. It follows the same build-once pattern as
		/// cb_isAppend.
		/// </summary>
		static Delegate? cb_isEncode;
		static Delegate GetIsEncodeHandler ()
		{
			if (cb_isEncode == null)
				cb_isEncode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEncode));
			return cb_isEncode;
		}

		/// <summary>
		/// Java-to-managed bridge for isEncode. It reads the managed IsEncode property on the
		/// existing peer.
		/// </summary>
		static bool n_IsEncode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEncode;
		}

		public virtual unsafe 
		bool IsEncode {
			[global::Android.Runtime.RegisterAttribute ("isEncode", "()Z", "GetIsEncodeHandler")]
			get {
				const string this_jniSignature = "isEncode.()Z";
				// Calls Java isEncode by its "()Z" descriptor and returns the Java boolean
				// unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for isPersistent.
		/// </summary>
		static Delegate? cb_isPersistent;
		static Delegate GetIsPersistentHandler ()
		{
			if (cb_isPersistent == null)
				cb_isPersistent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsPersistent));
			return cb_isPersistent;
		}

		/// <summary>
		/// Java-to-managed bridge for isPersistent. It resolves the peer without taking ownership
		/// of the caller's reference.
		/// </summary>
		static bool n_IsPersistent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPersistent;
		}

		public virtual unsafe 
		bool IsPersistent {
			[global::Android.Runtime.RegisterAttribute ("isPersistent", "()Z", "GetIsPersistentHandler")]
			get {
				const string this_jniSignature = "isPersistent.()Z";
				// Calls Java isPersistent and returns its boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for getRelativeParameterKey. _JniMarshal_PP_L marks a callback
		/// that returns an object reference.
		/// </summary>
		static Delegate? cb_getRelativeParameterKey;
		static Delegate GetGetRelativeParameterKeyHandler ()
		{
			if (cb_getRelativeParameterKey == null)
				cb_getRelativeParameterKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRelativeParameterKey));
			return cb_getRelativeParameterKey;
		}

		/// <summary>
		/// Returns the managed key to Java as a newly created Java string local reference, which
		/// the Java caller receives as the method's return value.
		/// </summary>
		static IntPtr n_GetRelativeParameterKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RelativeParameterKey);
		}

		public virtual unsafe 
		string? RelativeParameterKey {
			[global::Android.Runtime.RegisterAttribute ("getRelativeParameterKey", "()Ljava/lang/String;", "GetGetRelativeParameterKeyHandler")]
			get {
				const string this_jniSignature = "getRelativeParameterKey.()Ljava/lang/String;";
				// Converts the returned Java string to a managed string. TransferLocalRef deletes
				// the local reference afterwards, so repeated calls do not fill the
				// local-reference table. A Java null gives a null string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSeparator.
		/// </summary>
		static Delegate? cb_getSeparator;
		static Delegate GetGetSeparatorHandler ()
		{
			if (cb_getSeparator == null)
				cb_getSeparator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSeparator));
			return cb_getSeparator;
		}

		/// <summary>
		/// Java-to-managed bridge for getSeparator. It turns the managed Separator string into a
		/// new Java string for the caller.
		/// </summary>
		static IntPtr n_GetSeparator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Separator);
		}

		public virtual unsafe 
		string? Separator {
			[global::Android.Runtime.RegisterAttribute ("getSeparator", "()Ljava/lang/String;", "GetGetSeparatorHandler")]
			get {
				const string this_jniSignature = "getSeparator.()Ljava/lang/String;";
				// Reads the separator from Java and frees the returned local reference once it has
				// been converted.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getRelativePosition.
		/// </summary>
		static Delegate? cb_getRelativePosition;
		static Delegate GetGetRelativePositionHandler ()
		{
			if (cb_getRelativePosition == null)
				cb_getRelativePosition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRelativePosition));
			return cb_getRelativePosition;
		}

		/// <summary>
		/// Returns the managed enum wrapper to Java as a new local reference obtained from its
		/// handle.
		/// </summary>
		static IntPtr n_GetRelativePosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRelativePosition ());
		}

		[global::Android.Runtime.RegisterAttribute ("getRelativePosition", "()Lcom/calberel/tracker/ParamOption$RelativePosition;", "GetGetRelativePositionHandler")]
		public virtual unsafe 
		global::Com.Calberel.Tracker.ParamOption.RelativePosition? GetRelativePosition ()
		{
			const string this_jniSignature = "getRelativePosition.()Lcom/calberel/tracker/ParamOption$RelativePosition;";
			// GetObject reuses an already registered wrapper for the returned Java object if one
			// exists, otherwise it creates one. The local reference is released either way.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition>(_members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setAppend. _JniMarshal_PPZ_L takes a boolean and returns an
		/// object.
		/// </summary>
		static Delegate? cb_setAppend_Z;
		static Delegate GetSetAppend_ZHandler ()
		{
			if (cb_setAppend_Z == null)
				cb_setAppend_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetAppend_Z));
			return cb_setAppend_Z;
		}

		/// <summary>
		/// Java passes the boolean already converted. The ParamOption returned by the managed
		/// setter goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_SetAppend_Z (IntPtr jnienv, IntPtr native__this, bool append)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAppend (append));
		}

		[global::Android.Runtime.RegisterAttribute ("setAppend", "(Z)Lcom/calberel/tracker/ParamOption;", "GetSetAppend_ZHandler")]
		public virtual unsafe 
		global::Com.Calberel.Tracker.ParamOption? SetAppend (bool append)
		{
			const string this_jniSignature = "setAppend.(Z)Lcom/calberel/tracker/ParamOption;";
			// One-slot argument buffer on the stack. It lives only for this call, so no heap
			// allocation or pinning is needed.
			JniArgumentValue* this_parms = stackalloc JniArgumentValue [1];
			*(this_parms + 0) = new JniArgumentValue (append);
			// Wraps the ParamOption that Java returns. This may be an existing peer if Java
			// returns an object that already has one.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption>(_members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, this_parms).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setEncode.
		/// </summary>
		static Delegate? cb_setEncode_Z;
		static Delegate GetSetEncode_ZHandler ()
		{
			if (cb_setEncode_Z == null)
				cb_setEncode_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetEncode_Z));
			return cb_setEncode_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for setEncode. It forwards the flag to the virtual SetEncode on
		/// the existing peer.
		/// </summary>
		static IntPtr n_SetEncode_Z (IntPtr jnienv, IntPtr native__this, bool encode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEncode (encode));
		}

		[global::Android.Runtime.RegisterAttribute ("setEncode", "(Z)Lcom/calberel/tracker/ParamOption;", "GetSetEncode_ZHandler")]
		public virtual unsafe 
		global::Com.Calberel.Tracker.ParamOption? SetEncode (bool encode)
		{
			const string this_jniSignature = "setEncode.(Z)Lcom/calberel/tracker/ParamOption;";
			// Single boolean argument slot for the Java setEncode call.
			JniArgumentValue* this_parms = stackalloc JniArgumentValue [1];
			*(this_parms + 0) = new JniArgumentValue (encode);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption>(_members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, this_parms).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setPersistent.
		/// </summary>
		static Delegate? cb_setPersistent_Z;
		static Delegate GetSetPersistent_ZHandler ()
		{
			if (cb_setPersistent_Z == null)
				cb_setPersistent_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetPersistent_Z));
			return cb_setPersistent_Z;
		}

		/// <summary>
		/// The Java argument arrives as isPermanent and is passed on unchanged as the persistent
		/// flag.
		/// </summary>
		static IntPtr n_SetPersistent_Z (IntPtr jnienv, IntPtr native__this, bool isPermanent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPersistent (isPermanent));
		}

		[global::Android.Runtime.RegisterAttribute ("setPersistent", "(Z)Lcom/calberel/tracker/ParamOption;", "GetSetPersistent_ZHandler")]
		public virtual unsafe 
		global::Com.Calberel.Tracker.ParamOption? SetPersistent (bool isPermanent)
		{
			const string this_jniSignature = "setPersistent.(Z)Lcom/calberel/tracker/ParamOption;";
			// Single boolean argument slot for the Java setPersistent call.
			JniArgumentValue* this_parms = stackalloc JniArgumentValue [1];
			*(this_parms + 0) = new JniArgumentValue (isPermanent);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption>(_members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, this_parms).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setRelativeParameterKey, which takes a string and returns
		/// an object.
		/// </summary>
		static Delegate? cb_setRelativeParameterKey_Ljava_lang_String_;
		static Delegate GetSetRelativeParameterKey_Ljava_lang_String_Handler ()
		{
			if (cb_setRelativeParameterKey_Ljava_lang_String_ == null)
				cb_setRelativeParameterKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetRelativeParameterKey_Ljava_lang_String_));
			return cb_setRelativeParameterKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string before calling the virtual setter,
		/// then returns the resulting ParamOption to Java.
		/// </summary>
		static IntPtr n_SetRelativeParameterKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_relativeParameterKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference owned by the JNI caller, which frees it
			// itself.
			var relativeParameterKey = JNIEnv.GetString (native_relativeParameterKey, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRelativeParameterKey (relativeParameterKey));
		}

		[global::Android.Runtime.RegisterAttribute ("setRelativeParameterKey", "(Ljava/lang/String;)Lcom/calberel/tracker/ParamOption;", "GetSetRelativeParameterKey_Ljava_lang_String_Handler")]
		public virtual unsafe 
		global::Com.Calberel.Tracker.ParamOption? SetRelativeParameterKey (string? relativeParameterKey)
		{
			const string this_jniSignature = "setRelativeParameterKey.(Ljava/lang/String;)Lcom/calberel/tracker/ParamOption;";
			// Creates a Java string as a local reference that this method owns and must delete.
			IntPtr native_relativeParameterKey = global::Android.Runtime.JNIEnv.NewString (relativeParameterKey);
			// The try block ensures the local string reference is released even when the Java
			// method throws.
			try {
				JniArgumentValue* this_parms = stackalloc JniArgumentValue [1];
				*(this_parms + 0) = new JniArgumentValue (native_relativeParameterKey);
				// Calls Java setRelativeParameterKey with the string reference and keeps the
				// returned object reference for wrapping.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, this_parms);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string. Without this, every call would leak one local
				// reference until the thread returned to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_relativeParameterKey);
			}
		}

		/// <summary>
		/// Cached callback delegate for setRelativePosition.
		/// </summary>
		static Delegate? cb_setRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_;
		static Delegate GetSetRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_Handler ()
		{
			if (cb_setRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_ == null)
				cb_setRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_));
			return cb_setRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_;
		}

		/// <summary>
		/// Resolves both the target peer and the enum argument from Java references without taking
		/// ownership of either.
		/// </summary>
		static IntPtr n_SetRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_relativePosition)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java reference yields a null wrapper, which is passed to the managed setter
			// as is.
			var relativePosition = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition> (native_relativePosition, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRelativePosition (relativePosition));
		}

		[global::Android.Runtime.RegisterAttribute ("setRelativePosition", "(Lcom/calberel/tracker/ParamOption$RelativePosition;)Lcom/calberel/tracker/ParamOption;", "GetSetRelativePosition_Lcom_calberel_tracker_ParamOption_RelativePosition_Handler")]
		public virtual unsafe 
		global::Com.Calberel.Tracker.ParamOption? SetRelativePosition (global::Com.Calberel.Tracker.ParamOption.RelativePosition? relativePosition)
		{
			const string this_jniSignature = "setRelativePosition.(Lcom/calberel/tracker/ParamOption$RelativePosition;)Lcom/calberel/tracker/ParamOption;";
			// There is no local reference to free here, because the enum's own handle is passed
			// directly. The finally block only keeps the wrapper alive.
			try {
				JniArgumentValue* this_parms = stackalloc JniArgumentValue [1];
				*(this_parms + 0) = new JniArgumentValue ((relativePosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) relativePosition).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, this_parms);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrapper, and so its handle, from being collected until the Java call
				// has returned. Otherwise the handle read above could be released mid-call.
				global::System.GC.KeepAlive (relativePosition);
			}
		}

		/// <summary>
		/// Cached callback delegate for setSeparator.
		/// </summary>
		static Delegate? cb_setSeparator_Ljava_lang_String_;
		static Delegate GetSetSeparator_Ljava_lang_String_Handler ()
		{
			if (cb_setSeparator_Ljava_lang_String_ == null)
				cb_setSeparator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetSeparator_Ljava_lang_String_));
			return cb_setSeparator_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setSeparator. It converts the Java string without taking
		/// ownership, then calls the virtual setter.
		/// </summary>
		static IntPtr n_SetSeparator_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_separator)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var separator = JNIEnv.GetString (native_separator, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSeparator (separator));
		}

		[global::Android.Runtime.RegisterAttribute ("setSeparator", "(Ljava/lang/String;)Lcom/calberel/tracker/ParamOption;", "GetSetSeparator_Ljava_lang_String_Handler")]
		public virtual unsafe 
		global::Com.Calberel.Tracker.ParamOption? SetSeparator (string? separator)
		{
			const string this_jniSignature = "setSeparator.(Ljava/lang/String;)Lcom/calberel/tracker/ParamOption;";
			// Owned local reference for the separator string. It is released in the finally block
			// below.
			IntPtr native_separator = global::Android.Runtime.JNIEnv.NewString (separator);
			try {
				JniArgumentValue* this_parms = stackalloc JniArgumentValue [1];
				*(this_parms + 0) = new JniArgumentValue (native_separator);
				// Calls Java setSeparator and captures the returned ParamOption reference before
				// the string is freed.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (this_jniSignature, (Java.Interop.IJavaPeerable) this, this_parms);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the separator's local reference on both success and exception paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_separator);
			}
		}

		/// <jni>com/calberel/tracker/ParamOption$RelativePosition</jni>
		[global::Android.Runtime.RegisterAttribute ("com/calberel/tracker/ParamOption$RelativePosition", DoNotGenerateAcw=true)]
		public sealed class RelativePosition : global::Java.Lang.Enum {
			/// <summary>
			/// Separate member table for the nested Java enum class. The '$' in the name is the JNI
			/// form of a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/ParamOption$RelativePosition", typeof (RelativePosition));

			/// <summary>
			/// Each access reads the Java static field again over JNI and resolves its wrapper, so
			/// code in hot loops may want to keep the value in a local variable.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("after")]
			public static global::Com.Calberel.Tracker.ParamOption.RelativePosition? After => global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition>(_members.StaticFields.GetObjectValue("after.Lcom/calberel/tracker/ParamOption$RelativePosition;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// Reads the "before" constant from Java on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("before")]
			public static global::Com.Calberel.Tracker.ParamOption.RelativePosition? Before => global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition>(_members.StaticFields.GetObjectValue("before.Lcom/calberel/tracker/ParamOption$RelativePosition;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// Reads the "first" constant from Java on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("first")]
			public static global::Com.Calberel.Tracker.ParamOption.RelativePosition? First => global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition>(_members.StaticFields.GetObjectValue("first.Lcom/calberel/tracker/ParamOption$RelativePosition;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// Reads the "last" constant from Java on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("last")]
			public static global::Com.Calberel.Tracker.ParamOption.RelativePosition? Last => global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition>(_members.StaticFields.GetObjectValue("last.Lcom/calberel/tracker/ParamOption$RelativePosition;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// Reads the "none" constant from Java on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("none")]
			public static global::Com.Calberel.Tracker.ParamOption.RelativePosition? None => global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition>(_members.StaticFields.GetObjectValue("none.Lcom/calberel/tracker/ParamOption$RelativePosition;").Handle, JniHandleOwnership.TransferLocalRef);

			/// <summary>
			/// `new` hides the inherited class_ref so this nested type returns its own enum class
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base Enum machinery at this enum's own member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class handle declared for this enum.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type declared for this enum.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so instances only ever wrap existing Java enum constants. Managed code
			/// cannot create new values.
			/// </summary>
			internal RelativePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Maps a constant's name to its wrapper through Java's enum valueOf. For a name that
			/// matches no constant, Java throws IllegalArgumentException, which reaches the caller
			/// as a Java exception.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/calberel/tracker/ParamOption$RelativePosition;", "")]
			public static unsafe global::Com.Calberel.Tracker.ParamOption.RelativePosition? ValueOf (string? name)
			{
				// Local reference for the name argument. It is freed in the finally block whether
				// or not valueOf throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* this_parms = stackalloc JniArgumentValue [1];
					*(this_parms + 0) = new JniArgumentValue (native_name);
					// Static call, so no instance is involved. The method is found by its full
					// "valueOf.descriptor" key.
					var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/calberel/tracker/ParamOption$RelativePosition;", this_parms);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption.RelativePosition>(__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/calberel/tracker/ParamOption$RelativePosition;", "")]
			public static unsafe global::Com.Calberel.Tracker.ParamOption.RelativePosition?[] Values ()
			{
				var __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/calberel/tracker/ParamOption$RelativePosition;", null);
				// Converts the returned Java array into a managed array of wrappers and frees the
				// array's local reference. The elements follow Java's declaration order for
				// values().
				return (global::Com.Calberel.Tracker.ParamOption.RelativePosition?[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.ParamOption.RelativePosition));
			}
		}
	}
}
