/*
 * Wraps the Java class com/calberel/tracker/LiveVideos so managed code can call its add, remove
 * and removeAll methods. Calls go in both directions. A managed call turns its strings into JNI
 * local references, packs them into an argument block and invokes the Java method virtually
 * through the shared static _members table. A Java call to a method that a managed subclass
 * overrides goes the other way: it enters through a static n_ callback, which unwraps the handles
 * and calls the virtual managed method. Each Java method has three cooperating members: a cached
 * delegate field, a Get…Handler that fills it, and the n_ callback it wraps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']"
	[global::Android.Runtime.Register ("com/calberel/tracker/LiveVideos", DoNotGenerateAcw=true)]
	public class LiveVideos : global::Java.Lang.Object {

		/// <summary>
		/// Each delegate field caches the callback for one Java overload. It stays null until its
		/// Get…Handler is first asked for it, and the same instance is reused after that.
		/// </summary>
		static Delegate cb_add_Ljava_lang_String_;
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_remove_Ljava_lang_String_;
		static Delegate cb_removeAll;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name string in the Register attribute on
		/// Add(string). Renaming it without changing that string breaks Java-to-managed dispatch.
		/// The cast's delegate type must match n_Add_Ljava_lang_String_'s exact parameter and
		/// return shape.
		/// </summary>
		static Delegate GetAdd_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to add(String) on an object whose managed type overrides
		/// Add. Both handles use DoNotTransfer because the Java caller still owns them, so this
		/// method must not delete them.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			// The trailing ! only silences nullable warnings; it adds no runtime null check.
			global::Com.Calberel.Tracker.LiveVideos __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is handed back as a new local reference, which Java receives as
			// add's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (name));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetAdd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveVideo Add (string name)
		{
			// NewString creates a Java string local reference that this method owns; the finally
			// block releases it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The block has one slot per Java parameter, in signature order. Its stack memory
				// is gone once the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The id is the Java name, a dot, then the JNI signature: parameter types in
				// parentheses, return type after. It must match the Java method exactly or the
				// lookup fails. The call is virtual, so a Java subclass override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which takes
				// over releasing it, so no separate DeleteLocalRef is needed for it.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Running this in finally releases the string even when the Java method throws and
				// the exception surfaces in managed code.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Same lazy caching as the one-argument handler, but for the two-String overload of add.
		/// </summary>
		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The strings are read in the same order as the Java parameters, so native_chapter1 always
		/// becomes the second argument to Add.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1)
		{
			global::Com.Calberel.Tracker.LiveVideos __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			string chapter1 = Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (name, chapter1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveVideo Add (string name, string chapter1)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				// For example, Add("a", "b") puts the "a" handle in slot 0 and the "b" handle in
				// slot 1. That matches "(Ljava/lang/String;Ljava/lang/String;)", which names two
				// String parameters and a LiveVideo return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both local references are deleted whatever the outcome, so repeated calls do not
				// leave string references behind.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three-String variant of the callback: the name plus two chapter strings, passed to Add
		/// in that order.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1, IntPtr native_chapter2)
		{
			global::Com.Calberel.Tracker.LiveVideos __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			string chapter1 = Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer)!;
			string chapter2 = Android.Runtime.JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (name, chapter1, chapter2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveVideo Add (string name, string chapter1, string chapter2)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				// The slot count, 3, must equal the number of parameters in the signature string
				// below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				__args [2] = new JniArgumentValue (native_chapter2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// All three strings created above are released here, one delete per NewString.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_chapter1);
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Four-String variant: the name and three chapters are unwrapped, then passed to the
		/// four-argument Add.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_chapter1, IntPtr native_chapter2, IntPtr native_chapter3)
		{
			global::Com.Calberel.Tracker.LiveVideos __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			string chapter1 = Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer)!;
			string chapter2 = Android.Runtime.JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer)!;
			string chapter3 = Android.Runtime.JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (name, chapter1, chapter2, chapter3));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']/method[@name='add' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveVideo Add (string name, string chapter1, string chapter2, string chapter3)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			IntPtr native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				// Four slots for the four String parameters. Adding an argument means updating the
				// slot count, the slot assignments, the signature string and the finally block
				// together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_chapter1);
				__args [2] = new JniArgumentValue (native_chapter2);
				__args [3] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_chapter1);
				JNIEnv.DeleteLocalRef (native_chapter2);
				// The fourth local reference is released too, matching the four NewString calls.
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// remove returns void in Java, so this callback returns nothing and creates no handle for
		/// the caller.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Calberel.Tracker.LiveVideos __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string name = Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe void Remove (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Uses the void invoker because the signature ends in V, so there is no result to
				// wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler for the parameterless removeAll. The delegate shape takes only the environment
		/// and this pointers.
		/// </summary>
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);
			return cb_removeAll;
		}

		/// <summary>
		/// Takes no arguments to unwrap. It only resolves the managed instance and forwards the
		/// call.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.LiveVideos __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveVideos']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll ()
		{
			// A null argument pointer is passed because removeAll takes no parameters, so there
			// are no local references to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAll.()V", this, null);
		}

		/// <summary>
		/// Exposes the JNI class handle held by _members for other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base class use this type's member table, so instance calls resolve against
		/// com/calberel/tracker/LiveVideos.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle this wrapper binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type recorded in _members, paired with the class handle
		/// above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base class whether it owns
		/// javaReference or only borrows it.
		/// </summary>
		protected LiveVideos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type initializes and shared by every instance. It binds the Java
		/// class name to LiveVideos and serves all method lookups above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/LiveVideos", typeof (LiveVideos));
	}
}
