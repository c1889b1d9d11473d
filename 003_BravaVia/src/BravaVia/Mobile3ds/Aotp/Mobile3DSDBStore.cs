/*
 * Wraps an Android Java store class as a C# peer object that derives from another store peer. Each
 * public member packs its arguments into JNI values and calls the Java method of the same name
 * through the shared _members table. It then turns the returned reference into a managed string,
 * array, list, dictionary or peer object. Calls also run from Java into C#: each Java method has a
 * static n_ callback, reached through a cached delegate named in its Register attribute, which
 * finds the managed instance, runs the virtual member (possibly overridden) and converts the
 * result back into a JNI reference. String arguments get local references that finally blocks
 * delete, and GC.KeepAlive holds peer arguments alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Aotp {

	/// <summary>
	/// Binds this type to the Java class named in the attribute; DoNotGenerateAcw means the
	/// existing Java class is used as is, with no Java callable wrapper generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/ca/mobile3ds/aotp/Mobile3DSDBStore", DoNotGenerateAcw=true)]
	public class Mobile3DSDBStore : global::Com.Veltetec.Aotp.Lib.Store.DbStore {

		/// <summary>
		/// Shared per-type table that resolves and caches the Java class and its method IDs; every
		/// invoke and constructor call below goes through it, so the JNI class name here must match
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/aotp/Mobile3DSDBStore", typeof (Mobile3DSDBStore));

		/// <summary>
		/// Hides the base class_ref so code asking this type for its class gets the handle of this
		/// Java class rather than the parent store's class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same _members table so the runtime's peer machinery resolves members against
		/// this Java class, not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class this type binds, read from the same peer members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Mobile3DSDBStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through its one-argument constructor taking an Android
		/// Context. Base is called with IntPtr.Zero, so no Java object exists until the body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Mobile3DSDBStore (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one Context parameter, void return. It must match a real
			// Java constructor or StartCreateInstance fails at runtime.
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle means the runtime has already attached this peer to a Java object,
			// for example when Java created the object and C# is being activated for it. Creating
			// a second Java instance here would orphan it, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference (IntPtr.Zero) rather than
				// throwing in C#.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context) is null ? System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// For a managed subclass, GetType() differs from this class, so the peer members
				// can build the subclass's Java type instead of the bound class; the returned
				// reference is local to this call.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Adopts the new local reference as this peer's handle; TransferLocalRef hands
				// ownership to the peer, which takes care of releasing the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction, running the Java constructor when StartCreateInstance
				// only allocated the object; it must come after SetHandle so the peer already owns
				// the handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has finished;
				// otherwise the collector could finalize it and invalidate the handle passed in
				// __args.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAccountIds. It stays null until the runtime first asks
		/// for the handler, then is reused for every later registration.
		/// </summary>
		static Delegate? cb_getAccountIds;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute and looked up by name when the runtime
		/// registers native methods for a Java subclass, which is why nothing in C# calls it
		/// directly.
		/// </summary>
		static Delegate GetGetAccountIdsHandler ()
		{
			// Created once on first request; JNINativeWrapper wraps n_GetAccountIds so that
			// managed exceptions are handled at the JNI boundary instead of unwinding into Java
			// frames.
			if (cb_getAccountIds == null)
				cb_getAccountIds = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAccountIds));
			return cb_getAccountIds;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_GetAccountIds (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getAccountIds on an object backed by a managed subclass.
			// DoNotTransfer because the this reference belongs to the JNI caller and must not be
			// released here.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a new Java map reference returned to Java as a
			// local reference; a null dictionary yields a null reference.
			return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (__this.AccountIds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java getAccountIds returns a HashMap from string keys to string lists, exposed here as a
		/// read-only property.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "https://github.com/dotnet/linker/issues/2715")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> AccountIds {
			[global::Android.Runtime.Register ("getAccountIds", "()Ljava/util/HashMap;", "GetGetAccountIdsHandler")]
			get {
				// TransferLocalRef lets the wrapper take over the returned local reference; a null
				// Java map gives a null dictionary.
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccountIds.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy delegate caching as for getAccountIds, using the no-argument, boolean-return
		/// marshal shape.
		/// </summary>
		static Delegate? cb_isMasterAccountPresent;
#pragma warning disable 0169
		static Delegate GetIsMasterAccountPresentHandler ()
		{
			if (cb_isMasterAccountPresent == null)
				cb_isMasterAccountPresent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsMasterAccountPresent));
			return cb_isMasterAccountPresent;
		}
		/// <summary>
		/// A C# bool maps directly to the JNI jboolean return, so no conversion or reference
		/// handling is needed.
		/// </summary>
		static bool n_IsMasterAccountPresent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMasterAccountPresent;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsMasterAccountPresent {
			[global::Android.Runtime.Register ("isMasterAccountPresent", "()Z", "GetIsMasterAccountPresentHandler")]
			get {
				const string __id = "isMasterAccountPresent.()Z";
				// For a managed subclass the peer members make a non-virtual Java call to this
				// class's method, so an override that calls base does not loop back into itself
				// through Java's virtual dispatch.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for deleteAccount; the suffix spells out the two Java String parameters,
		/// which tells overloads apart.
		/// </summary>
		static Delegate? cb_deleteAccount_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_deleteAccount_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_deleteAccount_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_DeleteAccount_Ljava_lang_String_Ljava_lang_String_));
			return cb_deleteAccount_Ljava_lang_String_Ljava_lang_String_;
		}
		/// <summary>
		/// Entry point from Java; the marshal shape PPLL_Z means env, this, two object references
		/// in, boolean out.
		/// </summary>
		static bool n_DeleteAccount_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountId, IntPtr native_accountType)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null string becomes a C# null here; the ! only silences the nullable warning
			// and does not check anything.
			var accountId = Android.Runtime.JNIEnv.GetString (native_accountId, JniHandleOwnership.DoNotTransfer)!;
			var accountType = Android.Runtime.JNIEnv.GetString (native_accountType, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a managed subclass override of DeleteAccount runs when Java
			// calls deleteAccount.
			bool __ret = __this.DeleteAccount (accountId, accountType);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("deleteAccount", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetDeleteAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteAccount (string? accountId, string? accountType)
		{
			// Each string gets its own JNI local reference, and a null string becomes a Java null.
			// Both must be released, which the finally block does.
			var native_accountId = global::Android.Runtime.JNIEnv.NewString (accountId);
			var native_accountType = global::Android.Runtime.JNIEnv.NewString (accountType);
			// Method key is the name, a dot, then the JNI signature: two String parameters and a
			// boolean (Z) return. It must match the Java method exactly or the lookup fails.
			const string __id = "deleteAccount.(Ljava/lang/String;Ljava/lang/String;)Z";
			// The try spans the Java call so that a Java exception, which comes back as a managed
			// exception, still lets the local references below be deleted.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_accountType);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Local references are a limited per-thread table; deleting them here keeps
				// repeated calls from exhausting it when this runs on a long-lived thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountType);
			}
		}

		/// <summary>
		/// Cache for the deleteAllAccounts handler; _Z in the name is the single boolean parameter.
		/// </summary>
		static Delegate? cb_deleteAllAccounts_Z;
#pragma warning disable 0169
		static Delegate GetDeleteAllAccounts_ZHandler ()
		{
			if (cb_deleteAllAccounts_Z == null)
				cb_deleteAllAccounts_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_Z (n_DeleteAllAccounts_Z));
			return cb_deleteAllAccounts_Z;
		}
		/// <summary>
		/// The boolean argument arrives already converted, so no reference lookup is needed for it.
		/// </summary>
		static bool n_DeleteAllAccounts_Z (IntPtr jnienv, IntPtr native__this, bool removePinSetup)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeleteAllAccounts (removePinSetup);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("deleteAllAccounts", "(Z)Z", "GetDeleteAllAccounts_ZHandler")]
		public virtual unsafe bool DeleteAllAccounts (bool removePinSetup)
		{
			const string __id = "deleteAllAccounts.(Z)Z";
			// One slot because the signature (Z)Z has one parameter; the array lives on the stack,
			// so no heap allocation or cleanup is needed.
			var __args = stackalloc JniArgumentValue [1];
			// Passed as a JNI boolean; there is no local reference to release, which is why this
			// method has no try/finally.
			__args [0] = new JniArgumentValue (removePinSetup);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache for the deleteAllAuthTypes handler, which takes no arguments.
		/// </summary>
		static Delegate? cb_deleteAllAuthTypes;
#pragma warning disable 0169
		static Delegate GetDeleteAllAuthTypesHandler ()
		{
			if (cb_deleteAllAuthTypes == null)
				cb_deleteAllAuthTypes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_DeleteAllAuthTypes));
			return cb_deleteAllAuthTypes;
		}
		/// <summary>
		/// Returns the managed result straight to Java as a jboolean.
		/// </summary>
		static bool n_DeleteAllAuthTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeleteAllAuthTypes ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("deleteAllAuthTypes", "()Z", "GetDeleteAllAuthTypesHandler")]
		public virtual unsafe bool DeleteAllAuthTypes ()
		{
			// No arguments, so null is passed instead of an argument array.
			const string __id = "deleteAllAuthTypes.()Z";
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cache for deleteAuthenticationType; the suffix encodes its one AuthenticationType bean
		/// parameter.
		/// </summary>
		static Delegate? cb_deleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_;
#pragma warning disable 0169
		static Delegate GetDeleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_Handler ()
		{
			if (cb_deleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_ == null)
				cb_deleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_DeleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_));
			return cb_deleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_;
		}
		static bool n_DeleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticationType)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java bean in its managed peer without taking ownership of the caller's
			// reference.
			var authenticationType = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Beans.AuthenticationType> (native_authenticationType, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.DeleteAuthenticationType (authenticationType);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("deleteAuthenticationType", "(Lcom/ca/mobile3ds/beans/AuthenticationType;)Z", "GetDeleteAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_Handler")]
		public virtual unsafe bool DeleteAuthenticationType (global::BravaVia.Mobile3ds.Beans.AuthenticationType? authenticationType)
		{
			// Signature: one AuthenticationType object, boolean result.
			const string __id = "deleteAuthenticationType.(Lcom/ca/mobile3ds/beans/AuthenticationType;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null managed bean is sent as Java null; otherwise the peer's existing handle
				// is passed without creating a new reference, so nothing needs deleting
				// afterwards.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) authenticationType) is null ? System.IntPtr.Zero : ((global::Java.Lang.Object) authenticationType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the bean's wrapper alive until Java has used its handle; this replaces the
				// DeleteLocalRef cleanup used for strings, since the handle is owned by the
				// wrapper.
				GC.KeepAlive (authenticationType);
			}
		}

		/// <summary>
		/// Cache for insertOrUpdateModality, which takes one Authentication bean.
		/// </summary>
		static Delegate? cb_insertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_;
#pragma warning disable 0169
		static Delegate GetInsertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_Handler ()
		{
			if (cb_insertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_ == null)
				cb_insertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_InsertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_));
			return cb_insertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_;
		}
		/// <summary>
		/// Java passes an Authentication reference; it is wrapped without ownership and handed to
		/// the virtual InsertOrUpdateModality.
		/// </summary>
		static bool n_InsertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authentication)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var authentication = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Beans.Authentication> (native_authentication, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.InsertOrUpdateModality (authentication);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("insertOrUpdateModality", "(Lcom/ca/mobile3ds/beans/Authentication;)Z", "GetInsertOrUpdateModality_Lcom_ca_mobile3ds_beans_Authentication_Handler")]
		public virtual unsafe bool InsertOrUpdateModality (global::BravaVia.Mobile3ds.Beans.Authentication? authentication)
		{
			const string __id = "insertOrUpdateModality.(Lcom/ca/mobile3ds/beans/Authentication;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same null-to-IntPtr.Zero rule as the other bean parameters; the Java method
				// receives the wrapper's own handle.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) authentication) is null ? System.IntPtr.Zero : ((global::Java.Lang.Object) authentication).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (authentication);
			}
		}

		/// <summary>
		/// Cache for isServiceURLPresentInDB, one String parameter.
		/// </summary>
		static Delegate? cb_isServiceURLPresentInDB_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsServiceURLPresentInDB_Ljava_lang_String_Handler ()
		{
			if (cb_isServiceURLPresentInDB_Ljava_lang_String_ == null)
				cb_isServiceURLPresentInDB_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsServiceURLPresentInDB_Ljava_lang_String_));
			return cb_isServiceURLPresentInDB_Ljava_lang_String_;
		}
		static bool n_IsServiceURLPresentInDB_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverURL)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a new managed string; the caller keeps its reference.
			var serverURL = Android.Runtime.JNIEnv.GetString (native_serverURL, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsServiceURLPresentInDB (serverURL);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isServiceURLPresentInDB", "(Ljava/lang/String;)Z", "GetIsServiceURLPresentInDB_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsServiceURLPresentInDB (string? serverURL)
		{
			// Creates the local reference for the URL before entering the try block. An exception
			// here leaves nothing to delete.
			var native_serverURL = global::Android.Runtime.JNIEnv.NewString (serverURL);
			const string __id = "isServiceURLPresentInDB.(Ljava/lang/String;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serverURL);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the URL's local reference on both the normal and the exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serverURL);
			}
		}

		/// <summary>
		/// Cache for loadAllAccountDetails, which returns a list.
		/// </summary>
		static Delegate? cb_loadAllAccountDetails;
#pragma warning disable 0169
		static Delegate GetLoadAllAccountDetailsHandler ()
		{
			if (cb_loadAllAccountDetails == null)
				cb_loadAllAccountDetails = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_LoadAllAccountDetails));
			return cb_loadAllAccountDetails;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadAllAccountDetails (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a Java list and returns it as a new local reference;
			// a null list gives a Java null.
			return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AccountDetails>.ToLocalJniHandle (__this.LoadAllAccountDetails ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadAllAccountDetails", "()Ljava/util/ArrayList;", "GetLoadAllAccountDetailsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.AccountDetails>? LoadAllAccountDetails ()
		{
			const string __id = "loadAllAccountDetails.()Ljava/util/ArrayList;";
			// Java returns an ArrayList of AccountDetails; FromJniHandle takes over the local
			// reference and exposes the list as IList, or returns null when Java returns null.
			return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AccountDetails>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for loadAllAccountDisplayNames, a string-list result.
		/// </summary>
		static Delegate? cb_loadAllAccountDisplayNames;
#pragma warning disable 0169
		static Delegate GetLoadAllAccountDisplayNamesHandler ()
		{
			if (cb_loadAllAccountDisplayNames == null)
				cb_loadAllAccountDisplayNames = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_LoadAllAccountDisplayNames));
			return cb_loadAllAccountDisplayNames;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadAllAccountDisplayNames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same list conversion as account details, with strings as elements.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.LoadAllAccountDisplayNames ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadAllAccountDisplayNames", "()Ljava/util/ArrayList;", "GetLoadAllAccountDisplayNamesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string>? LoadAllAccountDisplayNames ()
		{
			const string __id = "loadAllAccountDisplayNames.()Ljava/util/ArrayList;";
			// Wraps the returned ArrayList of strings, taking over its local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for loadAllAuthenticationTypes.
		/// </summary>
		static Delegate? cb_loadAllAuthenticationTypes;
#pragma warning disable 0169
		static Delegate GetLoadAllAuthenticationTypesHandler ()
		{
			if (cb_loadAllAuthenticationTypes == null)
				cb_loadAllAuthenticationTypes = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_LoadAllAuthenticationTypes));
			return cb_loadAllAuthenticationTypes;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadAllAuthenticationTypes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Authentication list to Java as a Java list reference.
			return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.Authentication>.ToLocalJniHandle (__this.LoadAllAuthenticationTypes ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadAllAuthenticationTypes", "()Ljava/util/ArrayList;", "GetLoadAllAuthenticationTypesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.Authentication>? LoadAllAuthenticationTypes ()
		{
			const string __id = "loadAllAuthenticationTypes.()Ljava/util/ArrayList;";
			// Elements are Authentication beans even though the method name speaks of types; the
			// result type follows the JNI signature.
			return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.Authentication>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for loadAllDistinctMobile3DSServiceURLs, which returns a Java String array rather
		/// than a list.
		/// </summary>
		static Delegate? cb_loadAllDistinctMobile3DSServiceURLs;
#pragma warning disable 0169
		static Delegate GetLoadAllDistinctMobile3DSServiceURLsHandler ()
		{
			if (cb_loadAllDistinctMobile3DSServiceURLs == null)
				cb_loadAllDistinctMobile3DSServiceURLs = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_LoadAllDistinctMobile3DSServiceURLs));
			return cb_loadAllDistinctMobile3DSServiceURLs;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadAllDistinctMobile3DSServiceURLs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java String[] from the managed array, so Java receives a real
			// array reference rather than a list.
			return global::Android.Runtime.JNIEnv.NewArray (__this.LoadAllDistinctMobile3DSServiceURLs ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadAllDistinctMobile3DSServiceURLs", "()[Ljava/lang/String;", "GetLoadAllDistinctMobile3DSServiceURLsHandler")]
		public virtual unsafe string[]? LoadAllDistinctMobile3DSServiceURLs ()
		{
			const string __id = "loadAllDistinctMobile3DSServiceURLs.()[Ljava/lang/String;";
			// GetArray converts the returned Java String[] into a managed string[] and takes over
			// the local reference; the cast is needed because GetArray returns a general Array.
			return (string[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Cache for loadAllMobile3DSAccounts, which returns an array of account peers.
		/// </summary>
		static Delegate? cb_loadAllMobile3DSAccounts;
#pragma warning disable 0169
		static Delegate GetLoadAllMobile3DSAccountsHandler ()
		{
			if (cb_loadAllMobile3DSAccounts == null)
				cb_loadAllMobile3DSAccounts = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_LoadAllMobile3DSAccounts));
			return cb_loadAllMobile3DSAccounts;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadAllMobile3DSAccounts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a Java array of Mobile3DSAccount from the managed array, using each element's
			// Java handle.
			return global::Android.Runtime.JNIEnv.NewArray (__this.LoadAllMobile3DSAccounts ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadAllMobile3DSAccounts", "()[Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;", "GetLoadAllMobile3DSAccountsHandler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount[]? LoadAllMobile3DSAccounts ()
		{
			const string __id = "loadAllMobile3DSAccounts.()[Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;";
			// Element type is given so GetArray can wrap each Java element as a Mobile3DSAccount
			// peer.
			return (global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount));
		}

		/// <summary>
		/// Cache for loadAllSAAccounts; the suffix marks its boolean parameter.
		/// </summary>
		static Delegate? cb_loadAllSAAccounts_Z;
#pragma warning disable 0169
		static Delegate GetLoadAllSAAccounts_ZHandler ()
		{
			if (cb_loadAllSAAccounts_Z == null)
				cb_loadAllSAAccounts_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_LoadAllSAAccounts_Z));
			return cb_loadAllSAAccounts_Z;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadAllSAAccounts_Z (IntPtr jnienv, IntPtr native__this, bool removePinSetup)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the boolean unchanged to the managed method and returns its array to Java.
			return global::Android.Runtime.JNIEnv.NewArray (__this.LoadAllSAAccounts (removePinSetup));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadAllSAAccounts", "(Z)[Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;", "GetLoadAllSAAccounts_ZHandler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount[]? LoadAllSAAccounts (bool removePinSetup)
		{
			// Signature example: (Z)[L...Mobile3DSAccount; reads as one boolean in and an array of
			// Mobile3DSAccount out.
			const string __id = "loadAllSAAccounts.(Z)[Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (removePinSetup);
			// The boolean is passed by value and the array result is converted as in
			// LoadAllMobile3DSAccounts.
			return (global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount));
		}

		/// <summary>
		/// Cache for loadAuthenticationType, which maps one bean type to another.
		/// </summary>
		static Delegate? cb_loadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_;
#pragma warning disable 0169
		static Delegate GetLoadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_Handler ()
		{
			if (cb_loadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_ == null)
				cb_loadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_LoadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_));
			return cb_loadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authType)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var authType = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Beans.AuthenticationType> (native_authType, JniHandleOwnership.DoNotTransfer)!;
			// Returns the Authentication result as a new local reference; a null result gives a
			// Java null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadAuthenticationType (authType));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadAuthenticationType", "(Lcom/ca/mobile3ds/beans/AuthenticationType;)Lcom/ca/mobile3ds/beans/Authentication;", "GetLoadAuthenticationType_Lcom_ca_mobile3ds_beans_AuthenticationType_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.Authentication? LoadAuthenticationType (global::BravaVia.Mobile3ds.Beans.AuthenticationType? authType)
		{
			// Takes an AuthenticationType and returns an Authentication, per the JNI signature.
			const string __id = "loadAuthenticationType.(Lcom/ca/mobile3ds/beans/AuthenticationType;)Lcom/ca/mobile3ds/beans/Authentication;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) authType) is null ? System.IntPtr.Zero : ((global::Java.Lang.Object) authType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object, taking over its local reference; a null Java result
				// becomes a null Authentication.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.Authentication> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps authType alive until the Java call, which receives its handle, has
				// returned.
				GC.KeepAlive (authType);
			}
		}

		/// <summary>
		/// Cache for loadEnabledAuthenticationTypes, which takes an Android Context.
		/// </summary>
		static Delegate? cb_loadEnabledAuthenticationTypes_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetLoadEnabledAuthenticationTypes_Landroid_content_Context_Handler ()
		{
			if (cb_loadEnabledAuthenticationTypes_Landroid_content_Context_ == null)
				cb_loadEnabledAuthenticationTypes_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_LoadEnabledAuthenticationTypes_Landroid_content_Context_));
			return cb_loadEnabledAuthenticationTypes_Landroid_content_Context_;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadEnabledAuthenticationTypes_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context comes from Java as a reference owned by the caller, so it is wrapped
			// without transfer.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is turned back into a Java list local reference for the caller.
			IntPtr __ret = global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AuthenticationType>.ToLocalJniHandle (__this.LoadEnabledAuthenticationTypes (context));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadEnabledAuthenticationTypes", "(Landroid/content/Context;)Ljava/util/ArrayList;", "GetLoadEnabledAuthenticationTypes_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.AuthenticationType>? LoadEnabledAuthenticationTypes (global::Android.Content.Context? context)
		{
			const string __id = "loadEnabledAuthenticationTypes.(Landroid/content/Context;)Ljava/util/ArrayList;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) context) is null ? System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Result elements are AuthenticationType values, unlike
				// LoadAllAuthenticationTypes, which returns Authentication beans.
				return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AuthenticationType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cache for loadMasterAccount, no arguments and one account result.
		/// </summary>
		static Delegate? cb_loadMasterAccount;
#pragma warning disable 0169
		static Delegate GetLoadMasterAccountHandler ()
		{
			if (cb_loadMasterAccount == null)
				cb_loadMasterAccount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_LoadMasterAccount));
			return cb_loadMasterAccount;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadMasterAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed account's Java handle as a fresh local reference; a null account
			// gives a Java null.
			return JNIEnv.ToLocalJniHandle (__this.LoadMasterAccount ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadMasterAccount", "()Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;", "GetLoadMasterAccountHandler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount? LoadMasterAccount ()
		{
			const string __id = "loadMasterAccount.()Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;";
			// The returned account reference is adopted by its wrapper, or the call yields null
			// when Java returns null.
			return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for loadMobile3DSAccount; it takes the same two String parameters as
		/// deleteAccount.
		/// </summary>
		static Delegate? cb_loadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_loadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_loadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_LoadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_));
			return cb_loadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_;
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamically accessing members which may be trimmed.", Justification = "It is expected that Types registered from Java as subclasses of this Type are preserved.")]
		static IntPtr n_LoadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountId, IntPtr native_accountType)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var accountId = Android.Runtime.JNIEnv.GetString (native_accountId, JniHandleOwnership.DoNotTransfer)!;
			var accountType = Android.Runtime.JNIEnv.GetString (native_accountType, JniHandleOwnership.DoNotTransfer)!;
			// Looks up the account through the virtual managed method and returns it to Java as a
			// local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadMobile3DSAccount (accountId, accountType));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadMobile3DSAccount", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;", "GetLoadMobile3DSAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount? LoadMobile3DSAccount (string? accountId, string? accountType)
		{
			// Two local references are created up front and released together in the finally block
			// below.
			var native_accountId = global::Android.Runtime.JNIEnv.NewString (accountId);
			var native_accountType = global::Android.Runtime.JNIEnv.NewString (accountType);
			const string __id = "loadMobile3DSAccount.(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_accountType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped before the finally block runs, so deleting the argument
				// references cannot affect it.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountType);
			}
		}

		/// <summary>
		/// Cache for loadMobile3DSServiceURL, two strings in and one string out.
		/// </summary>
		static Delegate? cb_loadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_loadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_loadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_LoadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_));
			return cb_loadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_;
		}
		static IntPtr n_LoadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountId, IntPtr native_accountType)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var accountId = Android.Runtime.JNIEnv.GetString (native_accountId, JniHandleOwnership.DoNotTransfer)!;
			var accountType = Android.Runtime.JNIEnv.GetString (native_accountType, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed result into a Java string local reference for the
			// caller; a null result becomes a Java null.
			IntPtr __ret = JNIEnv.NewString (__this.LoadMobile3DSServiceURL (accountId, accountType));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up a URL from the same two arguments used for account lookups and returns it as a
		/// managed string.
		/// </summary>
		[global::Android.Runtime.Register ("loadMobile3DSServiceURL", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetLoadMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? LoadMobile3DSServiceURL (string? accountId, string? accountType)
		{
			var native_accountId = global::Android.Runtime.JNIEnv.NewString (accountId);
			var native_accountType = global::Android.Runtime.JNIEnv.NewString (accountType);
			const string __id = "loadMobile3DSServiceURL.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_accountType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java result into a managed string and releases the returned
				// local reference; a Java null gives a null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accountType);
			}
		}

		/// <summary>
		/// Cache for save, which takes one Mobile3DSAccount.
		/// </summary>
		static Delegate? cb_save_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_;
#pragma warning disable 0169
		static Delegate GetSave_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_Handler ()
		{
			if (cb_save_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_ == null)
				cb_save_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Save_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_));
			return cb_save_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_;
		}
		static bool n_Save_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acc)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming account without taking ownership, then calls the virtual Save.
			var acc = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (native_acc, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Save (acc);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("save", "(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;)Z", "GetSave_Lcom_ca_mobile3ds_aotp_Mobile3DSAccount_Handler")]
		public virtual unsafe bool Save (global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount? acc)
		{
			// Signature: one Mobile3DSAccount, boolean result.
			const string __id = "save.(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null account is sent as a Java null; otherwise the account wrapper's handle is
				// passed directly.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) acc) is null ? System.IntPtr.Zero : ((global::Java.Lang.Object) acc).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (acc);
			}
		}

		/// <summary>
		/// Cache for updateMobile3DSServiceURL, two String parameters.
		/// </summary>
		static Delegate? cb_updateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_UpdateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_));
			return cb_updateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_;
		}
		/// <summary>
		/// Parameters here are an organisation name and a new URL, not an account id and type,
		/// though the marshal shape matches deleteAccount.
		/// </summary>
		static bool n_UpdateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orgName, IntPtr native_newUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var orgName = Android.Runtime.JNIEnv.GetString (native_orgName, JniHandleOwnership.DoNotTransfer)!;
			var newUrl = Android.Runtime.JNIEnv.GetString (native_newUrl, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.UpdateMobile3DSServiceURL (orgName, newUrl);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes orgName and newUrl to Java in that order; swapping them would send the URL as the
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("updateMobile3DSServiceURL", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUpdateMobile3DSServiceURL_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool UpdateMobile3DSServiceURL (string? orgName, string? newUrl)
		{
			// Both strings get local references, which the finally block deletes on every path.
			var native_orgName = global::Android.Runtime.JNIEnv.NewString (orgName);
			var native_newUrl = global::Android.Runtime.JNIEnv.NewString (newUrl);
			const string __id = "updateMobile3DSServiceURL.(Ljava/lang/String;Ljava/lang/String;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_orgName);
				__args [1] = new JniArgumentValue (native_newUrl);
				// Returns the Java boolean result as it is; the wrapper adds no interpretation of
				// true or false.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_orgName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newUrl);
			}
		}

	}
}
