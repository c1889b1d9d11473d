/*
 * Exposes a Java tracking object from the tracker library to C# and lets Java call back into
 * managed overrides. Each member works in two directions. The public virtual property or method
 * looks up the matching Java method through the shared _members table and invokes it over JNI. A
 * static n_ callback, handed to the runtime by the Get…Handler method named in its Register
 * attribute, turns a call arriving from Java into a call on the managed wrapper. Strings and
 * objects cross as JNI handles: outgoing strings are temporary local references deleted in finally
 * blocks, and results are taken over with TransferLocalRef so they get released.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Calberel.Tracker
{
	/// <summary>
	/// Binds this type to the existing Java class com/calberel/tracker/Gesture. DoNotGenerateAcw
	/// stops a Java wrapper class from being emitted, because the tracker library already supplies
	/// that class.
	/// </summary>
	[global::Android.Runtime.Register("com/calberel/tracker/Gesture", DoNotGenerateAcw=true)]
	public class Gesture : global::Com.Calberel.Tracker.BusinessObject {

		/// <summary>
		/// Each cb_ field caches one marshalling delegate for a Java-visible method. It starts
		/// null, is filled by its Get…Handler on first request, and is reused afterwards. The
		/// suffixes follow the JNI parameter signature, so the two InternalSearch overloads get
		/// separate slots and never overwrite each other.
		/// </summary>
		static Delegate cb_getChapter1;
		static Delegate cb_getChapter2;
		static Delegate cb_getChapter3;
		static Delegate cb_getLevel2;
		static Delegate cb_getName;
		static Delegate cb_CustomObjects;
		static Delegate cb_InternalSearch_Ljava_lang_String_I;
		static Delegate cb_InternalSearch_Ljava_lang_String_II;
		static Delegate cb_getAction;
		static Delegate cb_sendDownload;
		static Delegate cb_sendExit;
		static Delegate cb_sendNavigation;
		static Delegate cb_sendSearch;
		static Delegate cb_sendTouch;
		static Delegate cb_setAction_Lcom_calberel_tracker_Gesture_Action_;
		static Delegate cb_setChapter1_Ljava_lang_String_;
		static Delegate cb_setChapter2_Ljava_lang_String_;
		static Delegate cb_setChapter3_Ljava_lang_String_;
		static Delegate cb_setLevel2_I;
		static Delegate cb_setName_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI class handle for the Java Gesture class, read from _members. `new` hides the
		/// base class's class_ref, so code asking this type for its class gets Gesture's handle
		/// rather than BusinessObject's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own member table makes every InstanceMethods lookup below resolve
		/// method IDs against the Java Gesture class. The browsable attributes only hide it from
		/// the debugger and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper corresponds to. The runtime compares them with an instance's real type to choose
		/// between a virtual call and a direct call into this class's Java code. That choice keeps
		/// a managed subclass override that reaches Java from being dispatched straight back into
		/// itself.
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
		/// Wraps an existing Java object handle instead of creating a Java object. transfer says
		/// whether the wrapper takes over the reference it is given, as with TransferLocalRef, or
		/// only borrows it, as with DoNotTransfer.
		/// </summary>
		protected Gesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Supplies the delegate the runtime registers for Java's getChapter1. The runtime finds
		/// this method by the name written in the Register attribute on Chapter1, so renaming it
		/// without changing that string breaks registration. The null check builds the delegate
		/// once and hands back the cached one afterwards.
		/// </summary>
		static Delegate GetGetChapter1Handler ()
		{
			if (cb_getChapter1 == null)
				cb_getChapter1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChapter1);
			return cb_getChapter1;
		}

		/// <summary>
		/// Runs when Java calls getChapter1 on an object backed by a managed subclass. native__this
		/// belongs to the calling Java frame, so it is wrapped with DoNotTransfer and left for Java
		/// to release. The managed Chapter1 value becomes a new Java string whose local reference
		/// is Java's return value.
		/// </summary>
		static IntPtr n_GetChapter1 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Chapter1);
		}

		/// <summary>
		/// Calls Java's getChapter1 through the method ID cached under __id. That string must match
		/// the Java name and signature exactly, or the lookup fails when the getter runs.
		/// TransferLocalRef lets GetString free the returned reference after copying the
		/// characters, so repeated reads do not accumulate references.
		/// </summary>
		public virtual unsafe string Chapter1 {
			[Register ("getChapter1", "()Ljava/lang/String;", "GetGetChapter1Handler")]
			get {
				const string __id = "getChapter1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Chapter2 repeats Chapter1's handler, callback and getter pattern, differing only in the
		/// Java method it names.
		/// </summary>
		static Delegate GetGetChapter2Handler ()
		{
			if (cb_getChapter2 == null)
				cb_getChapter2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChapter2);
			return cb_getChapter2;
		}

		static IntPtr n_GetChapter2 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Chapter2);
		}

		public virtual unsafe string Chapter2 {
			[Register ("getChapter2", "()Ljava/lang/String;", "GetGetChapter2Handler")]
			get {
				const string __id = "getChapter2.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Chapter3 follows the same pattern again, with its own cache slot and method ID.
		/// </summary>
		static Delegate GetGetChapter3Handler ()
		{
			if (cb_getChapter3 == null)
				cb_getChapter3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChapter3);
			return cb_getChapter3;
		}

		static IntPtr n_GetChapter3 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Chapter3);
		}

		public virtual unsafe string Chapter3 {
			[Register ("getChapter3", "()Ljava/lang/String;", "GetGetChapter3Handler")]
			get {
				const string __id = "getChapter3.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the _JniMarshal_PP_I shape because getLevel2 returns a Java int rather than an
		/// object reference.
		/// </summary>
		static Delegate GetGetLevel2Handler ()
		{
			if (cb_getLevel2 == null)
				cb_getLevel2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLevel2);
			return cb_getLevel2;
		}

		/// <summary>
		/// The int goes back to Java as a plain value, so no handle needs creating.
		/// </summary>
		static int n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Level2;
		}

		/// <summary>
		/// InvokeVirtualInt32Method returns the Java int directly, so unlike the string getters
		/// there is no reference to release.
		/// </summary>
		public virtual unsafe int Level2 {
			[Register ("getLevel2", "()I", "GetGetLevel2Handler")]
			get {
				const string __id = "getLevel2.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Name follows the Chapter pattern: a cached handler, a callback that returns a new Java
		/// string, and a getter that frees the returned reference.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}

		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetCustomObjectsHandler ()
		{
			if (cb_CustomObjects == null)
				cb_CustomObjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CustomObjects);
			return cb_CustomObjects;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed CustomObjects result into a local reference that Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_CustomObjects (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustomObjects ());
		}

		/// <summary>
		/// Calls Java's CustomObjects method and wraps the result. GetObject with TransferLocalRef
		/// takes over the local reference and may return a managed wrapper that already exists for
		/// that Java object instead of making a new one.
		/// </summary>
		[Register ("CustomObjects", "()Lcom/calberel/tracker/CustomObjects;", "GetCustomObjectsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomObjects CustomObjects ()
		{
			const string __id = "CustomObjects.()Lcom/calberel/tracker/CustomObjects;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObjects> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Obsolete]
		static Delegate GetInternalSearch_Ljava_lang_String_IHandler ()
		{
			// Kept apart from the three-argument overload's cache because the marshal shapes
			// differ: PPLI takes one int and PPLII takes two.
			if (cb_InternalSearch_Ljava_lang_String_I == null)
				cb_InternalSearch_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_InternalSearch_Ljava_lang_String_I);
			return cb_InternalSearch_Ljava_lang_String_I;
		}

		[global::System.Obsolete]
		static IntPtr n_InternalSearch_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_keywordLabel, int resultScreenNumber)
		{
			// Both the object and keywordLabel handles are borrowed from the Java caller.
			// keywordLabel is copied into a managed string with DoNotTransfer, and deleting the
			// Java string is left to Java.
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string keywordLabel = JNIEnv.GetString (native_keywordLabel, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InternalSearch (keywordLabel, resultScreenNumber));
		}

		/// <summary>
		/// Two-argument search, marked obsolete. Its __id signature (Ljava/lang/String;I) picks the
		/// Java overload taking only a keyword label and a result screen number.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("InternalSearch", "(Ljava/lang/String;I)Lcom/calberel/tracker/InternalSearch;", "GetInternalSearch_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch InternalSearch (string keywordLabel, int resultScreenNumber)
		{
			const string __id = "InternalSearch.(Ljava/lang/String;I)Lcom/calberel/tracker/InternalSearch;";
			// NewString creates a local reference. The finally block deletes it even when the Java
			// call throws, so each call leaves no reference behind.
			IntPtr native_keywordLabel = JNIEnv.NewString (keywordLabel);
			try {
				// Arguments go into a stack buffer in JNI signature order: index 0 is the string,
				// index 1 the int. Changing the order or count without changing __id would pass
				// wrong values to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keywordLabel);
				__args [1] = new JniArgumentValue (resultScreenNumber);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keywordLabel);
			}
		}

		static Delegate GetInternalSearch_Ljava_lang_String_IIHandler ()
		{
			if (cb_InternalSearch_Ljava_lang_String_II == null)
				cb_InternalSearch_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_InternalSearch_Ljava_lang_String_II);
			return cb_InternalSearch_Ljava_lang_String_II;
		}

		static IntPtr n_InternalSearch_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_keywordLabel, int resultScreenNumber, int resultPosition)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string keywordLabel = JNIEnv.GetString (native_keywordLabel, JniHandleOwnership.DoNotTransfer);
			// Same as the two-argument callback, with resultPosition forwarded as the extra int.
			return JNIEnv.ToLocalJniHandle (__this.InternalSearch (keywordLabel, resultScreenNumber, resultPosition));
		}

		[Register ("InternalSearch", "(Ljava/lang/String;II)Lcom/calberel/tracker/InternalSearch;", "GetInternalSearch_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch InternalSearch (string keywordLabel, int resultScreenNumber, int resultPosition)
		{
			const string __id = "InternalSearch.(Ljava/lang/String;II)Lcom/calberel/tracker/InternalSearch;";
			IntPtr native_keywordLabel = JNIEnv.NewString (keywordLabel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_keywordLabel);
				__args [1] = new JniArgumentValue (resultScreenNumber);
				__args [2] = new JniArgumentValue (resultPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keywordLabel);
			}
		}

		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed GetAction result into a local handle for Java, so a managed
			// override can supply the Action Java sees.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetAction ());
		}

		[Register ("getAction", "()Lcom/calberel/tracker/Gesture$Action;", "GetGetActionHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture.Action GetAction ()
		{
			const string __id = "getAction.()Lcom/calberel/tracker/Gesture$Action;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSendDownloadHandler ()
		{
			if (cb_sendDownload == null)
				cb_sendDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendDownload);
			return cb_sendDownload;
		}

		/// <summary>
		/// Void callback: the managed SendDownload is invoked and nothing is returned to Java.
		/// </summary>
		static void n_SendDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendDownload ();
		}

		[Register ("sendDownload", "()V", "GetSendDownloadHandler")]
		public virtual unsafe void SendDownload ()
		{
			const string __id = "sendDownload.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSendExitHandler ()
		{
			if (cb_sendExit == null)
				cb_sendExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendExit);
			return cb_sendExit;
		}

		static void n_SendExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendExit ();
		}

		[Register ("sendExit", "()V", "GetSendExitHandler")]
		public virtual unsafe void SendExit ()
		{
			const string __id = "sendExit.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSendNavigationHandler ()
		{
			if (cb_sendNavigation == null)
				cb_sendNavigation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendNavigation);
			return cb_sendNavigation;
		}

		static void n_SendNavigation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendNavigation ();
		}

		[Register ("sendNavigation", "()V", "GetSendNavigationHandler")]
		public virtual unsafe void SendNavigation ()
		{
			const string __id = "sendNavigation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSendSearchHandler ()
		{
			if (cb_sendSearch == null)
				cb_sendSearch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendSearch);
			return cb_sendSearch;
		}

		static void n_SendSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendSearch ();
		}

		[Register ("sendSearch", "()V", "GetSendSearchHandler")]
		public virtual unsafe void SendSearch ()
		{
			const string __id = "sendSearch.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSendTouchHandler ()
		{
			if (cb_sendTouch == null)
				cb_sendTouch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendTouch);
			return cb_sendTouch;
		}

		static void n_SendTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendTouch ();
		}

		[Register ("sendTouch", "()V", "GetSendTouchHandler")]
		public virtual unsafe void SendTouch ()
		{
			const string __id = "sendTouch.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSetAction_Lcom_calberel_tracker_Gesture_Action_Handler ()
		{
			if (cb_setAction_Lcom_calberel_tracker_Gesture_Action_ == null)
				cb_setAction_Lcom_calberel_tracker_Gesture_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAction_Lcom_calberel_tracker_Gesture_Action_);
			return cb_setAction_Lcom_calberel_tracker_Gesture_Action_;
		}

		static IntPtr n_SetAction_Lcom_calberel_tracker_Gesture_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			// Both native__this and native_action are borrowed from Java, so each is wrapped with
			// DoNotTransfer.
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Gesture.Action action = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (native_action, JniHandleOwnership.DoNotTransfer);
			// The Gesture returned by the managed SetAction is handed back to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAction (action));
		}

		[Register ("setAction", "(Lcom/calberel/tracker/Gesture$Action;)Lcom/calberel/tracker/Gesture;", "GetSetAction_Lcom_calberel_tracker_Gesture_Action_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetAction (global::Com.Calberel.Tracker.Gesture.Action action)
		{
			const string __id = "setAction.(Lcom/calberel/tracker/Gesture$Action;)Lcom/calberel/tracker/Gesture;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null action is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the action wrapper reachable until the Java call returns. Without it, the
				// collector could finalize the wrapper after its Handle was read and release the
				// Java reference while Java is still using it.
				GC.KeepAlive (action);
			}
		}

		static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ == null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter1)
		{
			// Wraps the borrowed object handle, copies the borrowed string, and calls the managed
			// SetChapter1 so a subclass override takes effect.
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string chapter1 = JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter1 (chapter1));
		}

		[Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetChapter1 (string chapter1)
		{
			const string __id = "setChapter1.(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;";
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the temporary string here frees it on both the normal and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ == null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter2)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string chapter2 = JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter2 (chapter2));
		}

		[Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetChapter2 (string chapter2)
		{
			const string __id = "setChapter2.(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;";
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ == null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter3)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string chapter3 = JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter3 (chapter3));
		}

		[Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetChapter3 (string chapter3)
		{
			const string __id = "setChapter3.(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;";
			IntPtr native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int level2)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a plain value, so no string copy is needed before calling the
			// managed SetLevel2.
			return JNIEnv.ToLocalJniHandle (__this.SetLevel2 (level2));
		}

		[Register ("setLevel2", "(I)Lcom/calberel/tracker/Gesture;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetLevel2 (int level2)
		{
			const string __id = "setLevel2.(I)Lcom/calberel/tracker/Gesture;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			// Follows the chapter setter callbacks: borrowed handles in, resulting Gesture out as
			// a local reference.
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetName (name));
		}

		[Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetName (string name)
		{
			const string __id = "setName.(Ljava/lang/String;)Lcom/calberel/tracker/Gesture;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Member table shared by every Gesture wrapper, bound to the Java Gesture class and the
		/// managed Gesture type. It caches method IDs under their __id strings, so each Java method
		/// is resolved once and reused. It is the class's only static initializer, so it is ready
		/// before any member uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Gesture", typeof (Gesture));

		/// <summary>
		/// Wraps the Java enum nested in Gesture. The class is sealed and its constructor internal,
		/// so instances come from Java values through the static properties, ValueOf, Values or
		/// GetAction.
		/// </summary>
		[global::Android.Runtime.Register ("com/calberel/tracker/Gesture$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("Download")]
			public static global::Com.Calberel.Tracker.Gesture.Action Download {
				// Inside Action, `_members` means Action's own field, not Gesture's. So every
				// lookup here resolves against com/calberel/tracker/Gesture$Action. Moving these
				// members up into Gesture would silently rebind them to the wrong Java class.
				get {
					// Every access reads the Java static field again and wraps it. No managed copy
					// is cached, so repeated reads return whatever wrapper GetObject finds for the
					// same Java constant.
					const string __id = "Download.Lcom/calberel/tracker/Gesture$Action;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Exit")]
			public static global::Com.Calberel.Tracker.Gesture.Action Exit {
				get {
					const string __id = "Exit.Lcom/calberel/tracker/Gesture$Action;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("InternalSearch")]
			public static global::Com.Calberel.Tracker.Gesture.Action InternalSearch {
				// InternalSearch here is an enum constant, unrelated to Gesture's InternalSearch
				// methods except by name.
				get {
					const string __id = "InternalSearch.Lcom/calberel/tracker/Gesture$Action;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Navigate")]
			public static global::Com.Calberel.Tracker.Gesture.Action Navigate {
				get {
					const string __id = "Navigate.Lcom/calberel/tracker/Gesture$Action;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Touch")]
			public static global::Com.Calberel.Tracker.Gesture.Action Touch {
				get {
					const string __id = "Touch.Lcom/calberel/tracker/Gesture$Action;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Class handle for the Java enum class, taken from Action's own _members
					// table.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points Action's lookups at its own member table, so they never use the table of
				// the Java Gesture class.
				get { return _members; }
			}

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
			/// Called with a handle and ownership mode; internal, so callers outside this assembly
			/// cannot wrap arbitrary handles as Action.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("stringValue", "()Ljava/lang/String;", "")]
			public unsafe string StringValue ()
			{
				const string __id = "stringValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/calberel/tracker/Gesture$Action;", "")]
			public static unsafe global::Com.Calberel.Tracker.Gesture.Action ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/calberel/tracker/Gesture$Action;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/calberel/tracker/Gesture$Action;", "")]
			public static unsafe global::Com.Calberel.Tracker.Gesture.Action[] Values ()
			{
				const string __id = "values.()[Lcom/calberel/tracker/Gesture$Action;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Calberel.Tracker.Gesture.Action[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.Gesture.Action));
			}

			/// <summary>
			/// Member table for Action, named with the JNI form of a nested class, where $
			/// separates the outer class from the inner one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Gesture$Action", typeof (Action));
		}
	}
}
