/*
 * Wraps a Java object that caches account-activation results, so managed code can read and write
 * it through JNI. Each property accessor and populate method turns its managed arguments into JNI
 * local references, calls the matching Java method through the shared static member table
 * `_members`, then releases those references in a finally block. For each overridable member, a
 * static delegate is built lazily, and its `n_` method turns a call coming from Java back into a
 * managed virtual call, so a managed subclass override runs when Java invokes it. The static
 * `PopulateAccountActivationCache` returns a new cache built on the Java side, while the instance
 * populate methods fill an existing one. Array arguments are copied back after each call, so
 * element changes made by the callee are seen by the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/ActivationResponseCache", DoNotGenerateAcw=true)]
	public class ActivationResponseCache : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle of the wrapped Java class, taken from the same static member table
		/// that every call in this type uses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table here makes the base `Java.Lang.Object` members resolve
		/// methods against this class's Java type, not a base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` name the Java class and managed type where this
		/// wrapper's members are declared. They feed the runtime's choice between a virtual and a
		/// non-virtual Java call when a managed subclass is involved.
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
		/// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
		/// this wrapper takes over `javaReference` or must leave it to its current owner.
		/// </summary>
		protected ActivationResponseCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, shared by all instances. It resolves and caches Java method IDs
		/// from the `name.signature` strings passed to it, such as
		/// `getServerUrl.()Ljava/lang/String;`, so each lookup happens once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/ActivationResponseCache", typeof (ActivationResponseCache));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/constructor[@name='ActivationResponseCache' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActivationResponseCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor got a zero handle. A non-zero Handle here means the Java peer
			// was already attached, for example when Java itself constructed this object. Creating
			// another one would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// `()V` selects the Java constructor that takes no arguments and returns nothing.
			const string __id = "()V";
			// Passing `GetType()` lets a managed subclass be created with its own Java peer class,
			// not this one. The Java object is allocated here but its constructor has not run yet.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before the Java constructor runs, so that any callback from
			// Java during construction finds this managed instance. `TransferLocalRef` hands the
			// local reference to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated by `StartCreateInstance`; the two
			// calls must stay in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate that Java calls for `getAcctIdToM3DSAccountMap`; it stays null until
		/// a handler is first requested.
		/// </summary>
		static Delegate cb_getAcctIdToM3DSAccountMap;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when it has to route the
		/// Java method to a managed override, and it builds the delegate only on first use.
		/// </summary>
		static Delegate GetGetAcctIdToM3DSAccountMapHandler ()
		{
			if (cb_getAcctIdToM3DSAccountMap == null)
				cb_getAcctIdToM3DSAccountMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcctIdToM3DSAccountMap);
			return cb_getAcctIdToM3DSAccountMap;
		}

		/// <summary>
		/// Entry point from Java. `native__this` belongs to the JNI caller, so it is looked up with
		/// `DoNotTransfer`, and the virtual property is read so that a subclass override supplies
		/// the value.
		/// </summary>
		static IntPtr n_GetAcctIdToM3DSAccountMap (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a new local reference to a Java map, which
			// becomes the Java method's return value.
			return global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount>.ToLocalJniHandle (__this.AcctIdToM3DSAccountMap);
		}
#pragma warning restore 0169

		static Delegate cb_setAcctIdToM3DSAccountMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAcctIdToM3DSAccountMap_Ljava_util_Map_Handler ()
		{
			if (cb_setAcctIdToM3DSAccountMap_Ljava_util_Map_ == null)
				cb_setAcctIdToM3DSAccountMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAcctIdToM3DSAccountMap_Ljava_util_Map_);
			return cb_setAcctIdToM3DSAccountMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point from Java for the setter. Both incoming references stay owned by the JNI
		/// caller, so neither is released here.
		/// </summary>
		static void n_SetAcctIdToM3DSAccountMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acctIdToM3DSAccountMap)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map passed in as a managed `IDictionary` without taking ownership of
			// the reference.
			global::System.Collections.Generic.IDictionary<string, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> acctIdToM3DSAccountMap = global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount>.FromJniHandle (native_acctIdToM3DSAccountMap, JniHandleOwnership.DoNotTransfer);
			__this.AcctIdToM3DSAccountMap = acctIdToM3DSAccountMap;
		}
#pragma warning restore 0169

		/// <summary>
		/// Map keyed by string to `Mobile3DSAccount` objects, read and written on the Java object
		/// through its getter and setter.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> AcctIdToM3DSAccountMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='getAcctIdToM3DSAccountMap' and count(parameter)=0]"
			[Register ("getAcctIdToM3DSAccountMap", "()Ljava/util/Map;", "GetGetAcctIdToM3DSAccountMapHandler")]
			get {
				const string __id = "getAcctIdToM3DSAccountMap.()Ljava/util/Map;";
				try {
					// The Java call returns a local reference, and `TransferLocalRef` gives it to
					// the dictionary wrapper, so no separate delete is needed.
					return global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='setAcctIdToM3DSAccountMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setAcctIdToM3DSAccountMap", "(Ljava/util/Map;)V", "GetSetAcctIdToM3DSAccountMap_Ljava_util_Map_Handler")]
			set {
				const string __id = "setAcctIdToM3DSAccountMap.(Ljava/util/Map;)V";
				// Produces a local reference to a Java map for the value; it is released in the
				// finally block whether or not the Java call throws.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount>.ToLocalJniHandle (value);
				try {
					// One argument slot on the stack, matching the single `Map` parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references must be freed explicitly, or repeated calls in a long-lived
					// JNI frame could exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps `value` reachable until the Java call returns, so its Java peer cannot
					// be collected while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for `getMasterAccount`. This property has only a getter, so there is
		/// no matching setter callback.
		/// </summary>
		static Delegate cb_getMasterAccount;
#pragma warning disable 0169
		static Delegate GetGetMasterAccountHandler ()
		{
			if (cb_getMasterAccount == null)
				cb_getMasterAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMasterAccount);
			return cb_getMasterAccount;
		}

		/// <summary>
		/// Reads the managed `MasterAccount`, so an override runs, and returns a new local
		/// reference to its Java peer for the Java caller.
		/// </summary>
		static IntPtr n_GetMasterAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MasterAccount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over the Java getter returning the master `Mobile3DSAccount`.
		/// </summary>
		public virtual unsafe global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount MasterAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='getMasterAccount' and count(parameter)=0]"
			[Register ("getMasterAccount", "()Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;", "GetGetMasterAccountHandler")]
			get {
				const string __id = "getMasterAccount.()Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;";
				try {
					// `GetObject` reuses the existing managed wrapper for that Java object if
					// there is one, otherwise it creates one, and it takes over the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMasterAcctActivationCode;
#pragma warning disable 0169
		static Delegate GetGetMasterAcctActivationCodeHandler ()
		{
			if (cb_getMasterAcctActivationCode == null)
				cb_getMasterAcctActivationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMasterAcctActivationCode);
			return cb_getMasterAcctActivationCode;
		}

		/// <summary>
		/// Returns the managed value to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetMasterAcctActivationCode (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MasterAcctActivationCode);
		}
#pragma warning restore 0169

		static Delegate cb_setMasterAcctActivationCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMasterAcctActivationCode_Ljava_lang_String_Handler ()
		{
			if (cb_setMasterAcctActivationCode_Ljava_lang_String_ == null)
				cb_setMasterAcctActivationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMasterAcctActivationCode_Ljava_lang_String_);
			return cb_setMasterAcctActivationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string before assigning it through the
		/// virtual setter.
		/// </summary>
		static void n_SetMasterAcctActivationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_masterAcctActivationCode)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string masterAcctActivationCode = JNIEnv.GetString (native_masterAcctActivationCode, JniHandleOwnership.DoNotTransfer);
			__this.MasterAcctActivationCode = masterAcctActivationCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String value read and written through the Java getter and setter for the master
		/// account's activation code.
		/// </summary>
		public virtual unsafe string MasterAcctActivationCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='getMasterAcctActivationCode' and count(parameter)=0]"
			[Register ("getMasterAcctActivationCode", "()Ljava/lang/String;", "GetGetMasterAcctActivationCodeHandler")]
			get {
				const string __id = "getMasterAcctActivationCode.()Ljava/lang/String;";
				try {
					// `GetString` copies the Java characters into a managed string and, with
					// `TransferLocalRef`, frees the returned local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='setMasterAcctActivationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMasterAcctActivationCode", "(Ljava/lang/String;)V", "GetSetMasterAcctActivationCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMasterAcctActivationCode.(Ljava/lang/String;)V";
				// Creates a Java string for the value, which is freed after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getRefIdToActDetailsMap;
#pragma warning disable 0169
		static Delegate GetGetRefIdToActDetailsMapHandler ()
		{
			if (cb_getRefIdToActDetailsMap == null)
				cb_getRefIdToActDetailsMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRefIdToActDetailsMap);
			return cb_getRefIdToActDetailsMap;
		}

		/// <summary>
		/// Reads `RefIdToActDetailsMap` from the managed instance and hands Java a new local
		/// reference to an equivalent Java map.
		/// </summary>
		static IntPtr n_GetRefIdToActDetailsMap (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Beans.AccountActivationResponseDetails>.ToLocalJniHandle (__this.RefIdToActDetailsMap);
		}
#pragma warning restore 0169

		static Delegate cb_setRefIdToActDetailsMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetRefIdToActDetailsMap_Ljava_util_Map_Handler ()
		{
			if (cb_setRefIdToActDetailsMap_Ljava_util_Map_ == null)
				cb_setRefIdToActDetailsMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRefIdToActDetailsMap_Ljava_util_Map_);
			return cb_setRefIdToActDetailsMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java map argument as a managed dictionary and assigns it through the virtual
		/// setter.
		/// </summary>
		static void n_SetRefIdToActDetailsMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAccounts)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::BravaVia.Mobile3ds.Beans.AccountActivationResponseDetails> userAccounts = global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Beans.AccountActivationResponseDetails>.FromJniHandle (native_userAccounts, JniHandleOwnership.DoNotTransfer);
			__this.RefIdToActDetailsMap = userAccounts;
		}
#pragma warning restore 0169

		/// <summary>
		/// Map keyed by string to `AccountActivationResponseDetails`, following the same get and
		/// set marshaling as `AcctIdToM3DSAccountMap`.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::BravaVia.Mobile3ds.Beans.AccountActivationResponseDetails> RefIdToActDetailsMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='getRefIdToActDetailsMap' and count(parameter)=0]"
			[Register ("getRefIdToActDetailsMap", "()Ljava/util/Map;", "GetGetRefIdToActDetailsMapHandler")]
			get {
				const string __id = "getRefIdToActDetailsMap.()Ljava/util/Map;";
				try {
					return global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Beans.AccountActivationResponseDetails>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='setRefIdToActDetailsMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setRefIdToActDetailsMap", "(Ljava/util/Map;)V", "GetSetRefIdToActDetailsMap_Ljava_util_Map_Handler")]
			set {
				const string __id = "setRefIdToActDetailsMap.(Ljava/util/Map;)V";
				// Local Java map reference for the argument, deleted in the finally block below.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::BravaVia.Mobile3ds.Beans.AccountActivationResponseDetails>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for `getSaTransactionId`; the property is read-only, so only this
		/// one callback exists for it.
		/// </summary>
		static Delegate cb_getSaTransactionId;
#pragma warning disable 0169
		static Delegate GetGetSaTransactionIdHandler ()
		{
			if (cb_getSaTransactionId == null)
				cb_getSaTransactionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSaTransactionId);
			return cb_getSaTransactionId;
		}

		static IntPtr n_GetSaTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SaTransactionId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string taken from the Java getter of the same name.
		/// </summary>
		public virtual unsafe string SaTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='getSaTransactionId' and count(parameter)=0]"
			[Register ("getSaTransactionId", "()Ljava/lang/String;", "GetGetSaTransactionIdHandler")]
			get {
				const string __id = "getSaTransactionId.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getServerUrl;
#pragma warning disable 0169
		static Delegate GetGetServerUrlHandler ()
		{
			if (cb_getServerUrl == null)
				cb_getServerUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerUrl);
			return cb_getServerUrl;
		}

		/// <summary>
		/// Callback used when Java reads the server URL from a managed subclass.
		/// </summary>
		static IntPtr n_GetServerUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ServerUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setServerUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServerUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setServerUrl_Ljava_lang_String_ == null)
				cb_setServerUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerUrl_Ljava_lang_String_);
			return cb_setServerUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback used when Java sets the server URL on a managed subclass; the Java string is
		/// copied before the setter runs.
		/// </summary>
		static void n_SetServerUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverUrl)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer);
			__this.ServerUrl = serverUrl;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by the Java `getServerUrl` and `setServerUrl` methods.
		/// </summary>
		public virtual unsafe string ServerUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='getServerUrl' and count(parameter)=0]"
			[Register ("getServerUrl", "()Ljava/lang/String;", "GetGetServerUrlHandler")]
			get {
				const string __id = "getServerUrl.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='setServerUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setServerUrl", "(Ljava/lang/String;)V", "GetSetServerUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setServerUrl.(Ljava/lang/String;)V";
				// New Java string for the argument; it is released in finally even if the Java
				// setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='populateAccountActivationCache' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='bravavia.mobile3ds.beans.AccountActivationRequest[]']]"
		[Register ("populateAccountActivationCache", "(Ljava/lang/String;Ljava/lang/String;[Lcom/ca/mobile3ds/beans/AccountActivationRequest;)Lcom/ca/mobile3ds/beans/ActivationResponseCache;", "")]
		public static unsafe global::BravaVia.Mobile3ds.Beans.ActivationResponseCache PopulateAccountActivationCache (string jsonResponse, string serverUrl, global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[] actRequests)
		{
			// All three arguments are converted before the try block. `NewArray` builds a Java
			// array holding the Java peers of the request objects.
			IntPtr native_jsonResponse = JNIEnv.NewString (jsonResponse);
			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			IntPtr native_actRequests = JNIEnv.NewArray (actRequests);
			try {
				// Three slots in the same order as the Java signature: JSON response, server URL,
				// then the request array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_jsonResponse);
				__args [1] = new JniArgumentValue (native_serverUrl);
				__args [2] = new JniArgumentValue (native_actRequests);
				// Static Java method, so no instance and no virtual dispatch; the Register
				// attribute names no handler because there is nothing to override.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("populateAccountActivationCache.(Ljava/lang/String;Ljava/lang/String;[Lcom/ca/mobile3ds/beans/AccountActivationRequest;)Lcom/ca/mobile3ds/beans/ActivationResponseCache;", __args);
				// Wraps the cache returned by Java and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonResponse);
				JNIEnv.DeleteLocalRef (native_serverUrl);
				// A null `actRequests` is checked here so that the copy-back and delete are
				// skipped for it.
				if (actRequests != null) {
					// Copies the Java array back into the managed array, so elements Java replaced
					// are visible to the caller. For example, if Java stores a new request at
					// index 1, `actRequests[1]` afterward wraps that new object.
					JNIEnv.CopyArray (native_actRequests, actRequests);
					JNIEnv.DeleteLocalRef (native_actRequests);
				}
				// Keeps the managed array and its element peers alive until the Java call and the
				// copy-back are done.
				global::System.GC.KeepAlive (actRequests);
			}
		}

		/// <summary>
		/// Caches the delegate for `populateActivationErrorAccounts`, created on the first request
		/// for a handler.
		/// </summary>
		static Delegate cb_populateActivationErrorAccounts_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPopulateActivationErrorAccounts_Ljava_lang_String_Handler ()
		{
			if (cb_populateActivationErrorAccounts_Ljava_lang_String_ == null)
				cb_populateActivationErrorAccounts_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopulateActivationErrorAccounts_Ljava_lang_String_);
			return cb_populateActivationErrorAccounts_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It copies the error JSON string and calls the virtual managed
		/// method, so a subclass override handles it.
		/// </summary>
		static void n_PopulateActivationErrorAccounts_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorJsonArray)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorJsonArray = JNIEnv.GetString (native_errorJsonArray, JniHandleOwnership.DoNotTransfer);
			__this.PopulateActivationErrorAccounts (errorJsonArray);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='populateActivationErrorAccounts' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("populateActivationErrorAccounts", "(Ljava/lang/String;)V", "GetPopulateActivationErrorAccounts_Ljava_lang_String_Handler")]
		public virtual unsafe void PopulateActivationErrorAccounts (string errorJsonArray)
		{
			// Java string for the error JSON argument, deleted after the call.
			IntPtr native_errorJsonArray = JNIEnv.NewString (errorJsonArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorJsonArray);
				// Calls through the shared member table, which picks virtual or non-virtual
				// dispatch from `ThresholdType`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("populateActivationErrorAccounts.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorJsonArray);
			}
		}

		/// <summary>
		/// Caches the delegate for `populateMasterAccount`, which takes two strings and a request
		/// array.
		/// </summary>
		static Delegate cb_populateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_;
#pragma warning disable 0169
		static Delegate GetPopulateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Handler ()
		{
			if (cb_populateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_ == null)
				cb_populateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PopulateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_);
			return cb_populateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_;
		}

		/// <summary>
		/// Entry point from Java. It turns both strings and the array into managed values without
		/// owning the incoming references.
		/// </summary>
		static void n_PopulateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_masterAcctJson, IntPtr native_serverUrl, IntPtr native_actRequests)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string masterAcctJson = JNIEnv.GetString (native_masterAcctJson, JniHandleOwnership.DoNotTransfer);
			string serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer);
			// `GetArray` builds a managed array of wrappers for the Java array's elements.
			global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[] actRequests = (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]) JNIEnv.GetArray (native_actRequests, JniHandleOwnership.DoNotTransfer, typeof (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest));
			// Calls the virtual method, so a managed override does the work.
			__this.PopulateMasterAccount (masterAcctJson, serverUrl, actRequests);
			// Writes any element the managed override replaced back into the caller's Java array;
			// this is the reverse direction of the copy in `PopulateMasterAccount`.
			if (actRequests != null)
				JNIEnv.CopyArray (actRequests, native_actRequests);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='populateMasterAccount' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='bravavia.mobile3ds.beans.AccountActivationRequest[]']]"
		[Register ("populateMasterAccount", "(Ljava/lang/String;Ljava/lang/String;[Lcom/ca/mobile3ds/beans/AccountActivationRequest;)V", "GetPopulateMasterAccount_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Handler")]
		public virtual unsafe void PopulateMasterAccount (string masterAcctJson, string serverUrl, global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[] actRequests)
		{
			IntPtr native_masterAcctJson = JNIEnv.NewString (masterAcctJson);
			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			// Java array of the request peers, copied back into `actRequests` after the call.
			IntPtr native_actRequests = JNIEnv.NewArray (actRequests);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_masterAcctJson);
				__args [1] = new JniArgumentValue (native_serverUrl);
				__args [2] = new JniArgumentValue (native_actRequests);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("populateMasterAccount.(Ljava/lang/String;Ljava/lang/String;[Lcom/ca/mobile3ds/beans/AccountActivationRequest;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_masterAcctJson);
				JNIEnv.DeleteLocalRef (native_serverUrl);
				// Copy-back and delete are done only for a non-null `actRequests`.
				if (actRequests != null) {
					JNIEnv.CopyArray (native_actRequests, actRequests);
					JNIEnv.DeleteLocalRef (native_actRequests);
				}
				global::System.GC.KeepAlive (actRequests);
			}
		}

		/// <summary>
		/// Caches the delegate for `populateUserAccounts`, created on first use.
		/// </summary>
		static Delegate cb_populateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_;
#pragma warning disable 0169
		static Delegate GetPopulateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Handler ()
		{
			if (cb_populateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_ == null)
				cb_populateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PopulateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_);
			return cb_populateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_;
		}

		/// <summary>
		/// Entry point from Java, marshaled the same way as the master-account callback: copy the
		/// strings, wrap the array, call the virtual method.
		/// </summary>
		static void n_PopulateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_successJson, IntPtr native_serverUrl, IntPtr native_actRequests)
		{
			global::BravaVia.Mobile3ds.Beans.ActivationResponseCache __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationResponseCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string successJson = JNIEnv.GetString (native_successJson, JniHandleOwnership.DoNotTransfer);
			string serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer);
			global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[] actRequests = (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]) JNIEnv.GetArray (native_actRequests, JniHandleOwnership.DoNotTransfer, typeof (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest));
			// A subclass override of `PopulateUserAccounts` runs here instead of the Java
			// implementation.
			__this.PopulateUserAccounts (successJson, serverUrl, actRequests);
			// Pushes element replacements made in managed code back into the Java array the caller
			// passed.
			if (actRequests != null)
				JNIEnv.CopyArray (actRequests, native_actRequests);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='ActivationResponseCache']/method[@name='populateUserAccounts' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='bravavia.mobile3ds.beans.AccountActivationRequest[]']]"
		[Register ("populateUserAccounts", "(Ljava/lang/String;Ljava/lang/String;[Lcom/ca/mobile3ds/beans/AccountActivationRequest;)V", "GetPopulateUserAccounts_Ljava_lang_String_Ljava_lang_String_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Handler")]
		public virtual unsafe void PopulateUserAccounts (string successJson, string serverUrl, global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[] actRequests)
		{
			IntPtr native_successJson = JNIEnv.NewString (successJson);
			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			IntPtr native_actRequests = JNIEnv.NewArray (actRequests);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_successJson);
				__args [1] = new JniArgumentValue (native_serverUrl);
				__args [2] = new JniArgumentValue (native_actRequests);
				// The signature string must match the Java method exactly, or the method-ID lookup
				// in `_members` fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("populateUserAccounts.(Ljava/lang/String;Ljava/lang/String;[Lcom/ca/mobile3ds/beans/AccountActivationRequest;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_successJson);
				JNIEnv.DeleteLocalRef (native_serverUrl);
				// Copies Java-side changes to the request array back into the managed array, then
				// frees the local array reference.
				if (actRequests != null) {
					JNIEnv.CopyArray (native_actRequests, actRequests);
					JNIEnv.DeleteLocalRef (native_actRequests);
				}
				// Keeps the request array alive until the copy-back above has finished.
				global::System.GC.KeepAlive (actRequests);
			}
		}

	}
}
