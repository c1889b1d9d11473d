/*
 * Wraps the Java Screens helper, whose add overloads each return a Screen that is handed back to
 * the caller as a managed wrapper. Six overloads share the name Add: one takes no argument, one
 * takes an Android Context, and four take a name followed by zero to three chapter strings. Each
 * public Add marshals its arguments, calls through the shared _members table and releases any
 * local references it created in a finally block. The static n_Add methods and their cached
 * delegates carry calls the other way, from Java into a managed subclass that overrides an Add
 * overload.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Content;
using Com.Calberel.Tracker;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Screens is the object used to add Screen to the Smart Tracker queue</para>
	/// </summary>
	/// <java-name>com/calberel/tracker/Screens</java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/Screens", DoNotGenerateAcw=true)]
	public class Screens : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Binds com/calberel/tracker/Screens. All six overloads share the Java name add and differ
		/// only by JNI signature. The signature part of each lookup string is therefore what picks
		/// the overload.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Screens", typeof (Screens));
		/// <summary>
		/// One lazily filled delegate per overload. Each field is paired with exactly one getter,
		/// so each overload keeps its own callback.
		/// </summary>
		static Delegate cb_add;
		static Delegate cb_add_Landroid_content_Context_;
		static Delegate cb_add_Ljava_lang_String_;
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Handle of the Java Screens class reference, available to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// As in Screen, these two properties tell the runtime which Java class and managed type
		/// this table describes, which decides how calls from a subclass are dispatched.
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
		/// Only wraps an existing Java Screens object; transfer says whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected Screens (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Named by the Register attribute on Add(). It builds the delegate on first use and
		/// returns the cached one afterwards.
		/// </summary>
		private static Delegate GetAddHandler ()
		{
			if (cb_add == null)
				cb_add = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_Add);
			return cb_add;
		}

		/// <summary>
		/// Java-to-managed path for add(). The peer is fetched without taking ownership of
		/// native__this, Add() runs through virtual dispatch, and the Screen it returns goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_Add (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Screens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screens']/method[@name='add' and count(parameter)=0]"
		[Register ("add", "()Lcom/calberel/tracker/Screen;", "GetAddHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen Add ()
		{
			// With no parameters, null is passed in place of an argument buffer. There is also no
			// local reference to release, so no try/finally is needed.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (_members.InstanceMethods.InvokeVirtualObjectMethod ("add.()Lcom/calberel/tracker/Screen;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		private static Delegate GetAdd_Landroid_content_Context_Handler ()
		{
			if (cb_add_Landroid_content_Context_ == null)
				cb_add_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_Add_Landroid_content_Context_);
			return cb_add_Landroid_content_Context_;
		}

		/// <summary>
		/// The Context handle is also borrowed from the JNI frame, so both wrappers are fetched
		/// with DoNotTransfer.
		/// </summary>
		static IntPtr n_Add_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<Screens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (context));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screens']/method[@name='add' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("add", "(Landroid/content/Context;)Lcom/calberel/tracker/Screen;", "GetAdd_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen Add (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which JNI treats as a null reference.
				// Otherwise the wrapper's existing handle is passed without making a new
				// reference, which is why the finally deletes nothing.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Landroid/content/Context;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Once the handle has been read, nothing else refers to context. KeepAlive keeps
				// the wrapper reachable until the Java call returns, so it cannot be collected and
				// have its handle released mid-call.
				GC.KeepAlive (context);
			}
		}

		private static Delegate GetAdd_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_;
		}

		/// <summary>
		/// The name handle is borrowed, so it is only read into a managed string and not released
		/// here.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<Screens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (name));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screens']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetAdd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen Add (string? name)
		{
			// Creates the Java string before the try, following the same pattern as the Screen
			// setters.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		private static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both borrowed string handles before calling the two-argument override, in the
		/// same order as the Java parameters.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1)
		{
			var __this = global::Java.Lang.Object.GetObject<Screens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string? chapter1 = global::Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (name, chapter1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screens']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen Add (string? name, string? chapter1)
		{
			// Worked case: Add("Home", "Cart") creates two local references and fills a two-slot
			// buffer with name first and chapter1 second. It then resolves the overload whose
			// signature lists two Strings. Swapping the slots would send each value to the other
			// Java parameter.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both references are released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		private static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts three borrowed handles in signature order before calling the three-argument
		/// override.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1, IntPtr native_chapter2)
		{
			var __this = global::Java.Lang.Object.GetObject<Screens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string? chapter1 = global::Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			string? chapter2 = global::Android.Runtime.JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (name, chapter1, chapter2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screens']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen Add (string? name, string? chapter1, string? chapter2)
		{
			// Three strings mean three local references, all created before the try and all
			// deleted in the finally.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				__args [2] = new JniArgumentValue (native_chapter2);
				// The three-String signature in the key is what selects this overload among the
				// six add methods.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_chapter1);
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		/// <summary>
		/// Same lazy caching, paired with the four-string n_Add method.
		/// </summary>
		private static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all four borrowed handles in signature order before calling the four-argument
		/// override.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1, IntPtr native_chapter2, IntPtr native_chapter3)
		{
			var __this = global::Java.Lang.Object.GetObject<Screens> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string? chapter1 = global::Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			string? chapter2 = global::Android.Runtime.JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer);
			string? chapter3 = global::Android.Runtime.JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (name, chapter1, chapter2, chapter3));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screens']/method[@name='add' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen Add (string? name, string? chapter1, string? chapter2, string? chapter3)
		{
			// The four references are created in parameter order, and each one fills the buffer
			// slot with the same index.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			IntPtr native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				__args [2] = new JniArgumentValue (native_chapter2);
				__args [3] = new JniArgumentValue (native_chapter3);
				// The four-String signature selects the overload with a name and three chapters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes every reference created above, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_chapter1);
				JNIEnv.DeleteLocalRef (native_chapter2);
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}
	}
}
