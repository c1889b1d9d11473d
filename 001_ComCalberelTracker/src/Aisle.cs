/*
 * Exposes the Java class com/calberel/tracker/Aisle to managed code as six string levels, each
 * with a getter and a setter. Managed-to-Java calls go through the shared static _members table: a
 * getter or setter names its Java method by name plus JNI signature, invokes it virtually, and
 * converts the returned local reference into a managed string or Aisle. Java-to-managed calls take
 * the reverse path. Java asks for a handler through the name in each Register attribute, the
 * handler lazily builds and caches a delegate, and that delegate's n_ method finds the managed
 * peer and calls the virtual member, so managed overrides are honoured.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to create a Java-side wrapper class, because
	/// the Java class com/calberel/tracker/Aisle already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/Aisle", DoNotGenerateAcw=true)]
	public class Aisle : global::Com.Calberel.Tracker.ScreenInfo
	{
		/// <summary>
		/// Caches JNI class and method lookups for com/calberel/tracker/Aisle; every getter,
		/// setter, class_ref and ThresholdClass in this class reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Aisle", typeof (Aisle));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Lets the binding runtime compare an instance's actual managed type against Aisle
			// when choosing how to dispatch calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a managed peer around an existing Java reference; transfer decides whether this
		/// peer takes over that reference or copies it.
		/// </summary>
		protected Aisle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string? Level1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel1' and count(parameter)=0]"
			[Register ("getLevel1", "()Ljava/lang/String;", "GetGetLevel1Handler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot: "()" means
				// no parameters and "Ljava/lang/String;" means it returns java.lang.String.
				const string __id = "getLevel1.()Ljava/lang/String;";

				// Passing null as the argument pointer matches the empty parameter list in the
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the conversion release the returned local reference once
				// it has read the string, so repeated reads do not pile up JNI local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Level2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel2' and count(parameter)=0]"
			[Register ("getLevel2", "()Ljava/lang/String;", "GetGetLevel2Handler")]
			get {
				// Same round trip as Level1, aimed at getLevel2.
				const string __id = "getLevel2.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Level3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel3' and count(parameter)=0]"
			[Register ("getLevel3", "()Ljava/lang/String;", "GetGetLevel3Handler")]
			get {
				// Same round trip as Level1, aimed at getLevel3.
				const string __id = "getLevel3.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Level4 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel4' and count(parameter)=0]"
			[Register ("getLevel4", "()Ljava/lang/String;", "GetGetLevel4Handler")]
			get {
				// Same round trip as Level1, aimed at getLevel4.
				const string __id = "getLevel4.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Level5 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel5' and count(parameter)=0]"
			[Register ("getLevel5", "()Ljava/lang/String;", "GetGetLevel5Handler")]
			get {
				// Same round trip as Level1, aimed at getLevel5.
				const string __id = "getLevel5.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Level6 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel6' and count(parameter)=0]"
			[Register ("getLevel6", "()Ljava/lang/String;", "GetGetLevel6Handler")]
			get {
				// Same round trip as Level1, aimed at getLevel6.
				const string __id = "getLevel6.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel1", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle? SetLevel1 (string? level1)
		{
			// The signature takes one java.lang.String and returns com/calberel/tracker/Aisle, so
			// the Java setter hands back an Aisle object that is wrapped below.
			const string __id = "setLevel1.(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;";
			// Creates a Java string holding level1 as a local reference. This method owns that
			// reference until the finally block deletes it.
			var native_level1 = JNIEnv.NewString (level1);
			try {
				// One argument slot is allocated on the stack to match the single String parameter
				// in the signature; it is only valid during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_level1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java reference is turned into a managed Aisle peer, and
				// TransferLocalRef hands its local reference over to that conversion.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the local reference made for the argument
				// is always released.
				JNIEnv.DeleteLocalRef (native_level1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel2", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle? SetLevel2 (string? level2)
		{
			// Same pattern as SetLevel1, calling setLevel2 with one String argument.
			const string __id = "setLevel2.(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;";
			var native_level2 = JNIEnv.NewString (level2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_level2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_level2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel3", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle? SetLevel3 (string? level3)
		{
			// Same pattern as SetLevel1, calling setLevel3 with one String argument.
			const string __id = "setLevel3.(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;";
			var native_level3 = JNIEnv.NewString (level3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_level3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_level3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel4", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel4_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle? SetLevel4 (string? level4)
		{
			// Same pattern as SetLevel1, calling setLevel4 with one String argument.
			const string __id = "setLevel4.(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;";
			var native_level4 = JNIEnv.NewString (level4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_level4);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_level4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel5", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel5_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle? SetLevel5 (string? level5)
		{
			// Same pattern as SetLevel1, calling setLevel5 with one String argument.
			const string __id = "setLevel5.(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;";
			var native_level5 = JNIEnv.NewString (level5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_level5);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_level5);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel6' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel6", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel6_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle? SetLevel6 (string? level6)
		{
			// Same pattern as SetLevel1, calling setLevel6 with one String argument.
			const string __id = "setLevel6.(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;";
			var native_level6 = JNIEnv.NewString (level6);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_level6);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_level6);
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to reach n_GetLevel1. It is filled on the first
		/// GetGetLevel1Handler call and kept static so it stays reachable while Java can still call
		/// through it.
		/// </summary>
		static Delegate? cb_getLevel1;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for n_GetLevel2, filled by GetGetLevel2Handler.
		/// </summary>
		static Delegate? cb_getLevel2;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for n_GetLevel3, filled by GetGetLevel3Handler.
		/// </summary>
		static Delegate? cb_getLevel3;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for n_GetLevel4, filled by GetGetLevel4Handler.
		/// </summary>
		static Delegate? cb_getLevel4;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for n_GetLevel5, filled by GetGetLevel5Handler.
		/// </summary>
		static Delegate? cb_getLevel5;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for n_GetLevel6, filled by GetGetLevel6Handler.
		/// </summary>
		static Delegate? cb_getLevel6;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Cached delegates for the six n_SetLevel callbacks, each filled by its matching
		/// GetSetLevel handler method; this one serves setLevel1.
		/// </summary>
		static Delegate? cb_setLevel1_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate? cb_setLevel2_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate? cb_setLevel3_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate? cb_setLevel4_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate? cb_setLevel5_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate? cb_setLevel6_Ljava_lang_String_;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Named by the Register attribute on Level1. It returns one delegate, created on the first
		/// request and reused after that.
		/// </summary>
		static Delegate GetGetLevel1Handler ()
		{
			if (cb_getLevel1 == null)
				cb_getLevel1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel1);
			return cb_getLevel1;
		}

		/// <summary>
		/// Runs when Java calls getLevel1 on an object backed by a managed peer, and forwards the
		/// call to the virtual Level1 so a managed override gives the answer.
		/// </summary>
		static IntPtr n_GetLevel1 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller. The ! asserts that a
			// managed peer exists for this handle.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh Java string local reference, which becomes the Java method's return
			// value.
			return JNIEnv.NewString (__this.Level1);
		}

		/// <summary>
		/// Same lazy caching as GetGetLevel1Handler, for getLevel2.
		/// </summary>
		static Delegate GetGetLevel2Handler ()
		{
			if (cb_getLevel2 == null)
				cb_getLevel2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel2);
			return cb_getLevel2;
		}

		/// <summary>
		/// Java-to-managed entry for getLevel2, forwarding to Level2.
		/// </summary>
		static IntPtr n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Level2);
		}

		/// <summary>
		/// Same lazy caching as GetGetLevel1Handler, for getLevel3.
		/// </summary>
		static Delegate GetGetLevel3Handler ()
		{
			if (cb_getLevel3 == null)
				cb_getLevel3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel3);
			return cb_getLevel3;
		}

		/// <summary>
		/// Java-to-managed entry for getLevel3, forwarding to Level3.
		/// </summary>
		static IntPtr n_GetLevel3 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Level3);
		}

		/// <summary>
		/// Same lazy caching as GetGetLevel1Handler, for getLevel4.
		/// </summary>
		static Delegate GetGetLevel4Handler ()
		{
			if (cb_getLevel4 == null)
				cb_getLevel4 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel4);
			return cb_getLevel4;
		}

		/// <summary>
		/// Java-to-managed entry for getLevel4, forwarding to Level4.
		/// </summary>
		static IntPtr n_GetLevel4 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Level4);
		}

		/// <summary>
		/// Same lazy caching as GetGetLevel1Handler, for getLevel5.
		/// </summary>
		static Delegate GetGetLevel5Handler ()
		{
			if (cb_getLevel5 == null)
				cb_getLevel5 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel5);
			return cb_getLevel5;
		}

		/// <summary>
		/// Java-to-managed entry for getLevel5, forwarding to Level5.
		/// </summary>
		static IntPtr n_GetLevel5 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Level5);
		}

		/// <summary>
		/// Same lazy caching as GetGetLevel1Handler, for getLevel6.
		/// </summary>
		static Delegate GetGetLevel6Handler ()
		{
			if (cb_getLevel6 == null)
				cb_getLevel6 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel6);
			return cb_getLevel6;
		}

		/// <summary>
		/// Java-to-managed entry for getLevel6, forwarding to Level6.
		/// </summary>
		static IntPtr n_GetLevel6 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Level6);
		}

		/// <summary>
		/// Named by the Register attribute on SetLevel1; it caches a delegate whose extra IntPtr
		/// parameter carries the Java String argument.
		/// </summary>
		static Delegate GetSetLevel1_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel1_Ljava_lang_String_ == null)
				cb_setLevel1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel1_Ljava_lang_String_);
			return cb_setLevel1_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setLevel1 on a managed-backed object, reading the argument, calling
		/// the virtual SetLevel1 and passing its Aisle result back.
		/// </summary>
		static IntPtr n_SetLevel1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the string without releasing native_level1, which still belongs
			// to the Java caller.
			var level1 = JNIEnv.GetString (native_level1, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Aisle result into a JNI local reference for Java to receive as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.SetLevel1 (level1));
		}

		/// <summary>
		/// Same lazy caching as the setLevel1 handler, for setLevel2.
		/// </summary>
		static Delegate GetSetLevel2_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel2_Ljava_lang_String_ == null)
				cb_setLevel2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel2_Ljava_lang_String_);
			return cb_setLevel2_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setLevel2, forwarding to SetLevel2 and returning its Aisle as
		/// a local reference.
		/// </summary>
		static IntPtr n_SetLevel2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var level2 = JNIEnv.GetString (native_level2, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel2 (level2));
		}

		/// <summary>
		/// Same lazy caching as the setLevel1 handler, for setLevel3.
		/// </summary>
		static Delegate GetSetLevel3_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel3_Ljava_lang_String_ == null)
				cb_setLevel3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel3_Ljava_lang_String_);
			return cb_setLevel3_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setLevel3, forwarding to SetLevel3.
		/// </summary>
		static IntPtr n_SetLevel3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var level3 = JNIEnv.GetString (native_level3, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel3 (level3));
		}

		/// <summary>
		/// Same lazy caching as the setLevel1 handler, for setLevel4.
		/// </summary>
		static Delegate GetSetLevel4_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel4_Ljava_lang_String_ == null)
				cb_setLevel4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel4_Ljava_lang_String_);
			return cb_setLevel4_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setLevel4, forwarding to SetLevel4.
		/// </summary>
		static IntPtr n_SetLevel4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var level4 = JNIEnv.GetString (native_level4, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel4 (level4));
		}

		/// <summary>
		/// Same lazy caching as the setLevel1 handler, for setLevel5.
		/// </summary>
		static Delegate GetSetLevel5_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel5_Ljava_lang_String_ == null)
				cb_setLevel5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel5_Ljava_lang_String_);
			return cb_setLevel5_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setLevel5, forwarding to SetLevel5.
		/// </summary>
		static IntPtr n_SetLevel5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var level5 = JNIEnv.GetString (native_level5, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel5 (level5));
		}

		/// <summary>
		/// Same lazy caching as the setLevel1 handler, for setLevel6.
		/// </summary>
		static Delegate GetSetLevel6_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel6_Ljava_lang_String_ == null)
				cb_setLevel6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel6_Ljava_lang_String_);
			return cb_setLevel6_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setLevel6, forwarding to SetLevel6.
		/// </summary>
		static IntPtr n_SetLevel6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var level6 = JNIEnv.GetString (native_level6, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLevel6 (level6));
		}

		/// <summary>
		/// The new modifier hides any class_ref from ScreenInfo, so code that names Aisle gets the
		/// JNI class handle for com/calberel/tracker/Aisle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same Aisle class handle as class_ref; it is the Java-side counterpart of
			// ThresholdType for the runtime's dispatch checks.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
