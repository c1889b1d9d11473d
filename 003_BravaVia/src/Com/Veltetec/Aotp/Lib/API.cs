/*
 * Lets .NET code use a Java class through JNI, and lets Java code reach managed overrides of its
 * methods. In the managed-to-Java direction, each virtual method turns its arguments into JNI
 * values and calls the Java method by name and descriptor through the shared static _members
 * table. It then converts the returned local reference into a string, Account or array, and frees
 * the references it made. In the Java-to-managed direction, each method has a lazily built
 * delegate getter and a static n_ callback. The callback finds the managed peer, converts the JNI
 * handles, calls the virtual method and converts its result back. String constants at the end
 * mirror Java fields.
 */
using System;

namespace Com.Veltetec.Aotp.Lib
{
	/// <summary>
	/// Binds this class to the Java class at that JNI path. DoNotGenerateAcw = true means no Java
	/// wrapper class is produced for this type itself, so the Java class must already exist in the
	/// Java library loaded at runtime.
	/// </summary>
	[global::Android.Runtime.Register("com/veltetec/aotp/lib/API", DoNotGenerateAcw = true)]
	public abstract class API : global::Java.Lang.Object
	{

		/// <summary>
		/// Hides the base member with `new` and returns the JNI handle of this Java class, which
		/// _members resolves and caches. Derived types and helpers can use it without holding an
		/// instance.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}


		/// <summary>
		/// Wraps an existing Java object. The runtime uses this constructor when it needs a managed
		/// peer for a Java reference. The transfer value says what happens to the passed reference:
		/// with TransferLocalRef, the wrapper takes over the reference and releases the local one;
		/// with DoNotTransfer, the caller keeps ownership.
		/// </summary>
		protected API (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name and this managed type. Every call below
		/// goes through it to find the Java class and method IDs, which are looked up on first use
		/// and cached. It is created when the type is first initialised.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/veltetec/aotp/lib/API", typeof (API));

		/// <summary>
		/// Creates a new Java object. The base call passes a zero handle with DoNotTransfer, so the
		/// instance starts with no Java object attached; the steps below attach one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe API () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set by the time this body runs, the instance is already bound
			// to a Java object, and creating another would leave this wrapper pointing at the
			// wrong one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Allocates the Java object without running its constructor yet. Passing GetType()
			// rather than this class lets the runtime pick the Java class registered for the
			// actual, possibly derived, managed type.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this wrapper and hands the local reference over to it.
			// This must happen before FinishCreateInstance, so the Java constructor runs on an
			// object that already has its managed peer.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor, matching the "()V" descriptor used to start
			// creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static, so it calls the Java static method without needing an instance.
		/// </summary>
		public static unsafe string Version {
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "")]
			get  {
				// The id joins the Java method name and its JNI descriptor with a dot; _members
				// parses it to look up and cache the method ID.
				const string __id = "getVersion.()Ljava/lang/String;";
				// The call returns a local reference. GetString with TransferLocalRef copies the
				// characters into a managed string and frees that reference; a null Java result
				// gives null.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for deleteAccount. It is built on the first request and
		/// then reused for the life of the process.
		/// </summary>
		static Delegate? cb_deleteAccount_Ljava_lang_String_;
		/// <summary>
		/// The runtime finds this getter by the name given as the third argument of the Register
		/// attribute on DeleteAccount. It calls the getter when registering native methods for a
		/// managed subclass that overrides DeleteAccount, so renaming one without the other breaks
		/// that registration.
		/// </summary>
		static Delegate GetDeleteAccount_Ljava_lang_String_Handler ()
		{
			// There is no lock. Concurrent first calls may each build a delegate, and the last
			// assignment is kept.
			if (cb_deleteAccount_Ljava_lang_String_ is null)
				cb_deleteAccount_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteAccount_Ljava_lang_String_);
			return cb_deleteAccount_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls deleteAccount on an object with a managed peer. The handles
		/// belong to the Java caller's frame, so every conversion uses DoNotTransfer and nothing is
		/// freed here.
		/// </summary>
		static void n_DeleteAccount_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			// Finds the managed object already paired with the Java receiver, or makes a wrapper
			// for it. The null-forgiving operator assumes Java never calls with a null receiver.
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override runs if one exists. Without one, the base
			// DeleteAccount below calls back into Java.
			__this.DeleteAccount (p0);
		}

		/// <summary>
		/// Ties this method to the Java method name and descriptor, and names the handler getter
		/// used for overrides.
		/// </summary>
		[global::Android.Runtime.Register ("deleteAccount", "(Ljava/lang/String;)V", "GetDeleteAccount_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteAccount (string? p0)
		{
			// Makes a JNI local reference to a Java copy of the string, which must be freed
			// explicitly. A null string gives a zero handle, which Java receives as null.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The finally block frees the local reference even when the Java method throws, since
			// Java exceptions come back as managed exceptions through the invoke call.
			try {
				// The slot count must match the number of parameters in the descriptor. Stack
				// allocation avoids a heap array for each call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The id must match the Java name and descriptor exactly; otherwise the method
				// lookup fails at runtime.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteAccount.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for generateOTP, built once on demand like the others in
		/// this class.
		/// </summary>
		static Delegate? cb_generateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_;
		static Delegate GetGenerateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_Handler ()
		{
			if (cb_generateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_ is null)
				cb_generateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GenerateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_);
			return cb_generateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// Called when Java invokes generateOTP on an object with a managed peer. It converts the
		/// two strings and the Hashtable, then returns a new Java string for the result.
		/// </summary>
		static nint n_GenerateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Hashtable without taking over the caller's reference. It gives null
			// when the handle is zero.
			global::Java.Util.Hashtable? p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GenerateOTP (p0, p1, p2);
			// Returns a fresh local reference, which the JNI layer hands to Java as the return
			// value. A null result becomes a zero handle, that is, Java null.
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}

		[global::Android.Runtime.Register ("generateOTP", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;)Ljava/lang/String;", "GetGenerateOTP_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_Handler")]
		public virtual unsafe string? GenerateOTP (string? p0, string? p1, global::Java.Util.Hashtable? p2)
		{
			// Both strings are converted before the try block, so the finally block can free both
			// references after the call.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The Hashtable already has its own handle, so no new reference is made and none
				// is freed. A null argument passes a zero handle.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateOTP.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;)Ljava/lang/String;", this, __args);
				// Converts the returned local reference to a managed string and frees the
				// reference; a null return gives null.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p2 reachable until the Java call has finished. Without it, the wrapper
				// could be collected and release its handle while Java is still using the raw
				// value passed in the argument slot.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for getAccount.
		/// </summary>
		static Delegate? cb_getAccount_Ljava_lang_String_;
		static Delegate GetGetAccount_Ljava_lang_String_Handler ()
		{
			if (cb_getAccount_Ljava_lang_String_ is null)
				cb_getAccount_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAccount_Ljava_lang_String_);
			return cb_getAccount_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java invokes getAccount on an object with a managed peer. It takes a string
		/// and returns an Account handle.
		/// </summary>
		static nint n_GetAccount_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Veltetec.Aotp.Lib.Account? __ret = __this.GetAccount (p0);
			// Makes a new local reference for the managed Account's Java object, so Java receives
			// a reference it can use. A null Account gives a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The descriptor names the Java Account class as the return type. The managed result is
		/// typed to match.
		/// </summary>
		[global::Android.Runtime.Register ("getAccount", "(Ljava/lang/String;)Lcom/veltetec/aotp/lib/Account;", "GetGetAccount_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Veltetec.Aotp.Lib.Account? GetAccount (string? p0)
		{
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAccount.(Ljava/lang/String;)Lcom/veltetec/aotp/lib/Account;", this, __args);
				// Gives the existing managed wrapper if one is already paired with that Java
				// object; otherwise it makes a new Account wrapper. The local reference is
				// released in either case.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for the no-argument getAllAccounts.
		/// </summary>
		static Delegate? cb_getAllAccounts;
#pragma warning disable 0169
		static Delegate GetGetAllAccountsHandler ()
		{
			if (cb_getAllAccounts is null)
				cb_getAllAccounts = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllAccounts);
			return cb_getAllAccounts;
		}

		/// <summary>
		/// Called when Java invokes the no-argument getAllAccounts on an object with a managed
		/// peer.
		/// </summary>
		static nint n_GetAllAccounts (nint jnienv, nint native__this)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetAllAccounts ();
			// Builds a Java array from the managed Account array and returns its local reference
			// to Java.
			return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getAllAccounts", "()[Lcom/veltetec/aotp/lib/Account;", "GetGetAllAccountsHandler")]
		public virtual unsafe global::Com.Veltetec.Aotp.Lib.Account?[]? GetAllAccounts ()
		{
			const string __id = "getAllAccounts.()[Lcom/veltetec/aotp/lib/Account;";
			// Passes a null argument pointer because the descriptor has no parameters.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java array into a managed array whose elements are Account wrappers,
			// built from the element type given. The cast is needed because GetArray returns a
			// plain Array.
			return (global::Com.Veltetec.Aotp.Lib.Account?[]?) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Veltetec.Aotp.Lib.Account));
		}

		/// <summary>
		/// Holds the marshaling delegate for the getAllAccounts overload that takes a string.
		/// </summary>
		static Delegate? cb_getAllAccounts_Ljava_lang_String_;
		static Delegate GetGetAllAccounts_Ljava_lang_String_Handler ()
		{
			if (cb_getAllAccounts_Ljava_lang_String_ is null)
				cb_getAllAccounts_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAllAccounts_Ljava_lang_String_);
			return cb_getAllAccounts_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the string-taking overload. Java selects it by its own descriptor, which is
		/// registered separately from the no-argument form.
		/// </summary>
		static nint n_GetAllAccounts_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Veltetec.Aotp.Lib.Account?[]? __ret = __this.GetAllAccounts (p0);
			return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// Shares the Java name with the overload above. The descriptor in the Register attribute
		/// and the id string are what tell the two apart.
		/// </summary>
		[global::Android.Runtime.Register ("getAllAccounts", "(Ljava/lang/String;)[Lcom/veltetec/aotp/lib/Account;", "GetGetAllAccounts_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Veltetec.Aotp.Lib.Account?[]? GetAllAccounts (string? p0)
		{
			// The string is the only argument that needs a new local reference, freed in the
			// finally block.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllAccounts.(Ljava/lang/String;)[Lcom/veltetec/aotp/lib/Account;", this, __args);
				// The conversion is the same as in the no-argument overload: a Java array becomes
				// a managed Account array and the local reference is freed.
				return (global::Com.Veltetec.Aotp.Lib.Account?[]?) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Veltetec.Aotp.Lib.Account));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for getRomingKeys.
		/// </summary>
		static Delegate? cb_getRomingKeys_Lcom_veltetec_aotp_lib_Account_;
		static Delegate GetGetRomingKeys_Lcom_veltetec_aotp_lib_Account_Handler ()
		{
			if (cb_getRomingKeys_Lcom_veltetec_aotp_lib_Account_ is null)
				cb_getRomingKeys_Lcom_veltetec_aotp_lib_Account_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRomingKeys_Lcom_veltetec_aotp_lib_Account_);
			return cb_getRomingKeys_Lcom_veltetec_aotp_lib_Account_;
		}

		/// <summary>
		/// Called when Java invokes getRomingKeys. It wraps the Account argument and returns the
		/// string result as a new local reference.
		/// </summary>
		static nint n_GetRomingKeys_Lcom_veltetec_aotp_lib_Account_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Finds or makes the managed wrapper for the Account handle without taking over the
			// caller's reference; a zero handle gives null.
			global::Com.Veltetec.Aotp.Lib.Account? p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetRomingKeys (p0);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}

		[global::Android.Runtime.Register ("getRomingKeys", "(Lcom/veltetec/aotp/lib/Account;)Ljava/lang/String;", "GetGetRomingKeys_Lcom_veltetec_aotp_lib_Account_Handler")]
		public virtual unsafe string? GetRomingKeys (global::Com.Veltetec.Aotp.Lib.Account? p0)
		{
			// No local references are created here, so the finally block only keeps the Account
			// reachable.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the Account's own handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRomingKeys.(Lcom/veltetec/aotp/lib/Account;)Ljava/lang/String;", this, __args);
				// Converts the returned local reference to a managed string and frees it.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for provisionAccount.
		/// </summary>
		static Delegate? cb_provisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetProvisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_provisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_provisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ProvisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_provisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java invokes provisionAccount. It converts four strings, calls the virtual
		/// method and returns the Account as a new local reference.
		/// </summary>
		static nint n_ProvisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2, nint native_p3)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Veltetec.Aotp.Lib.Account? __ret = __this.ProvisionAccount (p0, p1, p2, p3);
			// A null Account from the managed method reaches Java as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		[global::Android.Runtime.Register ("provisionAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/veltetec/aotp/lib/Account;", "GetProvisionAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Veltetec.Aotp.Lib.Account? ProvisionAccount (string? p0, string? p1, string? p2, string? p3)
		{
			// All four strings are converted before the try block, and the finally block frees
			// each of them.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			nint native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			nint native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				// Four slots, filled in the same order as the four String parameters in the
				// descriptor. Swapping positions would pass the values to the wrong Java
				// parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("provisionAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/veltetec/aotp/lib/Account;", this, __args);
				// Gives the existing wrapper for the returned Java Account, or a new one, and
				// releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for resetPin.
		/// </summary>
		static Delegate? cb_resetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetResetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_resetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_resetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ResetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_resetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java invokes resetPin. It converts three strings and calls the virtual
		/// method; there is no return value to convert.
		/// </summary>
		static void n_ResetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetPin (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("resetPin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetResetPin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void ResetPin (string? p0, string? p1, string? p2)
		{
			// Three local references, one for each string argument, freed after the call.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			nint native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// The slot order follows the three String parameters in the descriptor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetPin.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for the two-argument resync.
		/// </summary>
		static Delegate? cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_;
		static Delegate GetResync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Handler ()
		{
			if (cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_ is null)
				cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_);
			return cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the resync overload taking an Account and one string.
		/// </summary>
		static void n_Resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Veltetec.Aotp.Lib.Account? p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Resync (p0, p1);
		}

		[global::Android.Runtime.Register ("resync", "(Lcom/veltetec/aotp/lib/Account;Ljava/lang/String;)V", "GetResync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Handler")]
		public virtual unsafe void Resync (global::Com.Veltetec.Aotp.Lib.Account? p0, string? p1)
		{
			// Only the string needs a new local reference. The Account is passed by its existing
			// handle.
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The Account handle comes first, matching its position in the descriptor; null
				// passes a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resync.(Lcom/veltetec/aotp/lib/Account;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string's reference, then keeps the Account reachable until this point
				// so its handle stays valid during the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for the three-argument resync. Its descriptor differs from
		/// the two-argument form only by the extra String.
		/// </summary>
		static Delegate? cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetResync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_);
			return cb_resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the resync overload taking an Account and two strings.
		/// </summary>
		static void n_Resync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Veltetec.Aotp.Lib.Account? p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Resync (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("resync", "(Lcom/veltetec/aotp/lib/Account;Ljava/lang/String;Ljava/lang/String;)V", "GetResync_Lcom_veltetec_aotp_lib_Account_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Resync (global::Com.Veltetec.Aotp.Lib.Account? p0, string? p1, string? p2)
		{
			// Two local references, for the two string arguments.
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			nint native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slot order: Account, then the two strings, as in the descriptor.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resync.(Lcom/veltetec/aotp/lib/Account;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for saveAccount.
		/// </summary>
		static Delegate? cb_saveAccount_Lcom_veltetec_aotp_lib_Account_;
		static Delegate GetSaveAccount_Lcom_veltetec_aotp_lib_Account_Handler ()
		{
			if (cb_saveAccount_Lcom_veltetec_aotp_lib_Account_ is null)
				cb_saveAccount_Lcom_veltetec_aotp_lib_Account_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveAccount_Lcom_veltetec_aotp_lib_Account_);
			return cb_saveAccount_Lcom_veltetec_aotp_lib_Account_;
		}

		/// <summary>
		/// Called when Java invokes saveAccount. It wraps the Account and passes it to the virtual
		/// method.
		/// </summary>
		static void n_SaveAccount_Lcom_veltetec_aotp_lib_Account_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Veltetec.Aotp.Lib.Account? p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SaveAccount (p0);
		}

		[global::Android.Runtime.Register ("saveAccount", "(Lcom/veltetec/aotp/lib/Account;)V", "GetSaveAccount_Lcom_veltetec_aotp_lib_Account_Handler")]
		public virtual unsafe void SaveAccount (global::Com.Veltetec.Aotp.Lib.Account? p0)
		{
			// No new references are made, so only KeepAlive runs in the finally block.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveAccount.(Lcom/veltetec/aotp/lib/Account;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for setDeviceLock.
		/// </summary>
		static Delegate? cb_setDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_;
		static Delegate GetSetDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_Handler ()
		{
			if (cb_setDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_ is null)
				cb_setDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_);
			return cb_setDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_;
		}

		/// <summary>
		/// Called when Java invokes setDeviceLock. It turns the Java object into a managed object
		/// that implements IDeviceLock.
		/// </summary>
		static void n_SetDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Gives a wrapper implementing the interface for that Java object, or null for a zero
			// handle.
			global::Com.Veltetec.Aotp.Lib.Store.IDeviceLock? p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Store.IDeviceLock> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceLock (p0);
		}

		/// <summary>
		/// Takes the interface type while Java expects a DeviceLock object, so any implementation
		/// passed here must also be a Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("setDeviceLock", "(Lcom/veltetec/aotp/lib/store/DeviceLock;)V", "GetSetDeviceLock_Lcom_veltetec_aotp_lib_store_DeviceLock_Handler")]
		public virtual unsafe void SetDeviceLock (global::Com.Veltetec.Aotp.Lib.Store.IDeviceLock? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast to Java.Lang.Object throws InvalidCastException if the implementation
				// does not derive from it. A null argument passes through the ?. and ?? operators
				// as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? global::System.IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceLock.(Lcom/veltetec/aotp/lib/store/DeviceLock;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the marshaling delegate for setStore.
		/// </summary>
		static Delegate? cb_setStore_Lcom_veltetec_aotp_lib_store_Store_;
		static Delegate GetSetStore_Lcom_veltetec_aotp_lib_store_Store_Handler ()
		{
			if (cb_setStore_Lcom_veltetec_aotp_lib_store_Store_ is null)
				cb_setStore_Lcom_veltetec_aotp_lib_store_Store_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStore_Lcom_veltetec_aotp_lib_store_Store_);
			return cb_setStore_Lcom_veltetec_aotp_lib_store_Store_;
		}

		/// <summary>
		/// Called when Java invokes setStore. It wraps the Java object as an IStore and calls the
		/// virtual method.
		/// </summary>
		static void n_SetStore_Lcom_veltetec_aotp_lib_store_Store_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Veltetec.Aotp.Lib.API __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.API> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Veltetec.Aotp.Lib.Store.IStore? p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Store.IStore> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetStore (p0);
		}

		/// <summary>
		/// As with SetDeviceLock, the IStore passed must be a Java.Lang.Object so its handle can be
		/// read.
		/// </summary>
		[global::Android.Runtime.Register ("setStore", "(Lcom/veltetec/aotp/lib/store/Store;)V", "GetSetStore_Lcom_veltetec_aotp_lib_store_Store_Handler")]
		public virtual unsafe void SetStore (global::Com.Veltetec.Aotp.Lib.Store.IStore? p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast throws for an implementation that is not a Java.Lang.Object. Null is
				// passed as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? global::System.IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStore.(Lcom/veltetec/aotp/lib/store/Store;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Each constant carries the name of the Java field it mirrors, and its value must match
		/// that field. C# copies const values into calling assemblies at compile time, so changing
		/// one here takes effect there only after those callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("A_TIMELEFT")]
		public const string ATimeleft = (string) "TIMELEFT";

		[global::Android.Runtime.Register ("CAP")]
		public const string Cap = (string) "mc";

		[global::Android.Runtime.Register ("DPA")]
		public const string Dpa = (string) "visa";

		[global::Android.Runtime.Register ("EMV")]
		public const string Emv = (string) "emv";

		[global::Android.Runtime.Register ("HOTP")]
		public const string Hotp = (string) "hotp";

		[global::Android.Runtime.Register ("M_1")]
		public const string M1 = (string) "sign";

		[global::Android.Runtime.Register ("M_2")]
		public const string M2 = (string) "identify";

		[global::Android.Runtime.Register ("M_2_TDS")]
		public const string M2Tds = (string) "tds";

		[global::Android.Runtime.Register ("M_3")]
		public const string M3 = (string) "respond";

		/// <summary>
		/// None of these constant values is checked or used by the methods in this class; callers
		/// pass them along as ordinary strings.
		/// </summary>
		[global::Android.Runtime.Register ("P_AA")]
		public const string PAa = (string) "amount";

		[global::Android.Runtime.Register ("P_DATA")]
		public const string PData = (string) "data";

		[global::Android.Runtime.Register ("P_MODE")]
		public const string PMode = (string) "mode";

		[global::Android.Runtime.Register ("P_TIME")]
		public const string PTime = (string) "time";

		[global::Android.Runtime.Register ("P_TRCC")]
		public const string PTrcc = (string) "currency";

		[global::Android.Runtime.Register ("P_UN")]
		public const string PUn = (string) "challenge";

		[global::Android.Runtime.Register ("P_VALUE")]
		public const string PValue = (string) "atvalue";

		[global::Android.Runtime.Register ("ROAM")]
		public const string Roam = (string) "roam";

		/// <summary>
		/// Being const, these values are also usable in switch cases and attribute arguments in
		/// calling code.
		/// </summary>
		[global::Android.Runtime.Register ("TOTP")]
		public const string Totp = (string) "totp";
	}
}
