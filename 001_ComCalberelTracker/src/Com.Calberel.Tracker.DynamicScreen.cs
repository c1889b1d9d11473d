/*
 * Exposes a Java screen class to managed code as a subclass of AbstractScreen. Each property and
 * method forwards to the Java method of the same name through the shared _members table, using an
 * id of the form "name.signature". Calls can also run the other way. Each Java method has a cached
 * delegate and a static n_ callback, named through the Register attribute. The callback finds the
 * managed peer for the Java object and calls the matching virtual member, so a managed override
 * can be reached from Java. The setters return a DynamicScreen built from Java's result, which
 * lets calls be chained, and string arguments get a temporary local reference that is freed after
 * each call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']"
	[global::Android.Runtime.Register ("com/calberel/tracker/DynamicScreen", DoNotGenerateAcw=true)]
	public class DynamicScreen : global::Com.Calberel.Tracker.AbstractScreen {
		/// <summary>
		/// JNI class handle for the Java class, read from the peer members. The new modifier hides
		/// the base class_ref, so code that names DynamicScreen gets this class rather than
		/// AbstractScreen.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java constructor runs here. The transfer
		/// argument tells the base class whether this wrapper takes over the JNI reference in
		/// javaReference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "XA2BIND008: generated constructors must call Construct: calls will be rooted via preserve=all/conditional.xml in generator")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "XA2BIND008: generated constructors must call Construct: calls will be rooted via preserve=all/conditional.xml in generator")]
		protected DynamicScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the getScreenId callback. It is built on the first request and reused after
		/// that.
		/// </summary>
		static Delegate? cb_getScreenId;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on ScreenId. It wraps n_GetScreenId with
		/// JNINativeWrapper.CreateDelegate only while the cached field is null, so later requests
		/// return the same delegate.
		/// </summary>
		static Delegate GetGetScreenIdHandler ()
		{
			if (cb_getScreenId == null)
				cb_getScreenId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreenId);
			return cb_getScreenId;
		}

		/// <summary>
		/// Runs when Java calls getScreenId on an object backed by a managed instance. The peer is
		/// looked up with DoNotTransfer because the reference still belongs to the Java caller, and
		/// the managed string is returned as a new JNI string.
		/// </summary>
		static IntPtr n_GetScreenId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ScreenId);
		}
#pragma warning restore 0169

		public virtual unsafe string? ScreenId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='getScreenId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScreenId", "()Ljava/lang/String;", "GetGetScreenIdHandler")]
			get {
				const string __id = "getScreenId.()Ljava/lang/String;";

				// Virtual invocation through _members, so an override of getScreenId in a Java
				// subclass is honoured. The null argument pointer means the method takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the local reference that Java returned once the text
				// has been read into a managed string; the result is nullable.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getUpdate callback, filled in by GetGetUpdateHandler on first
		/// use.
		/// </summary>
		static Delegate? cb_getUpdate;
#pragma warning disable 0169
		static Delegate GetGetUpdateHandler ()
		{
			if (cb_getUpdate == null)
				cb_getUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdate);
			return cb_getUpdate;
		}

		static IntPtr n_GetUpdate (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as n_GetScreenId. The Update result is turned into a local JNI
			// handle that is handed back to the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Update);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Util.Date? Update {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='getUpdate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUpdate", "()Ljava/util/Date;", "GetGetUpdateHandler")]
			get {
				const string __id = "getUpdate.()Ljava/util/Date;";

				// The returned reference is a local reference, and the next line takes ownership
				// of it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject finds or creates the managed Date wrapper for the handle and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_setChapter1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ == null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setChapter1. The object and the string argument are both read
		/// without taking ownership, since Java owns those references. The managed SetChapter1 then
		/// runs, and its result goes back as a local handle.
		/// </summary>
		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chapter1 = JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetChapter1 (chapter1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetChapter1 (string? chapter1)
		{
			const string __id = "setChapter1.(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
			// NewString creates a local reference that this method owns, and the finally block
			// deletes it. Without that step, repeated calls would build up local references in the
			// current JNI frame.
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				// One-slot argument buffer on the stack, matching the single parameter in the
				// signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Because a DynamicScreen is returned, calls can chain, as in
				// SetChapter1("a")?.SetChapter2("b"). The local reference returned by Java is
				// handed over to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is released on both
				// paths.
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		static Delegate? cb_setChapter2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ == null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as n_SetChapter1_Ljava_lang_String_, but dispatched to SetChapter2.
		/// </summary>
		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chapter2 = JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetChapter2 (chapter2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetChapter2 (string? chapter2)
		{
			const string __id = "setChapter2.(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
			// Same ownership pattern as SetChapter1: a local string reference is created here and
			// deleted in finally.
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		static Delegate? cb_setChapter3_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ == null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as the other chapter callbacks, dispatched to SetChapter3.
		/// </summary>
		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var chapter3 = JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetChapter3 (chapter3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetChapter3 (string? chapter3)
		{
			const string __id = "setChapter3.(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
			// Local reference owned by this call and freed in the finally block below.
			IntPtr native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		/// <summary>
		/// Cached delegate for setIsBasketScreen. The Z suffix follows the JNI code for boolean.
		/// </summary>
		static Delegate? cb_setIsBasketScreen_Z;
#pragma warning disable 0169
		static Delegate GetSetIsBasketScreen_ZHandler ()
		{
			if (cb_setIsBasketScreen_Z == null)
				cb_setIsBasketScreen_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIsBasketScreen_Z);
			return cb_setIsBasketScreen_Z;
		}

		/// <summary>
		/// The boolean arrives from Java as a plain value, so only the object reference needs
		/// converting.
		/// </summary>
		static IntPtr n_SetIsBasketScreen_Z (IntPtr jnienv, IntPtr native__this, bool isBasketScreen)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetIsBasketScreen (isBasketScreen));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setIsBasketScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setIsBasketScreen", "(Z)Lcom/calberel/tracker/DynamicScreen;", "GetSetIsBasketScreen_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetIsBasketScreen (bool isBasketScreen)
		{
			const string __id = "setIsBasketScreen.(Z)Lcom/calberel/tracker/DynamicScreen;";
			// A bool is a primitive JNI value, so no local reference is created and no try/finally
			// cleanup is needed, unlike in the string setters.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isBasketScreen);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setLevel2_I;
#pragma warning disable 0169
		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		/// <summary>
		/// The int comes through unchanged; only the Java object is mapped to its managed peer.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int level2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel2 (level2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLevel2", "(I)Lcom/calberel/tracker/DynamicScreen;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetLevel2 (int level2)
		{
			const string __id = "setLevel2.(I)Lcom/calberel/tracker/DynamicScreen;";
			// The int is passed by value. For example, SetLevel2(3) sends 3 as the single
			// argument, and there is nothing to release afterwards.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetName (name));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetName (string? name)
		{
			const string __id = "setName.(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate for the int overload of setScreenId. Having its own field keeps it apart from
		/// the delegate for the String overload.
		/// </summary>
		static Delegate? cb_setScreenId_I;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete to match the deprecated member it dispatches to.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetScreenId_IHandler ()
		{
			if (cb_setScreenId_I == null)
				cb_setScreenId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetScreenId_I);
			return cb_setScreenId_I;
		}

		[global::System.Obsolete]
		static IntPtr n_SetScreenId_I (IntPtr jnienv, IntPtr native__this, int screenId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			#pragma warning disable 0618
			return JNIEnv.ToLocalJniHandle (__this.SetScreenId (screenId));
			#pragma warning restore 0618
		}
#pragma warning restore 0169

		/// <summary>
		/// Deprecated int overload. The (I) in its JNI signature is what selects it over the String
		/// overload, since both share the Java name setScreenId.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setScreenId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setScreenId", "(I)Lcom/calberel/tracker/DynamicScreen;", "GetSetScreenId_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetScreenId (int screenId)
		{
			const string __id = "setScreenId.(I)Lcom/calberel/tracker/DynamicScreen;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (screenId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the String overload of setScreenId. It is kept separate from
		/// cb_setScreenId_I because the two overloads have different native signatures.
		/// </summary>
		static Delegate? cb_setScreenId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScreenId_Ljava_lang_String_Handler ()
		{
			if (cb_setScreenId_Ljava_lang_String_ == null)
				cb_setScreenId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScreenId_Ljava_lang_String_);
			return cb_setScreenId_Ljava_lang_String_;
		}

		static IntPtr n_SetScreenId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is read without taking ownership, because Java still holds the reference
			// it passed in.
			var screenId = JNIEnv.GetString (native_screenId, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetScreenId (screenId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setScreenId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setScreenId", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetScreenId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetScreenId (string? screenId)
		{
			// The (Ljava/lang/String;) part of the id picks the String overload of setScreenId,
			// while the int overload uses (I).
			const string __id = "setScreenId.(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
			// Local reference owned here, deleted in the finally block whether or not the call
			// succeeds.
			IntPtr native_screenId = JNIEnv.NewString (screenId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screenId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_screenId);
			}
		}

		/// <summary>
		/// Cached delegate for setUpdate, which takes a java.util.Date argument.
		/// </summary>
		static Delegate? cb_setUpdate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetUpdate_Ljava_util_Date_Handler ()
		{
			if (cb_setUpdate_Ljava_util_Date_ == null)
				cb_setUpdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpdate_Ljava_util_Date_);
			return cb_setUpdate_Ljava_util_Date_;
		}

		static IntPtr n_SetUpdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_update)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date argument is wrapped with DoNotTransfer, so the Java caller keeps its
			// reference. The result is nullable, and it is passed to SetUpdate as it is.
			var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_update, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUpdate (update));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setUpdate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("setUpdate", "(Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;", "GetSetUpdate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? SetUpdate (global::Java.Util.Date? update)
		{
			const string __id = "setUpdate.(Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The Date's existing handle is passed, so no new reference is created. A null
				// Date is sent as IntPtr.Zero, which JNI treats as a null reference.
				__args [0] = new JniArgumentValue (update == null ? IntPtr.Zero : ((global::Java.Lang.Object) update).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Date reachable until the Java call has returned, so it cannot
				// be collected, and its handle released, while Java is still using it. Because no
				// local reference was created, there is nothing to delete here.
				GC.KeepAlive (update);
			}
		}

		/// <summary>
		/// Peer member table for the Java class, shared by every call in this type. It resolves the
		/// methods named by the __id strings and supplies the class handle used by class_ref and
		/// ThresholdClass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/DynamicScreen", typeof (DynamicScreen));

		/// <summary>
		/// Exposes _members so that base-class code uses this type's member table. The attributes
		/// hide it from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's JNI class handle to the base class. It comes from the same _members
		/// table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound to the Java class. Together with ThresholdClass, it tells
		/// the base class which class this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
