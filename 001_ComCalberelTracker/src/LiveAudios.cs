/*
 * Lets managed code call the add, remove and removeAll methods of a Java object, and lets Java
 * call managed overrides of those same methods. Outbound calls turn each string into a Java string
 * local reference, pack the references into a stack-allocated argument array and invoke the Java
 * method by its "name.signature" key through the shared static _members table. Each outbound call
 * then deletes its references in a finally block. Inbound calls go the other way: a cached
 * delegate wraps an n_ method, which finds the managed object for the Java "this", converts the
 * string handles and calls the virtual method. The handler names in each Register attribute must
 * match the Get...Handler methods, and the signatures must match the invocation keys.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']"
	[Register ("com/calberel/tracker/LiveAudios", DoNotGenerateAcw=true)]
	public class LiveAudios : global::Java.Lang.Object {

		/// <summary>
		/// One lookup table for the Java class, shared by every instance; every method below
		/// resolves its Java target through it, and the type given here is what ThresholdType
		/// returns.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/LiveAudios", typeof (LiveAudios));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table that ThresholdClass uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes base-class operations resolve members against
			// this Java class rather than the base Java object class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so they stay consistent
			// with the class name passed to it above.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper now owns
		/// that reference. With no public constructor, managed code obtains instances only from
		/// references that already exist in Java.
		/// </summary>
		protected LiveAudios (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Delegate handed to Java for the one-string add, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_add_Ljava_lang_String_;
		static Delegate GetAdd_Ljava_lang_String_Handler ()
		{
			// Built lazily, so the delegate is created only when Java first asks for this handler.
			if (cb_add_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here with its environment, its "this" and the name handle; DoNotTransfer
		/// leaves those references owned by the Java caller, so nothing is freed here.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			// Finds or creates the managed object that stands for the Java "this", so a managed
			// subclass's override receives the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch: a managed override of Add runs here; otherwise the base Add below
			// calls back into Java.
			global::Com.Calberel.Tracker.LiveAudio __ret = __this.Add (name);
			// The managed result becomes a new local reference that Java receives as the method's
			// return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string? name)
		{
			// Local reference to a Java copy of name; it must be released in the finally block
			// below.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One slot per Java parameter, in signature order; the array lives on the stack
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key is the Java method name, a dot, then the JNI signature; it must match
				// the Register attribute exactly or the lookup fails. Virtual invocation means a
				// Java subclass override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so it needs
				// no separate delete here.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even if the Java method throws, so repeated calls do not pile up string
				// local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for the two-string add, filled on first request.
		/// </summary>
		static Delegate? cb_add_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the one-string entry point, with chapter1 converted as a second string
		/// before the managed call.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			string? chapter1 = global::Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calberel.Tracker.LiveAudio __ret = __this.Add (name, chapter1);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string? name, string? chapter1)
		{
			// Both strings are converted before the try block, and both are deleted in finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_chapter1 = global::Android.Runtime.JNIEnv.NewString (chapter1);
			try {
				// Two slots: for Add("n", "c1"), slot 0 holds "n" and slot 1 holds "c1", matching
				// (String;String) in the key.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each string reference created above gets its own delete; dropping one would leak
				// a local reference on every call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		/// <summary>
		/// Delegate cache for the three-string add.
		/// </summary>
		static Delegate? cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts name and both chapter handles in parameter order, then calls the three-argument
		/// virtual Add.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1, IntPtr native_chapter2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			string? chapter1 = global::Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer)!;
			string? chapter2 = global::Android.Runtime.JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calberel.Tracker.LiveAudio __ret = __this.Add (name, chapter1, chapter2);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string? name, string? chapter1, string? chapter2)
		{
			// Three Java string references are created here; the finally block deletes all three.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_chapter1 = global::Android.Runtime.JNIEnv.NewString (chapter1);
			IntPtr native_chapter2 = global::Android.Runtime.JNIEnv.NewString (chapter2);
			try {
				// For Add("n", "a", "b"), slots 0, 1 and 2 hold "n", "a" and "b", in the order of
				// the three Strings in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				__args [2] = new JniArgumentValue (native_chapter2);
				// The key lists three String parameters; it selects this overload of add in Java,
				// not the shorter ones.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chapter1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		/// <summary>
		/// Delegate cache for the four-string add.
		/// </summary>
		static Delegate? cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all four handles in parameter order before calling the four-argument virtual
		/// Add.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1, IntPtr native_chapter2, IntPtr native_chapter3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			string? chapter1 = global::Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer)!;
			string? chapter2 = global::Android.Runtime.JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer)!;
			string? chapter3 = global::Android.Runtime.JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calberel.Tracker.LiveAudio __ret = __this.Add (name, chapter1, chapter2, chapter3);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string? name, string? chapter1, string? chapter2, string? chapter3)
		{
			// Four local references are created, one per string, and all four are released in
			// finally.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_chapter1 = global::Android.Runtime.JNIEnv.NewString (chapter1);
			IntPtr native_chapter2 = global::Android.Runtime.JNIEnv.NewString (chapter2);
			IntPtr native_chapter3 = global::Android.Runtime.JNIEnv.NewString (chapter3);
			try {
				// Four slots: name, then chapter1, chapter2 and chapter3, matching the four
				// Strings in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				__args [2] = new JniArgumentValue (native_chapter2);
				__args [3] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", this, __args);
				// Ownership of the returned reference passes to the wrapper, as in the shorter
				// overloads.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes all four references; adding a parameter means adding its delete here as
				// well.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chapter1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chapter2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		/// <summary>
		/// Delegate cache for remove, which returns nothing to Java.
		/// </summary>
		static Delegate? cb_remove_Ljava_lang_String_;
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Has no return value, so, unlike the add entry points, it creates no result handle for
		/// Java.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a managed override of Remove receives Java's call.
			__this.Remove (name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe void Remove (string? name)
		{
			// The only reference this method creates; the finally block deletes it whether or not
			// the Java call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The void invocation has no result to wrap; the key must match the Register
				// attribute above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for removeAll, which takes no arguments from Java.
		/// </summary>
		static Delegate? cb_removeAll;
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);
			return cb_removeAll;
		}

		/// <summary>
		/// Receives only the environment and "this", because removeAll has no parameters to
		/// convert.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll ()
		{
			// Passes null for the argument array because the ()V signature has no parameters, so
			// nothing is allocated or freed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAll.()V", this, null);
		}

	}
}
