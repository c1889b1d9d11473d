/*
 * Wraps the Java class com/calberel/tracker/Video, a RichMedia subtype, so managed code can read
 * its duration and set its action, buffering and embedded flags, chapters, level, name and web
 * domain. Each setter turns its argument into a JNI value, calls the Java method through _members
 * by a name-plus-signature key, and wraps the returned Java Video, allowing chained calls. In the
 * other direction, each Register attribute names a handler getter whose cached delegate points at
 * an n_ method; that method finds the managed peer and calls the C# virtual member, so managed
 * overrides also run when Java calls in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	/// <summary>
	/// <para>The video class which contains properties concerning video actions</para>
	/// </summary>
	/// <java-name>com/calberel/tracker/Video</java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/Video", DoNotGenerateAcw=true)]
	public class Video : global::Com.Calberel.Tracker.RichMedia {
		/// <summary>
		/// Hides the base RichMedia handle so this type resolves com/calberel/tracker/Video.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base classes this type's member table, so lookups through JniPeerMembers use
		/// the Video class and its cached method IDs rather than RichMedia's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Known and assumed to be compatible")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class that a call checks against when choosing virtual or non-virtual dispatch;
			// it is Video itself, not RichMedia.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass; an instance of a managed subclass of Video
			// has a runtime type that differs from this value.
			get { return _members.ManagedPeerType; }
		}

		// This constructor is provided to use by Object.FromJni static JNI factory method.
		protected Video (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for getDuration; null until its handler getter first runs, then
		/// reused for every later request.
		/// </summary>
		static Delegate? cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on Duration; the runtime looks it up by that
		/// name when registering native methods, so renaming it means changing the attribute too.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			// Created lazily; JNINativeWrapper.CreateDelegate wraps n_GetDuration so a managed
			// exception is passed to the runtime's exception handling before control returns to
			// Java.
			if (cb_getDuration is null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Runs when Java code calls getDuration on a Java object backed by a managed subclass of
		/// Video; jnienv and native__this arrive from JNI.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller: the lookup finds the
			// managed peer and must not delete that reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override supplies the int that Java
			// receives.
			return __this.Duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe int Duration {
			[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()I";

				// Passes null because the method takes no arguments. For a plain Video the call
				// dispatches through Java's virtual lookup; for a managed subclass it calls
				// Video's Java code non-virtually, so an override that calls base.Duration reaches
				// Java instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy-cache pattern as the getDuration handler, named in SetAction's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler ()
		{
			if (cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ is null)
				cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Lcom_calberel_tracker_RichMedia_Action_);
			return cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
		}

		/// <summary>
		/// Java-to-managed path for setAction. It unwraps this and the action, then calls the C#
		/// SetAction so overrides run, and hands Java a new reference to the result.
		/// </summary>
		static IntPtr n_SetAction_Lcom_calberel_tracker_RichMedia_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_action yields a null action, which the C# SetAction accepts.
			global::Com.Calberel.Tracker.RichMedia.Action? action = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.RichMedia.Action> (native_action, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for Java to own, because the managed
			// wrapper keeps its own handle. A null result gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.SetAction (action));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.RichMedia.Action']]"
		[global::Android.Runtime.Register ("setAction", "(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/Video;", "GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetAction (global::Com.Calberel.Tracker.RichMedia.Action? action)
		{
			// The $ in RichMedia$Action is JNI notation for the nested Java class. The signature's
			// return type is Video, which is why the result is wrapped as Video below.
			const string __id = "setAction.(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/Video;";
			try {
				// One stack slot for the single Java parameter; stackalloc memory lasts only for
				// this call, which is as long as JNI reads the arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null action becomes IntPtr.Zero so Java receives null; otherwise only the raw
				// handle is copied, not the managed wrapper.
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the local reference the call
				// returned, so no separate DeleteLocalRef is needed. A Java null gives null, hence
				// the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the action wrapper reachable until the Java call returns; only its handle
				// was copied into __args, so without this the collector could reclaim the wrapper
				// during the call.
				GC.KeepAlive (action);
			}
		}

		/// <summary>
		/// Cache for the setBuffering callback; Z is the JNI type code for boolean.
		/// </summary>
		static Delegate? cb_setBuffering_Z;
#pragma warning disable 0169
		static Delegate GetSetBuffering_ZHandler ()
		{
			if (cb_setBuffering_Z is null)
				cb_setBuffering_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetBuffering_Z);
			return cb_setBuffering_Z;
		}

		/// <summary>
		/// The delegate shape Func&lt;IntPtr, IntPtr, bool, IntPtr&gt; already delivers a bool, so
		/// only this needs unwrapping.
		/// </summary>
		static IntPtr n_SetBuffering_Z (IntPtr jnienv, IntPtr native__this, bool isBuffering)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetBuffering (isBuffering));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setBuffering' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setBuffering", "(Z)Lcom/calberel/tracker/Video;", "GetSetBuffering_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetBuffering (bool isBuffering)
		{
			// One boolean parameter, Video result.
			const string __id = "setBuffering.(Z)Lcom/calberel/tracker/Video;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Primitives go into the slot by value. No JNI reference is created, so the empty
				// finally has nothing to release.
				__args [0] = new JniArgumentValue (isBuffering);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setChapter1 callback; chapter 2 and chapter 3 each keep their own delegate
		/// in the same way.
		/// </summary>
		static Delegate? cb_setChapter1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ is null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter1)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking ownership of
			// native_chapter1, which stays with the JNI caller.
			string? chapter1 = JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter1 (chapter1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/Video;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetChapter1 (string? chapter1)
		{
			// Same call shape as SetChapter2, SetChapter3, SetName and SetWebDomain: create a Java
			// string, make the call, then delete the string.
			const string __id = "setChapter1.(Ljava/lang/String;)Lcom/calberel/tracker/Video;";
			// Creates a local reference to a new Java string holding chapter1; this method owns it
			// and must release it after the call.
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally so the local reference is freed even when the Java call throws;
				// otherwise each call would leave one more entry in the thread's JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		/// <summary>
		/// Cache for the setChapter2 callback, filled on first request like the chapter1 one.
		/// </summary>
		static Delegate? cb_setChapter2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ is null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		/// <summary>
		/// Matches the chapter1 callback except that it calls SetChapter2.
		/// </summary>
		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter2)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? chapter2 = JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter2 (chapter2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/Video;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetChapter2 (string? chapter2)
		{
			// The string handle created below is freed in finally, as in SetChapter1.
			const string __id = "setChapter2.(Ljava/lang/String;)Lcom/calberel/tracker/Video;";
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		/// <summary>
		/// Cache for the setChapter3 callback.
		/// </summary>
		static Delegate? cb_setChapter3_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ is null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string, then calls the virtual SetChapter3 so managed
		/// overrides run.
		/// </summary>
		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter3)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? chapter3 = JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter3 (chapter3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/Video;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetChapter3 (string? chapter3)
		{
			// Same create, call and delete sequence as the other two chapter setters.
			const string __id = "setChapter3.(Ljava/lang/String;)Lcom/calberel/tracker/Video;";
			IntPtr native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		static Delegate? cb_setDuration_I;
#pragma warning disable 0169
		static Delegate GetSetDuration_IHandler ()
		{
			if (cb_setDuration_I is null)
				cb_setDuration_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetDuration_I);
			return cb_setDuration_I;
		}

		/// <summary>
		/// The int arrives unchanged; the Video returned by the managed SetDuration goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_SetDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetDuration (duration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDuration", "(I)Lcom/calberel/tracker/Video;", "GetSetDuration_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetDuration (int duration)
		{
			// Example: SetDuration(120) puts 120 in the single int slot, calls Java setDuration by
			// this key, and wraps the returned Video, so video.SetDuration(120)?.SetEmbedded(true)
			// chains.
			const string __id = "setDuration.(I)Lcom/calberel/tracker/Video;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (duration);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setEmbedded callback, boolean like setBuffering.
		/// </summary>
		static Delegate? cb_setEmbedded_Z;
#pragma warning disable 0169
		static Delegate GetSetEmbedded_ZHandler ()
		{
			if (cb_setEmbedded_Z is null)
				cb_setEmbedded_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEmbedded_Z);
			return cb_setEmbedded_Z;
		}

		/// <summary>
		/// Unwraps only this, then forwards the bool to the virtual SetEmbedded.
		/// </summary>
		static IntPtr n_SetEmbedded_Z (IntPtr jnienv, IntPtr native__this, bool isEmbedded)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetEmbedded (isEmbedded));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setEmbedded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setEmbedded", "(Z)Lcom/calberel/tracker/Video;", "GetSetEmbedded_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetEmbedded (bool isEmbedded)
		{
			// (Z)Lcom/calberel/tracker/Video; means one boolean in and a Video out; nothing needs
			// releasing afterwards.
			const string __id = "setEmbedded.(Z)Lcom/calberel/tracker/Video;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isEmbedded);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for setLevel2, which takes an int like setDuration.
		/// </summary>
		static Delegate? cb_setLevel2_I;
#pragma warning disable 0169
		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I is null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		/// <summary>
		/// Passes the int straight to the virtual SetLevel2 and returns its Video to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int level2)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel2 (level2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLevel2", "(I)Lcom/calberel/tracker/Video;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetLevel2 (int level2)
		{
			// The int reaches Java unchanged; no range check happens on the managed side.
			const string __id = "setLevel2.(I)Lcom/calberel/tracker/Video;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setName callback.
		/// </summary>
		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ is null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java name string without owning it, then calls the virtual SetName.
		/// </summary>
		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetName (name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/Video;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetName (string? name)
		{
			// Key for setName taking one java.lang.String and returning Video.
			const string __id = "setName.(Ljava/lang/String;)Lcom/calberel/tracker/Video;";
			// Java string created for the call and owned here until the finally block deletes it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for the setWebDomain callback.
		/// </summary>
		static Delegate? cb_setWebDomain_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWebDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setWebDomain_Ljava_lang_String_ is null)
				cb_setWebDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWebDomain_Ljava_lang_String_);
			return cb_setWebDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Same string-in, Video-out callback shape as setName.
		/// </summary>
		static IntPtr n_SetWebDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webDomain)
		{
			global::Com.Calberel.Tracker.Video __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? webDomain = JNIEnv.GetString (native_webDomain, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetWebDomain (webDomain));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/class[@name='Video']/method[@name='setWebDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setWebDomain", "(Ljava/lang/String;)Lcom/calberel/tracker/Video;", "GetSetWebDomain_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Video? SetWebDomain (string? webDomain)
		{
			// Key for setWebDomain with one java.lang.String parameter and a Video result.
			const string __id = "setWebDomain.(Ljava/lang/String;)Lcom/calberel/tracker/Video;";
			IntPtr native_webDomain = JNIEnv.NewString (webDomain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_webDomain);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the web-domain string's local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_webDomain);
			}
		}

		/// <summary>
		/// One table for this bound type, created when the type is initialized. Its JNI name must
		/// match the class's Register attribute, and every member above looks up method IDs and
		/// dispatch through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calberel/tracker/Video", typeof (Video));
	}
}
