/*
 * Wraps the Java class com.calberel.tracker.Audio as a .NET subclass of RichMedia, passing every
 * property read and setter call across JNI in both directions. A managed call turns its argument
 * into a JNI value: strings are copied into new Java strings, objects are passed by their existing
 * handle, and numbers and booleans are passed as they are. The call is then made through the
 * shared static _members table, using a "name.signature" key, and the Java result is wrapped back
 * into an Audio. In the other direction, each member has a lazily cached delegate that routes a
 * Java call into a static n_ method, which finds the managed peer, converts the arguments and
 * calls the virtual member, so a managed override runs. Each setter returns the Audio that the
 * Java method returns, so calls can be chained.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// Register ties this type to the Java class com/calberel/tracker/Audio. DoNotGenerateAcw=true
	/// stops a Java callable wrapper being produced for it, because the type wraps a Java class
	/// that already exists rather than defining a new one.
	/// </summary>
	[global::Android.Runtime.Register("com/calberel/tracker/Audio", DoNotGenerateAcw=true)]
	public class Audio : global::Com.Calberel.Tracker.RichMedia {
		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDuration. It stays null until
		/// GetGetDurationHandler first runs, and later calls reuse the same delegate.
		/// </summary>
		static Delegate? cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Java-side entry point for getDuration. It resolves the managed peer for native__this and
		/// then reads the virtual Duration, so an override in a managed subclass supplies the value
		/// that Java receives.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference with the caller. The null-forgiving operator
			// assumes that the handle always maps to a live Audio peer.
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int returned by Java getDuration(). The method takes no parameters, so null is
		/// passed as the argument pointer.
		/// </summary>
		public unsafe virtual int Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				// The key is the Java method name followed by its JNI signature ("()I" means no
				// parameters and an int result). _members turns it into a method ID on first use
				// and reuses that ID afterwards.
				const string __id = "getDuration.()I";
				// InvokeVirtual* calls Java non-virtually when this instance is a managed
				// subclass. A managed override that calls base.Duration therefore reaches Java's
				// implementation instead of looping back into itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for setAction, filled lazily in the same way as cb_getDuration.
		/// </summary>
		static Delegate? cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
#pragma warning disable 0169
		static Delegate GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler ()
		{
			if (cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ == null)
				cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAction_Lcom_calberel_tracker_RichMedia_Action_);
			return cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
		}

		/// <summary>
		/// Turns both incoming JNI handles into managed wrappers, calls the virtual SetAction, and
		/// hands the resulting Audio back to Java.
		/// </summary>
		static IntPtr n_SetAction_Lcom_calberel_tracker_RichMedia_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_action gives a null Action, which SetAction forwards to Java as null.
			global::Com.Calberel.Tracker.RichMedia.Action? action = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.RichMedia.Action> (native_action, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference of its own to the returned object,
			// separate from the managed wrapper.
			return JNIEnv.ToLocalJniHandle (__this.SetAction (action));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.RichMedia.Action']]"
		[Register ("setAction", "(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/Audio;", "GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetAction (global::Com.Calberel.Tracker.RichMedia.Action? action)
		{
			const string __id = "setAction.(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/Audio;";
			try {
				// stackalloc provides a one-slot argument buffer on the stack, so no heap
				// allocation happens per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The action is passed by its existing Java handle, not as a copy. A null action
				// becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetObject take over the returned local reference and
				// release it. It reuses an existing peer for that Java object when there is one,
				// and a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the action wrapper reachable until the JNI call has finished, so its
				// Handle stays valid while Java uses it, even if the caller holds no other
				// reference to it.
				GC.KeepAlive (action);
			}
		}

		/// <summary>
		/// Delegate cache for setBuffering(boolean).
		/// </summary>
		static Delegate? cb_setBuffering_Z;
#pragma warning disable 0169
		static Delegate GetSetBuffering_ZHandler ()
		{
			if (cb_setBuffering_Z == null)
				cb_setBuffering_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetBuffering_Z);
			return cb_setBuffering_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the peer needs resolving before
		/// SetBuffering is called.
		/// </summary>
		static IntPtr n_SetBuffering_Z (IntPtr jnienv, IntPtr native__this, bool isBuffering)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetBuffering (isBuffering));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setBuffering' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBuffering", "(Z)Lcom/calberel/tracker/Audio;", "GetSetBuffering_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetBuffering (bool isBuffering)
		{
			const string __id = "setBuffering.(Z)Lcom/calberel/tracker/Audio;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No try/finally is needed: the bool is passed by value and no JNI reference is
			// created that would need releasing.
			__args [0] = new JniArgumentValue (isBuffering);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setChapter1(String).
		/// </summary>
		static Delegate? cb_setChapter1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ == null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_SetAction, with a string argument instead of an object.
		/// </summary>
		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter1)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a new .NET string, and a Java null gives null.
			// DoNotTransfer leaves native_chapter1 owned by the Java caller.
			string? chapter1 = JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter1 (chapter1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/Audio;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetChapter1 (string? chapter1)
		{
			const string __id = "setChapter1.(Ljava/lang/String;)Lcom/calberel/tracker/Audio;";
			// NewString copies chapter1 into a new Java string held as a local reference. A null
			// chapter1 gives IntPtr.Zero, which Java sees as null.
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block releases that local reference whether the call returns or
				// throws. Without it, each call would leave an entry in the JNI local reference
				// table, which has limited capacity.
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		/// <summary>
		/// Delegate cache for setChapter2(String).
		/// </summary>
		static Delegate? cb_setChapter2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ == null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string and forwards it to the virtual SetChapter2.
		/// </summary>
		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter2)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? chapter2 = JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter2 (chapter2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/Audio;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetChapter2 (string? chapter2)
		{
			const string __id = "setChapter2.(Ljava/lang/String;)Lcom/calberel/tracker/Audio;";
			// A new Java string for chapter2; null maps to IntPtr.Zero.
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so that a throwing call does not leak the local reference.
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		/// <summary>
		/// Delegate cache for setChapter3(String).
		/// </summary>
		static Delegate? cb_setChapter3_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ == null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and forwards it to the virtual SetChapter3.
		/// </summary>
		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter3)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? chapter3 = JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetChapter3 (chapter3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/Audio;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetChapter3 (string? chapter3)
		{
			const string __id = "setChapter3.(Ljava/lang/String;)Lcom/calberel/tracker/Audio;";
			// A new Java string for chapter3; null maps to IntPtr.Zero.
			IntPtr native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released whatever the outcome of the Java call.
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		/// <summary>
		/// Delegate cache for setDuration(int).
		/// </summary>
		static Delegate? cb_setDuration_I;
#pragma warning disable 0169
		static Delegate GetSetDuration_IHandler ()
		{
			if (cb_setDuration_I == null)
				cb_setDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetDuration_I);
			return cb_setDuration_I;
		}

		/// <summary>
		/// The int from Java is forwarded unchanged to SetDuration.
		/// </summary>
		static IntPtr n_SetDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetDuration (duration));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDuration", "(I)Lcom/calberel/tracker/Audio;", "GetSetDuration_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetDuration (int duration)
		{
			const string __id = "setDuration.(I)Lcom/calberel/tracker/Audio;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No range check is made here, so any int, including a negative one, reaches Java as
			// it is.
			__args [0] = new JniArgumentValue (duration);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Whatever Java returns, including null, is wrapped as an Audio.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setEmbedded(boolean).
		/// </summary>
		static Delegate? cb_setEmbedded_Z;
#pragma warning disable 0169
		static Delegate GetSetEmbedded_ZHandler ()
		{
			if (cb_setEmbedded_Z == null)
				cb_setEmbedded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEmbedded_Z);
			return cb_setEmbedded_Z;
		}

		/// <summary>
		/// The boolean is forwarded as it is to the virtual SetEmbedded.
		/// </summary>
		static IntPtr n_SetEmbedded_Z (IntPtr jnienv, IntPtr native__this, bool isEmbedded)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetEmbedded (isEmbedded));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setEmbedded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEmbedded", "(Z)Lcom/calberel/tracker/Audio;", "GetSetEmbedded_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetEmbedded (bool isEmbedded)
		{
			const string __id = "setEmbedded.(Z)Lcom/calberel/tracker/Audio;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed by value, so there is no reference to clean up afterwards.
			__args [0] = new JniArgumentValue (isEmbedded);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setLevel2(int).
		/// </summary>
		static Delegate? cb_setLevel2_I;
#pragma warning disable 0169
		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		/// <summary>
		/// The int is forwarded unchanged to the virtual SetLevel2.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int level2)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel2 (level2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLevel2", "(I)Lcom/calberel/tracker/Audio;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetLevel2 (int level2)
		{
			const string __id = "setLevel2.(I)Lcom/calberel/tracker/Audio;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No range check is made here; the value reaches Java exactly as given.
			__args [0] = new JniArgumentValue (level2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setName(String).
		/// </summary>
		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string, which may be null, and forwards it to the virtual SetName.
		/// </summary>
		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetName (name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/Audio;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetName (string? name)
		{
			const string __id = "setName.(Ljava/lang/String;)Lcom/calberel/tracker/Audio;";
			// A new Java string local reference for name; null maps to IntPtr.Zero.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so that repeated calls do not build up local references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for setWebDomain(String).
		/// </summary>
		static Delegate? cb_setWebDomain_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWebDomain_Ljava_lang_String_Handler ()
		{
			if (cb_setWebDomain_Ljava_lang_String_ == null)
				cb_setWebDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetWebDomain_Ljava_lang_String_);
			return cb_setWebDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and forwards it to the virtual SetWebDomain.
		/// </summary>
		static IntPtr n_SetWebDomain_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webDomain)
		{
			global::Com.Calberel.Tracker.Audio __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? webDomain = JNIEnv.GetString (native_webDomain, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetWebDomain (webDomain));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audio']/method[@name='setWebDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setWebDomain", "(Ljava/lang/String;)Lcom/calberel/tracker/Audio;", "GetSetWebDomain_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audio? SetWebDomain (string? webDomain)
		{
			const string __id = "setWebDomain.(Ljava/lang/String;)Lcom/calberel/tracker/Audio;";
			// A new Java string for webDomain; null maps to IntPtr.Zero.
			IntPtr native_webDomain = JNIEnv.NewString (webDomain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_webDomain);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audio> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_webDomain);
			}
		}

		/// <summary>
		/// Static member table shared by all Audio instances. It links the JNI class name to the
		/// managed type and caches the class handle and the method IDs looked up by the __id keys,
		/// and every call in this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Audio", typeof (Audio));

		/// <summary>
		/// Handle of the Java Audio class, taken from _members. The new modifier hides RichMedia's
		/// class_ref, so code that uses Audio.class_ref gets this class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type,object[])")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes the inherited Java.Lang.Object machinery resolve
			// members against Audio instead of RichMedia.
			get { return _members; }
		}

		/// <summary>
		/// Reports Audio's Java class handle as the threshold class. Together with ThresholdType
		/// below, it marks Audio as the boundary of this binding within the type hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type,object[])")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that pairs with ThresholdClass, also taken from _members, so the
			// two always describe the same class.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type,object[])")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor that wraps an existing Java object. transfer decides whether the new peer
		/// takes ownership of javaReference or leaves it with the caller. It is protected, so
		/// within this type new instances come only from existing Java references or from
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Activator.CreateInstance(Type,object[])")]
		protected Audio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
