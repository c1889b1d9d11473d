/*
 * Wraps a Java Screen object for managed code and exposes six setters. Each setter forwards one
 * value to the Java method of the same name and wraps the Screen that Java returns, so calls can
 * be chained. Calls also run the other way: each Register attribute names a handler getter, and
 * the getter's cached delegate lets Java reach a managed override through the matching n_ method.
 * The string setters create a JNI local reference for their argument and delete it in a finally
 * block, while the bool and int setters pass their value directly. Every lookup, in either
 * direction, goes through the one static _members table shared by all instances.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Calberel.Tracker;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Datas representing a screen</para>
	/// </summary>
	/// <java-name>com/calberel/tracker/Screen</java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/Screen", DoNotGenerateAcw=true)]
	public class Screen : global::Com.Calberel.Tracker.AbstractScreen {
		/// <summary>
		/// Binds the Java class com/calberel/tracker/Screen. Each call below is looked up in this
		/// peer table by its "name.signature" string. That string must match the Java method name
		/// and JNI signature exactly, or the lookup fails at run time rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Screen", typeof (Screen));
		/// <summary>
		/// Holds one cached callback delegate per overridable setter, each filled on first use by
		/// the matching Get...Handler method. Because the fields are static, each delegate stays
		/// reachable for the life of the process, so the garbage collector cannot free a delegate
		/// that native code may still call.
		/// </summary>
		static Delegate? cb_setChapter1_Ljava_lang_String_;
		static Delegate cb_setChapter2_Ljava_lang_String_;
		static Delegate cb_setChapter3_Ljava_lang_String_;
		static Delegate cb_setIsBasketScreen_Z;
		static Delegate cb_setLevel2_I;
		static Delegate cb_setName_Ljava_lang_String_;
		/// <summary>
		/// Handle of the Java class reference held by _members. It is internal so other code in
		/// this assembly can use the class handle without needing an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table instead of the base class's, so member lookups made
		/// through a Screen instance resolve against the Java Screen class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding describes. The runtime compares an instance's real type with them to choose
		/// between virtual dispatch and a direct call to this class's method, which keeps a managed
		/// override that calls base from re-entering itself.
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
		/// Wraps an existing Java Screen, and transfer says whether the wrapper takes over
		/// javaReference. There is no public constructor, so instances come from Java, for example
		/// as the return value of Screens.Add.
		/// </summary>
		protected Screen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The runtime calls this when it registers a managed subclass that overrides SetChapter1.
		/// The first call builds a delegate around n_SetChapter1_Ljava_lang_String_, and later
		/// calls return the cached one. The cast picks the delegate type whose parameters match
		/// that method.
		/// </summary>
		private static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ == null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setChapter1 on an object whose managed type overrides
		/// SetChapter1. Both incoming handles belong to the JNI frame, hence DoNotTransfer. The
		/// call goes through the virtual method so the override runs, and the result goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter1)
		{
			var __this = global::Java.Lang.Object.GetObject<Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? chapter1 = global::Android.Runtime.JNIEnv.GetString (native_chapter1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetChapter1 (chapter1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetChapter1 (string? chapter1)
		{
			// The Java string is created before the try, so the finally block only ever deletes a
			// reference that exists.
			IntPtr native_chapter1 = JNIEnv.NewString (chapter1);
			try {
				// The argument buffer lives on the stack for this call only, which is why the
				// method is unsafe. Its slot count must equal the number of parameters in the Java
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter1);
				// The Java method is resolved through the cached _members table. If a Java
				// subclass overrides setChapter1, Java's own virtual dispatch runs that version.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setChapter1.(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it. The ! only silences the nullable warning and adds no run-time check
				// on what GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This runs even when the Java call throws. A local reference that is not deleted
				// stays alive until the current JNI frame ends, so repeated calls would keep
				// accumulating them.
				JNIEnv.DeleteLocalRef (native_chapter1);
			}
		}

		/// <summary>
		/// Same lazy caching as the chapter1 getter, with its own field and target method.
		/// </summary>
		private static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ == null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter2)
		{
			var __this = global::Java.Lang.Object.GetObject<Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? chapter2 = global::Android.Runtime.JNIEnv.GetString (native_chapter2, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetChapter2 (chapter2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetChapter2 (string? chapter2)
		{
			// Follows the same flow as SetChapter1; only the Java method name in the lookup key
			// differs.
			IntPtr native_chapter2 = JNIEnv.NewString (chapter2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setChapter2.(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter2);
			}
		}

		/// <summary>
		/// Same lazy caching, for setChapter3.
		/// </summary>
		private static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ == null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chapter3)
		{
			var __this = global::Java.Lang.Object.GetObject<Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? chapter3 = global::Android.Runtime.JNIEnv.GetString (native_chapter3, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetChapter3 (chapter3));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetChapter3 (string? chapter3)
		{
			// Same create, call and delete sequence as the other string setters.
			IntPtr native_chapter3 = JNIEnv.NewString (chapter3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_chapter3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setChapter3.(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_chapter3);
			}
		}

		/// <summary>
		/// Same lazy caching, but the cast uses the delegate type whose parameters match the
		/// bool-taking n_SetIsBasketScreen_Z.
		/// </summary>
		private static Delegate GetSetIsBasketScreen_ZHandler ()
		{
			if (cb_setIsBasketScreen_Z == null)
				cb_setIsBasketScreen_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetIsBasketScreen_Z);
			return cb_setIsBasketScreen_Z;
		}

		/// <summary>
		/// The bool arrives as a plain value rather than a reference, so only the this handle has
		/// to be resolved.
		/// </summary>
		static IntPtr n_SetIsBasketScreen_Z (IntPtr jnienv, IntPtr native__this, bool isBasketScreen)
		{
			var __this = global::Java.Lang.Object.GetObject<Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetIsBasketScreen (isBasketScreen));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setIsBasketScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsBasketScreen", "(Z)Lcom/calberel/tracker/Screen;", "GetSetIsBasketScreen_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetIsBasketScreen (bool isBasketScreen)
		{
			// No Java object is created for a bool argument, so unlike the string setters there is
			// nothing to release and no try/finally; the call and the wrapping happen in one
			// expression.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isBasketScreen);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setIsBasketScreen.(Z)Lcom/calberel/tracker/Screen;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		private static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		/// <summary>
		/// The int arrives by value, so only the this handle is looked up.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int level2)
		{
			var __this = global::Java.Lang.Object.GetObject<Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetLevel2 (level2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLevel2", "(I)Lcom/calberel/tracker/Screen;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetLevel2 (int level2)
		{
			// C# int and Java int are both 32-bit, so level2 passes unchanged: SetLevel2(3) sends
			// 3. Negative values pass through as well, because nothing here checks the range.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level2);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setLevel2.(I)Lcom/calberel/tracker/Screen;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Same lazy caching, for setName.
		/// </summary>
		private static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetName (name));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetName (string? name)
		{
			// Same create, call and delete sequence as the chapter setters, keyed to setName.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setName.(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
