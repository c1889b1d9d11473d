/*
 * Exposes a Java account object to managed code over JNI, with its string fields and its two
 * linked Account objects presented as read-write properties. Calls go in both directions through
 * the one static `_members` table. A managed getter or setter calls the matching Java method by a
 * "name.signature" key. A Java call to an overridden method comes back through a cached delegate
 * into a static `n_` callback, which finds the managed instance and uses its property. Strings are
 * converted to and from Java strings on each crossing, while Account values travel as their
 * existing JNI handles. An instance either wraps a Java reference it is handed, or builds a new
 * Java object through one of the two public constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Aotp {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/aotp/Mobile3DSAccount", DoNotGenerateAcw=true)]
	public class Mobile3DSAccount : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the Java class this type binds, read from the shared `_members`
		/// table. `new` hides the base class's member of the same name, and the value equals
		/// ThresholdClass. The handle belongs to `_members`, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static `_members` table means every member lookup made by the base class
		/// resolves against this Java class, not against java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "<Pending>")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports which Java class this binding covers, as a class handle; ThresholdType below
		/// gives the matching managed type. An instance whose runtime type differs from these two
		/// is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "<Pending>")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "<Pending>")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists rather than creating one, such as one the
		/// runtime meets in GetObject in the callbacks below. `transfer` decides whether the
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected Mobile3DSAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single lookup table for the class, shared by all instances, and used by every
		/// constructor, property and callback here. Its key strings must match the Java class path
		/// and method signatures exactly, or the lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/aotp/Mobile3DSAccount", typeof (Mobile3DSAccount));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "<Pending>")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Mobile3DSAccount () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this instance before
			// the constructor body runs. Building a second one here would replace it, so the
			// constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor: "()" takes nothing and "V"
			// returns void. It must match the Register attribute above.
			const string __id = "()V";
			// Passing the runtime type rather than `typeof(Mobile3DSAccount)` lets a managed
			// subclass get an instance of its own Java peer class. A null argument pointer matches
			// the empty parameter list.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds this wrapper to the new Java object before FinishCreateInstance runs the Java
			// constructor. TransferLocalRef hands the local reference to the wrapper, which
			// releases it once it holds its own reference.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "<Pending>")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/veltetec/aotp/lib/Account;Lcom/veltetec/aotp/lib/Account;)V", "")]
		public unsafe Mobile3DSAccount (global::Com.Veltetec.Aotp.Lib.Account? deviceAccount, global::Com.Veltetec.Aotp.Lib.Account? userAccount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same guard as the no-argument constructor: if a Java object is already
			// attached, neither a second object nor the arguments are sent to Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Takes two parameters of the Account class, in the order device account then user
			// account, and returns void. The order of the argument slots below must follow this
			// signature.
			const string __id = "(Lcom/veltetec/aotp/lib/Account;Lcom/veltetec/aotp/lib/Account;)V";
			try {
				// Allocates two argument slots on the stack, one for each Account parameter; they
				// are valid only inside this method.
				var __dummies = stackalloc JniArgumentValue [2];
				// A null `deviceAccount` is passed as IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's own handle goes across as is, and no new reference is
				// created that would need releasing.
				__dummies [0] = new JniArgumentValue ((deviceAccount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceAccount).Handle);
				// Fills the second slot the same way for `userAccount`, so either account, or
				// both, may be null.
				__dummies [1] = new JniArgumentValue ((userAccount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userAccount).Handle);
				// Creates the Java instance with the same two arguments, passing the runtime type
				// so that a subclass gets its own Java peer.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __dummies);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the two-argument Java constructor on the object bound just above, passing
				// the same argument slots again.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __dummies);
			} finally {
				// The handles in `__dummies` are raw pointers that do not keep their wrappers
				// alive. Without these calls, the collector could finalize either Account wrapper
				// and release its reference while Java was still using it. The finally block keeps
				// this true when the call throws.
				global::System.GC.KeepAlive (deviceAccount);
				global::System.GC.KeepAlive (userAccount);
			}
		}

		/// <summary>
		/// Holds the delegate that lets Java's getAccountId reach managed code. It is null until
		/// the first request, then reused.
		/// </summary>
		static Delegate? cb_getAccountId;

		/// <summary>
		/// Named as the connector in the Register attribute on the AccountId getter. The runtime
		/// asks it for the callback when it binds Java's getAccountId for a managed subclass that
		/// overrides AccountId.
		/// </summary>
		static Delegate GetGetAccountIdHandler ()
		{
			// Built at most once per successful check and then kept, so later registrations reuse
			// the same delegate. `_JniMarshal_PP_L` describes two pointer parameters (env and
			// this) and a reference result.
			if (cb_getAccountId == null)
				cb_getAccountId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountId);
			return cb_getAccountId;
		}

		/// <summary>
		/// Runs when Java calls getAccountId on an object backed by a managed subclass. It returns
		/// a JNI reference to a Java string.
		/// </summary>
		static IntPtr n_GetAccountId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed instance behind the Java `this`. DoNotTransfer leaves the caller's
			// reference untouched, because the Java caller still owns it.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the subclass override, if there is one. The new
			// Java string is returned as a local reference that the Java caller then owns.
			return JNIEnv.NewString (__this.AccountId);
		}

		/// <summary>
		/// Holds the cached delegate for Java's setAccountId, built on first request like the
		/// getter's.
		/// </summary>
		static Delegate? cb_setAccountId_Ljava_lang_String_;

		static Delegate GetSetAccountId_Ljava_lang_String_Handler ()
		{
			// `_JniMarshal_PPL_V` describes env, this and one reference argument, returning void,
			// which matches setAccountId's signature.
			if (cb_setAccountId_Ljava_lang_String_ == null)
				cb_setAccountId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountId_Ljava_lang_String_);
			return cb_setAccountId_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setAccountId on a managed-subclass instance, with
		/// `native_accountId` as the Java string argument.
		/// </summary>
		static void n_SetAccountId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the string argument belongs to the Java caller and must not
			// be released here. A Java null becomes a managed null.
			string? accountId = JNIEnv.GetString (native_accountId, JniHandleOwnership.DoNotTransfer);
			// The `!` only silences the nullable warning. A null string still reaches the setter,
			// and from there goes back to Java as null.
			__this.AccountId = accountId!;
		}

		/// <summary>
		/// Virtual, so a subclass can replace both accessors. The base accessors below forward to
		/// the Java getter and setter rather than keeping any managed field.
		/// </summary>
		public virtual unsafe string? AccountId {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getAccountId' and count(parameter)=0]"
			[Register ("getAccountId", "()Ljava/lang/String;", "GetGetAccountIdHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				// The key is the method name, a dot, then its JNI signature.
				// "()Ljava/lang/String;" means no parameters and a String result, and a mismatch
				// with the Java class makes the lookup fail.
				const string __id = "getAccountId.()Ljava/lang/String;";
				// `null` stands for the empty argument list. `__rm` wraps the local reference to
				// the returned Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed one. TransferLocalRef makes GetString
				// release the local reference afterwards, and a Java null becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setAccountId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccountId", "(Ljava/lang/String;)V", "GetSetAccountId_Ljava_lang_String_Handler")]
			set {
				// Creates a Java copy of `value` as a local reference that this setter owns and
				// must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Puts the string's local reference into the single slot that setAccountId's
					// "(Ljava/lang/String;)V" signature expects.
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setAccountId.(Ljava/lang/String;)V";
					// Calls the Java setter. If Java throws, the exception propagates after the
					// finally block below has run.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference even when the call fails. Local references left
					// behind pile up until the thread returns to Java, and repeated sets in a long
					// managed loop could run out of room for them.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getAccountType. It follows the same lazy pattern,
		/// so the runtime can ask for it any number of times and gets one instance.
		/// </summary>
		static Delegate? cb_getAccountType;

		static Delegate GetGetAccountTypeHandler ()
		{
			if (cb_getAccountType == null)
				cb_getAccountType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountType);
			return cb_getAccountType;
		}

		/// <summary>
		/// The value comes from the managed AccountType property, which Java reaches only when a
		/// managed subclass overrides it.
		/// </summary>
		static IntPtr n_GetAccountType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AccountType);
		}

		static Delegate? cb_setAccountType_Ljava_lang_String_;

		static Delegate GetSetAccountType_Ljava_lang_String_Handler ()
		{
			if (cb_setAccountType_Ljava_lang_String_ == null)
				cb_setAccountType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountType_Ljava_lang_String_);
			return cb_setAccountType_Ljava_lang_String_;
		}

		/// <summary>
		/// As with AccountId, the argument's reference stays with the Java caller, and any string,
		/// including null, is stored unchanged.
		/// </summary>
		static void n_SetAccountType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? accountType = JNIEnv.GetString (native_accountType, JniHandleOwnership.DoNotTransfer);
			__this.AccountType = accountType!;
		}

		/// <summary>
		/// Each accessor forwards straight to Java, so every read is a JNI call that builds a new
		/// managed string. Callers in a loop may want to keep the result in a local.
		/// </summary>
		public virtual unsafe string? AccountType {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getAccountType' and count(parameter)=0]"
			[Register ("getAccountType", "()Ljava/lang/String;", "GetGetAccountTypeHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				const string __id = "getAccountType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from getAccountType is released inside GetString, so nothing
				// needs freeing here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setAccountType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAccountType", "(Ljava/lang/String;)V", "GetSetAccountType_Ljava_lang_String_Handler")]
			set {
				// The setter owns this fresh local reference, which the finally block deletes
				// whether or not setAccountType succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setAccountType.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getDeviceAccount, whose callback returns an object
		/// reference rather than a string.
		/// </summary>
		static Delegate? cb_getDeviceAccount;

		static Delegate GetGetDeviceAccountHandler ()
		{
			if (cb_getDeviceAccount == null)
				cb_getDeviceAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceAccount);
			return cb_getDeviceAccount;
		}

		static IntPtr n_GetDeviceAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the Java object
			// behind the managed Account; a null property becomes Java null. No string conversion
			// is involved.
			return JNIEnv.ToLocalJniHandle (__this.DeviceAccount);
		}

		static Delegate? cb_setDeviceAccount_Lcom_veltetec_aotp_lib_Account_;

		static Delegate GetSetDeviceAccount_Lcom_veltetec_aotp_lib_Account_Handler ()
		{
			if (cb_setDeviceAccount_Lcom_veltetec_aotp_lib_Account_ == null)
				cb_setDeviceAccount_Lcom_veltetec_aotp_lib_Account_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceAccount_Lcom_veltetec_aotp_lib_Account_);
			return cb_setDeviceAccount_Lcom_veltetec_aotp_lib_Account_;
		}

		/// <summary>
		/// Runs when Java calls setDeviceAccount on a managed-subclass instance.
		/// `native_deviceAccount` is an Account reference owned by the caller.
		/// </summary>
		static void n_SetDeviceAccount_Lcom_veltetec_aotp_lib_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceAccount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed wrapper for the Java Account, either one already
			// registered for that object or a new one. DoNotTransfer leaves the caller's reference
			// alone, a null handle yields null, and the `!` does not check for it.
			var deviceAccount = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (native_deviceAccount, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceAccount = deviceAccount;
		}

		/// <summary>
		/// Unlike the string properties, this one carries an object. The setter passes the
		/// wrapper's existing handle instead of creating and deleting a local reference.
		/// </summary>
		public virtual unsafe global::Com.Veltetec.Aotp.Lib.Account? DeviceAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getDeviceAccount' and count(parameter)=0]"
			[Register ("getDeviceAccount", "()Lcom/veltetec/aotp/lib/Account;", "GetGetDeviceAccountHandler")]
			get {
				const string __id = "getDeviceAccount.()Lcom/veltetec/aotp/lib/Account;";
				// The key "getDeviceAccount.()L…Account;" names a call with no parameters that
				// returns an Account, and its class path must match the Java class exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the returned local reference, so the
				// wrapper, not this getter, releases it. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setDeviceAccount' and count(parameter)=1 and parameter[1][@type='com.veltetec.aotp.lib.Account']]"
			[Register ("setDeviceAccount", "(Lcom/veltetec/aotp/lib/Account;)V", "GetSetDeviceAccount_Lcom_veltetec_aotp_lib_Account_Handler")]
			set {
				// No reference is created in this setter, so the finally block has nothing to
				// delete; it only keeps `value` alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as null, which clears the device account on the
					// Java side as far as this code shows.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setDeviceAccount.(Lcom/veltetec/aotp/lib/Account;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Account wrapper from being collected while its handle is in use
					// inside the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getDeviceCredential.
		/// </summary>
		static Delegate? cb_getDeviceCredential;

		static Delegate GetGetDeviceCredentialHandler ()
		{
			if (cb_getDeviceCredential == null)
				cb_getDeviceCredential = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceCredential);
			return cb_getDeviceCredential;
		}

		static IntPtr n_GetDeviceCredential (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The credential string is copied into a new Java string on each call; the managed
			// string is not shared with Java.
			return JNIEnv.NewString (__this.DeviceCredential);
		}

		static Delegate? cb_setDeviceCredential_Ljava_lang_String_;

		static Delegate GetSetDeviceCredential_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceCredential_Ljava_lang_String_ == null)
				cb_setDeviceCredential_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceCredential_Ljava_lang_String_);
			return cb_setDeviceCredential_Ljava_lang_String_;
		}

		static void n_SetDeviceCredential_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceCredential)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null argument arrives here as null and is passed on unchanged.
			string? deviceCredential = JNIEnv.GetString (native_deviceCredential, JniHandleOwnership.DoNotTransfer);
			__this.DeviceCredential = deviceCredential!;
		}

		/// <summary>
		/// Stored only on the Java side; this wrapper keeps no copy, so after a set, later reads
		/// return whatever the Java object then reports.
		/// </summary>
		public virtual unsafe string? DeviceCredential {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getDeviceCredential' and count(parameter)=0]"
			[Register ("getDeviceCredential", "()Ljava/lang/String;", "GetGetDeviceCredentialHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				const string __id = "getDeviceCredential.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read converts and then releases the returned reference, so repeated reads
				// hold no JNI references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setDeviceCredential' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDeviceCredential", "(Ljava/lang/String;)V", "GetSetDeviceCredential_Ljava_lang_String_Handler")]
			set {
				// The owned local reference created here is deleted in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setDeviceCredential.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getDevice_cred_profile. The underscores follow the
		/// Java method name, and the Register strings must keep that exact spelling for the lookup
		/// to work.
		/// </summary>
		static Delegate? cb_getDevice_cred_profile;

		static Delegate GetGetDevice_cred_profileHandler ()
		{
			if (cb_getDevice_cred_profile == null)
				cb_getDevice_cred_profile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDevice_cred_profile);
			return cb_getDevice_cred_profile;
		}

		static IntPtr n_GetDevice_cred_profile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Device_cred_profile property, so a subclass override decides the
			// string Java receives.
			return JNIEnv.NewString (__this.Device_cred_profile);
		}

		static Delegate? cb_setDevice_cred_profile_Ljava_lang_String_;

		static Delegate GetSetDevice_cred_profile_Ljava_lang_String_Handler ()
		{
			if (cb_setDevice_cred_profile_Ljava_lang_String_ == null)
				cb_setDevice_cred_profile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDevice_cred_profile_Ljava_lang_String_);
			return cb_setDevice_cred_profile_Ljava_lang_String_;
		}

		static void n_SetDevice_cred_profile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device_cred_profile)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in the other string setters, DoNotTransfer leaves the argument reference with the
			// Java caller.
			string? device_cred_profile = JNIEnv.GetString (native_device_cred_profile, JniHandleOwnership.DoNotTransfer);
			__this.Device_cred_profile = device_cred_profile!;
		}

		/// <summary>
		/// The managed name keeps the Java method's underscores, and the Register strings use the
		/// same exact names.
		/// </summary>
		public virtual unsafe string? Device_cred_profile {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getDevice_cred_profile' and count(parameter)=0]"
			[Register ("getDevice_cred_profile", "()Ljava/lang/String;", "GetGetDevice_cred_profileHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				// The key "getDevice_cred_profile.()Ljava/lang/String;" must match the Java method
				// name, underscores included.
				const string __id = "getDevice_cred_profile.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setDevice_cred_profile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDevice_cred_profile", "(Ljava/lang/String;)V", "GetSetDevice_cred_profile_Ljava_lang_String_Handler")]
			set {
				// `value` may be null; the setter still wraps whatever NewString returns and
				// deletes that reference in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setDevice_cred_profile.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getDisplayName, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getDisplayName;

		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string goes back as a local reference, which the Java side owns once
			// the callback returns.
			return JNIEnv.NewString (__this.DisplayName);
		}

		static Delegate? cb_setDisplayName_Ljava_lang_String_;

		static Delegate GetSetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayName_Ljava_lang_String_ == null)
				cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayName_Ljava_lang_String_);
			return cb_setDisplayName_Ljava_lang_String_;
		}

		static void n_SetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is converted without taking ownership of the reference, which stays with
			// Java.
			string? displayName = JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
			__this.DisplayName = displayName!;
		}

		/// <summary>
		/// Every read of DisplayName is one JNI call to getDisplayName, plus one string conversion.
		/// </summary>
		public virtual unsafe string? DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Releases the reference from getDisplayName after converting it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler")]
			set {
				// The setter creates one local reference per call, and the finally block releases
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setDisplayName.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getOrgName; it is null until the connector first
		/// asks for it.
		/// </summary>
		static Delegate? cb_getOrgName;

		static Delegate GetGetOrgNameHandler ()
		{
			if (cb_getOrgName == null)
				cb_getOrgName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrgName);
			return cb_getOrgName;
		}

		static IntPtr n_GetOrgName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Delegates to the managed OrgName property and returns the result as a new Java
			// string.
			return JNIEnv.NewString (__this.OrgName);
		}

		static Delegate? cb_setOrgName_Ljava_lang_String_;

		static Delegate GetSetOrgName_Ljava_lang_String_Handler ()
		{
			if (cb_setOrgName_Ljava_lang_String_ == null)
				cb_setOrgName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrgName_Ljava_lang_String_);
			return cb_setOrgName_Ljava_lang_String_;
		}

		static void n_SetOrgName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orgName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of the org-name argument reference.
			string? orgName = JNIEnv.GetString (native_orgName, JniHandleOwnership.DoNotTransfer);
			__this.OrgName = orgName!;
		}

		/// <summary>
		/// The base accessors forward to getOrgName and setOrgName, and a subclass override is
		/// reached from Java through the callbacks above.
		/// </summary>
		public virtual unsafe string? OrgName {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getOrgName' and count(parameter)=0]"
			[Register ("getOrgName", "()Ljava/lang/String;", "GetGetOrgNameHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				const string __id = "getOrgName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setOrgName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOrgName", "(Ljava/lang/String;)V", "GetSetOrgName_Ljava_lang_String_Handler")]
			set {
				// Converting `value` creates a local reference that this setter must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setOrgName.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getServerURL, the connector target of the ServerURL
		/// getter.
		/// </summary>
		static Delegate? cb_getServerURL;

		static Delegate GetGetServerURLHandler ()
		{
			if (cb_getServerURL == null)
				cb_getServerURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerURL);
			return cb_getServerURL;
		}

		static IntPtr n_GetServerURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ServerURL as a Java string without checking or changing it.
			return JNIEnv.NewString (__this.ServerURL);
		}

		static Delegate? cb_setServerURL_Ljava_lang_String_;

		static Delegate GetSetServerURL_Ljava_lang_String_Handler ()
		{
			if (cb_setServerURL_Ljava_lang_String_ == null)
				cb_setServerURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerURL_Ljava_lang_String_);
			return cb_setServerURL_Ljava_lang_String_;
		}

		static void n_SetServerURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverURL)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays with the Java caller, and the string is stored as
			// received, with no URL checks here.
			string? serverURL = JNIEnv.GetString (native_serverURL, JniHandleOwnership.DoNotTransfer);
			__this.ServerURL = serverURL!;
		}

		/// <summary>
		/// The property is a plain string bridge to Java: nothing in this class parses or validates
		/// the value.
		/// </summary>
		public virtual unsafe string? ServerURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getServerURL' and count(parameter)=0]"
			[Register ("getServerURL", "()Ljava/lang/String;", "GetGetServerURLHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				const string __id = "getServerURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converting the result releases the getServerURL reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setServerURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setServerURL", "(Ljava/lang/String;)V", "GetSetServerURL_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string for `value`, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setServerURL.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getUserAccount, which returns an Account reference.
		/// </summary>
		static Delegate? cb_getUserAccount;

		static Delegate GetGetUserAccountHandler ()
		{
			if (cb_getUserAccount == null)
				cb_getUserAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserAccount);
			return cb_getUserAccount;
		}

		static IntPtr n_GetUserAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the user Account's Java object, or Java null
			// when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.UserAccount);
		}

		static Delegate? cb_setUserAccount_Lcom_veltetec_aotp_lib_Account_;

		static Delegate GetSetUserAccount_Lcom_veltetec_aotp_lib_Account_Handler ()
		{
			if (cb_setUserAccount_Lcom_veltetec_aotp_lib_Account_ == null)
				cb_setUserAccount_Lcom_veltetec_aotp_lib_Account_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserAccount_Lcom_veltetec_aotp_lib_Account_);
			return cb_setUserAccount_Lcom_veltetec_aotp_lib_Account_;
		}

		static void n_SetUserAccount_Lcom_veltetec_aotp_lib_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAccount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reuses or creates a managed wrapper for the incoming Account. The caller keeps its
			// reference, and a null handle arrives as null.
			var userAccount = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (native_userAccount, JniHandleOwnership.DoNotTransfer)!;
			__this.UserAccount = userAccount;
		}

		/// <summary>
		/// Mirrors DeviceAccount: it moves an Account object across by handle, and the property is
		/// virtual so a subclass can take over both directions.
		/// </summary>
		public virtual unsafe global::Com.Veltetec.Aotp.Lib.Account? UserAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getUserAccount' and count(parameter)=0]"
			[Register ("getUserAccount", "()Lcom/veltetec/aotp/lib/Account;", "GetGetUserAccountHandler")]
			get {
				const string __id = "getUserAccount.()Lcom/veltetec/aotp/lib/Account;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference, and a Java null yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Account> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setUserAccount' and count(parameter)=1 and parameter[1][@type='com.veltetec.aotp.lib.Account']]"
			[Register ("setUserAccount", "(Lcom/veltetec/aotp/lib/Account;)V", "GetSetUserAccount_Lcom_veltetec_aotp_lib_Account_Handler")]
			set {
				// With no reference created here, the finally block only has to keep `value`
				// alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes Java null for a null value; otherwise it passes the wrapper's own
					// handle without creating a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setUserAccount.(Lcom/veltetec/aotp/lib/Account;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Account wrapper alive until setUserAccount has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getUserCredential.
		/// </summary>
		static Delegate? cb_getUserCredential;

		static Delegate GetGetUserCredentialHandler ()
		{
			if (cb_getUserCredential == null)
				cb_getUserCredential = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserCredential);
			return cb_getUserCredential;
		}

		static IntPtr n_GetUserCredential (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed UserCredential for the Java caller.
			return JNIEnv.NewString (__this.UserCredential);
		}

		static Delegate? cb_setUserCredential_Ljava_lang_String_;

		static Delegate GetSetUserCredential_Ljava_lang_String_Handler ()
		{
			if (cb_setUserCredential_Ljava_lang_String_ == null)
				cb_setUserCredential_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserCredential_Ljava_lang_String_);
			return cb_setUserCredential_Ljava_lang_String_;
		}

		static void n_SetUserCredential_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userCredential)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's reference is not released here, and a Java null arrives as null.
			string? userCredential = JNIEnv.GetString (native_userCredential, JniHandleOwnership.DoNotTransfer);
			__this.UserCredential = userCredential!;
		}

		/// <summary>
		/// The value is kept only by the Java object. Each get makes a fresh JNI call and
		/// conversion.
		/// </summary>
		public virtual unsafe string? UserCredential {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getUserCredential' and count(parameter)=0]"
			[Register ("getUserCredential", "()Ljava/lang/String;", "GetGetUserCredentialHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				const string __id = "getUserCredential.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Releases the reference from getUserCredential once it has been converted.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setUserCredential' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserCredential", "(Ljava/lang/String;)V", "GetSetUserCredential_Ljava_lang_String_Handler")]
			set {
				// Makes a local Java string for `value`, deleted even if setUserCredential throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setUserCredential.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java's getUser_cred_profile. As with the device profile,
		/// the underscores must match the Java method name exactly.
		/// </summary>
		static Delegate? cb_getUser_cred_profile;

		static Delegate GetGetUser_cred_profileHandler ()
		{
			if (cb_getUser_cred_profile == null)
				cb_getUser_cred_profile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUser_cred_profile);
			return cb_getUser_cred_profile;
		}

		static IntPtr n_GetUser_cred_profile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed User_cred_profile, so an override in a subclass supplies the
			// string Java sees.
			return JNIEnv.NewString (__this.User_cred_profile);
		}

		static Delegate? cb_setUser_cred_profile_Ljava_lang_String_;

		static Delegate GetSetUser_cred_profile_Ljava_lang_String_Handler ()
		{
			if (cb_setUser_cred_profile_Ljava_lang_String_ == null)
				cb_setUser_cred_profile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUser_cred_profile_Ljava_lang_String_);
			return cb_setUser_cred_profile_Ljava_lang_String_;
		}

		static void n_SetUser_cred_profile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user_cred_profile)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the caller's string reference without taking ownership, and passes null
			// through unchanged.
			string? user_cred_profile = JNIEnv.GetString (native_user_cred_profile, JniHandleOwnership.DoNotTransfer);
			__this.User_cred_profile = user_cred_profile!;
		}

		/// <summary>
		/// Uses the same underscore naming as Device_cred_profile, tied to the Java method names in
		/// the Register attributes.
		/// </summary>
		public virtual unsafe string? User_cred_profile {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='getUser_cred_profile' and count(parameter)=0]"
			[Register ("getUser_cred_profile", "()Ljava/lang/String;", "GetGetUser_cred_profileHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicMethods)]
			get {
				const string __id = "getUser_cred_profile.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result of getUser_cred_profile and releases the local reference it
				// came in.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.aotp']/class[@name='Mobile3DSAccount']/method[@name='setUser_cred_profile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUser_cred_profile", "(Ljava/lang/String;)V", "GetSetUser_cred_profile_Ljava_lang_String_Handler")]
			set {
				// The last setter follows the same rule as the others: one local reference per
				// call, released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setUser_cred_profile.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
