/*
 * Exposes a Java account class to managed code through JNI, in both directions. Properties read
 * and write the Java object's instance fields, and virtual members call the matching Java methods,
 * all through the shared static _members table, which looks up each field or method by a
 * "name.signature" id string. When Java calls one of those methods on a managed subclass, the
 * runtime uses a static Get...Handler method to get a cached delegate. The delegate's n_ callback
 * turns the raw JNI receiver and arguments into managed values and calls the virtual member, so
 * the override answers. Strings cross as JNI local references: they are created just before each
 * call and deleted in finally blocks, and returned references are released through
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib
{
    /// <summary>
    /// Register binds this type to the Java class name. DoNotGenerateAcw = true stops the build
    /// from producing a Java wrapper class for this type, so the existing Java class is used as it
    /// is.
    /// </summary>
    [Register("com/veltetec/aotp/lib/Account", DoNotGenerateAcw = true)]
    public class Account : Java.Lang.Object
    {
        /// <summary>
        /// These constants copy Java static final values into managed code at compile time, so
        /// editing them here never changes what the Java side uses. Register names the Java field
        /// each one mirrors.
        /// </summary>
        [Register("A_DLTA")]
        public const string ADlta = "DLTA";
        [Register("A_IAF_AA")]
        public const string AIafAa = "amount";
        [Register("A_IAF_TRCC")]
        public const string AIafTrcc = "currency";
        [Register("A_IAF_UN")]
        public const string AIafUn = "challenge";
        [Register("A_MPL")]
        public const string AMpl = "MPL_";
        [Register("A_PINTYPE")]
        public const string APintype = "PTYP";
        /// <summary>
        /// The two pin-type codes are 0 and 1. Nothing in this class compares against them; the int
        /// from PinType or PINType is left for callers to interpret.
        /// </summary>
        [Register("A_PINTYPE_ALPHANUMERIC")]
        public const int APintypeAlphanumeric = 0;
        [Register("A_PINTYPE_NUMERIC")]
        public const int APintypeNumeric = 1;
        [Register("A_PROTOCOLVER")]
        public const string AProtocolver = "PVER";
        [Register("A_RESETSUPPORT")]
        public const string AResetsupport = "RSUP";
        [Register("A_TITR")]
        public const string ATitr = "TITR";

        /// <summary>
        /// These delegate caches stay null until Java first needs the matching callback. After
        /// that, each handler returns the same delegate, which keeps it from being garbage
        /// collected while native code holds it.
        /// </summary>
        static Delegate cb_getAttributeNames;
        static Delegate cb_getId;
        static Delegate cb_getMinPINLength;
        static Delegate cb_getPINType;
        static Delegate cb_getString;
        static Delegate cb_addDomain_Ljava_lang_String_;
        static Delegate cb_allowHost_Ljava_lang_String_;
        static Delegate cb_getAttribute_Ljava_lang_String_;
        static Delegate cb_setAttribute_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// GetObjectValue returns a new local reference to the field's java.lang.String.
        /// TransferLocalRef lets GetString convert it and release that reference, so no JNI handle
        /// escapes this helper.
        /// </summary>
        string GetStringField(string id)
        {
            return JNIEnv.GetString(_members.InstanceFields.GetObjectValue(id, this).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// NewString creates a local reference, and SetValue stores it into the field, where the
        /// Java object then refers to the string itself. The finally block deletes the local
        /// reference even if SetValue throws, which matters because the number of local reference
        /// slots is limited while a native frame is active.
        /// </summary>
        void SetStringField(string id, string value)
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// The id joins the Java field name and its JNI type signature. For example,
        /// "accountId.Ljava/lang/String;" means the field accountId of type java.lang.String.
        /// </summary>
        [Register("accountId")]
        public string AccountId
        {
            get { return GetStringField("accountId.Ljava/lang/String;"); }
            set { SetStringField("accountId.Ljava/lang/String;", value); }
        }

        [Register("algo")]
        public string Algo
        {
            get { return GetStringField("algo.Ljava/lang/String;"); }
            set { SetStringField("algo.Ljava/lang/String;", value); }
        }

        /// <summary>
        /// GetObject wraps the returned local reference in a managed Hashtable peer and takes
        /// ownership of the reference. The setter passes a temporary local handle for the value and
        /// deletes it afterwards, with the field keeping its own reference.
        /// </summary>
        [Register("att")]
        protected Java.Util.Hashtable Att
        {
            get
            {
                const string id = "att.Ljava/util/Hashtable;";
                return GetObject<Java.Util.Hashtable>(_members.InstanceFields.GetObjectValue(id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "att.Ljava/util/Hashtable;";
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// The same reference-field pattern as Att is used here, typed with the Java class whose
        /// signature appears in the id.
        /// </summary>
        [Register("card")]
        protected Com.Veltetec.Aotp.Lib.B.OTP_ghijlk Card
        {
            get
            {
                const string id = "card.Lcom/veltetec/aotp/lib/b/OTP_ghijlk;";
                return GetObject<Com.Veltetec.Aotp.Lib.B.OTP_ghijlk>(_members.InstanceFields.GetObjectValue(id, this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "card.Lcom/veltetec/aotp/lib/b/OTP_ghijlk;";
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// "J" is the JNI signature for long. Primitive fields are copied by value, so no
        /// references need to be created or freed.
        /// </summary>
        [Register("creationTime")]
        public long CreationTime
        {
            get { return _members.InstanceFields.GetInt64Value("creationTime.J", this); }
            set { _members.InstanceFields.SetValue("creationTime.J", this, value); }
        }

        [Register("expiryTime")]
        public long ExpiryTime
        {
            get { return _members.InstanceFields.GetInt64Value("expiryTime.J", this); }
            set { _members.InstanceFields.SetValue("expiryTime.J", this, value); }
        }

        /// <summary>
        /// "Z" is the JNI signature for boolean.
        /// </summary>
        [Register("isResetSupported")]
        protected bool IsResetSupported
        {
            get { return _members.InstanceFields.GetBooleanValue("isResetSupported.Z", this); }
            set { _members.InstanceFields.SetValue("isResetSupported.Z", this, value); }
        }

        [Register("lastUsed")]
        public long LastUsed
        {
            get { return _members.InstanceFields.GetInt64Value("lastUsed.J", this); }
            set { _members.InstanceFields.SetValue("lastUsed.J", this, value); }
        }

        [Register("logoUrl")]
        public string LogoUrl
        {
            get { return GetStringField("logoUrl.Ljava/lang/String;"); }
            set { SetStringField("logoUrl.Ljava/lang/String;", value); }
        }

        [Register("name")]
        public string Name
        {
            get { return GetStringField("name.Ljava/lang/String;"); }
            set { SetStringField("name.Ljava/lang/String;", value); }
        }

        [Register("ns")]
        public string Ns
        {
            get { return GetStringField("ns.Ljava/lang/String;"); }
            set { SetStringField("ns.Ljava/lang/String;", value); }
        }

        [Register("org")]
        public string Org
        {
            get { return GetStringField("org.Ljava/lang/String;"); }
            set { SetStringField("org.Ljava/lang/String;", value); }
        }

        /// <summary>
        /// This reads the raw pinType field directly. The separate PINType property below calls the
        /// Java method getPINType instead, so a Java override of that method affects PINType but
        /// not this property.
        /// </summary>
        [Register("pinType")]
        protected int PinType
        {
            get { return _members.InstanceFields.GetInt32Value("pinType.I", this); }
            set { _members.InstanceFields.SetValue("pinType.I", this, value); }
        }

        [Register("protocolVersion")]
        protected string ProtocolVersion
        {
            get { return GetStringField("protocolVersion.Ljava/lang/String;"); }
            set { SetStringField("protocolVersion.Ljava/lang/String;", value); }
        }

        /// <summary>
        /// provisioningURL and provUrl are two distinct Java fields. Setting one of these
        /// properties leaves the other field unchanged.
        /// </summary>
        [Register("provisioningURL")]
        public string ProvisioningURL
        {
            get { return GetStringField("provisioningURL.Ljava/lang/String;"); }
            set { SetStringField("provisioningURL.Ljava/lang/String;", value); }
        }

        [Register("provUrl")]
        public string ProvUrl
        {
            get { return GetStringField("provUrl.Ljava/lang/String;"); }
            set { SetStringField("provUrl.Ljava/lang/String;", value); }
        }

        [Register("storeId")]
        protected string StoreId
        {
            get { return GetStringField("storeId.Ljava/lang/String;"); }
            set { SetStringField("storeId.Ljava/lang/String;", value); }
        }

        [Register("uses")]
        public int Uses
        {
            get { return _members.InstanceFields.GetInt32Value("uses.I", this); }
            set { _members.InstanceFields.SetValue("uses.I", this, value); }
        }

        [Register("version")]
        protected string Version
        {
            get { return GetStringField("version.Ljava/lang/String;"); }
            set { SetStringField("version.Ljava/lang/String;", value); }
        }

        /// <summary>
        /// This is the JNI handle of the Java class object held by _members. It stays valid for as
        /// long as the peer table exists.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Handing back the static table makes the base Java.Lang.Object use this class's field and
        /// method lookups.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // The runtime compares an instance's actual type against ThresholdType and
            // ThresholdClass. That comparison tells it whether the instance is a managed subclass,
            // which changes how virtual calls are dispatched.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. transfer
        /// says whether this wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected Account(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        protected unsafe Account(string value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "(Ljava/lang/String;)V";

            // Handle is already set when Java itself created the object and the runtime is now
            // building its managed counterpart. Returning here avoids creating a second Java
            // instance.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                // StartCreateInstance chooses the Java class from GetType(), so a managed subclass
                // gets an instance of its own Java counterpart. SetHandle has to run before
                // FinishCreateInstance, so that this object is already registered as the peer if
                // the Java constructor calls back into overridden members.
                var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// The third argument of the Register attribute on the getter names this method. The
        /// runtime calls it when it registers natives for a managed subclass, and it builds the
        /// delegate only on the first call.
        /// </summary>
        static Delegate GetGetAttributeNamesHandler()
        {
            if (cb_getAttributeNames == null)
                cb_getAttributeNames = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAttributeNames);
            return cb_getAttributeNames;
        }

        static IntPtr n_GetAttributeNames(IntPtr jnienv, IntPtr native__this)
        {
            // The receiver reference belongs to the current JNI call, so DoNotTransfer leaves it
            // undeleted here. The new local reference returned next goes back to Java as the
            // method's result.
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(account.AttributeNames);
        }

        protected virtual unsafe Java.Util.IEnumeration AttributeNames
        {
            [Register("getAttributeNames", "()Ljava/util/Enumeration;", "GetGetAttributeNamesHandler")]
            get
            {
                // When this object's type is a managed subclass, the virtual invoke calls the Java
                // method nonvirtually on this class. That way an override that reads
                // base.AttributeNames reaches the Java code instead of looping back into itself.
                const string id = "getAttributeNames.()Ljava/util/Enumeration;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return GetObject<Java.Util.IEnumeration>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// The managed Id string is converted into a new local reference, which JNI hands to the
        /// Java caller as the return value.
        /// </summary>
        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(account.Id);
        }

        public virtual unsafe string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get
            {
                // TransferLocalRef lets GetString free the returned reference after copying it
                // into a managed string.
                const string id = "getId.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetMinPINLengthHandler()
        {
            if (cb_getMinPINLength == null)
                cb_getMinPINLength = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetMinPINLength);
            return cb_getMinPINLength;
        }

        /// <summary>
        /// Int results cross JNI unchanged, so this callback and its getter do no conversion and
        /// free no references.
        /// </summary>
        static int n_GetMinPINLength(IntPtr jnienv, IntPtr native__this)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return account.MinPINLength;
        }

        public virtual unsafe int MinPINLength
        {
            [Register("getMinPINLength", "()I", "GetGetMinPINLengthHandler")]
            get
            {
                const string id = "getMinPINLength.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
            }
        }

        static Delegate GetGetPINTypeHandler()
        {
            if (cb_getPINType == null)
                cb_getPINType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetPINType);
            return cb_getPINType;
        }

        /// <summary>
        /// This returns the value of the virtual PINType property, not the pinType field that the
        /// PinType property reads.
        /// </summary>
        static int n_GetPINType(IntPtr jnienv, IntPtr native__this)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return account.PINType;
        }

        public virtual unsafe int PINType
        {
            [Register("getPINType", "()I", "GetGetPINTypeHandler")]
            get
            {
                const string id = "getPINType.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
            }
        }

        static Delegate GetGetStringHandler()
        {
            if (cb_getString == null)
                cb_getString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetString);
            return cb_getString;
        }

        static IntPtr n_GetString(IntPtr jnienv, IntPtr native__this)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(account.String);
        }

        /// <summary>
        /// This property wraps the Java method getString. It is protected, so only subclasses can
        /// read it from managed code.
        /// </summary>
        protected virtual unsafe string String
        {
            [Register("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
            get
            {
                const string id = "getString.()Ljava/lang/String;";
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAddDomain_Ljava_lang_String_Handler()
        {
            if (cb_addDomain_Ljava_lang_String_ == null)
                cb_addDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddDomain_Ljava_lang_String_);
            return cb_addDomain_Ljava_lang_String_;
        }

        /// <summary>
        /// Java keeps ownership of native_domain. GetString only copies its characters, so the
        /// reference is not deleted here.
        /// </summary>
        static void n_AddDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_domain)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string domain = JNIEnv.GetString(native_domain, JniHandleOwnership.DoNotTransfer);
            account.AddDomain(domain);
        }

        /// <summary>
        /// The stackalloc argument array lives only until this method returns, which is enough
        /// because the invoke is synchronous. The string reference is deleted in finally whether or
        /// not the Java method throws.
        /// </summary>
        [Register("addDomain", "(Ljava/lang/String;)V", "GetAddDomain_Ljava_lang_String_Handler")]
        protected virtual unsafe void AddDomain(string domain)
        {
            const string id = "addDomain.(Ljava/lang/String;)V";
            IntPtr nativeDomain = JNIEnv.NewString(domain);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeDomain);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeDomain);
            }
        }

        static Delegate GetAllowHost_Ljava_lang_String_Handler()
        {
            if (cb_allowHost_Ljava_lang_String_ == null)
                cb_allowHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_AllowHost_Ljava_lang_String_);
            return cb_allowHost_Ljava_lang_String_;
        }

        /// <summary>
        /// The managed bool returned here is handed to the Java caller as the boolean result of
        /// allowHost.
        /// </summary>
        static bool n_AllowHost_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_host)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string host = JNIEnv.GetString(native_host, JniHandleOwnership.DoNotTransfer);
            return account.AllowHost(host);
        }

        [Register("allowHost", "(Ljava/lang/String;)Z", "GetAllowHost_Ljava_lang_String_Handler")]
        protected virtual unsafe bool AllowHost(string host)
        {
            // The jboolean result converts directly to a bool, so the only cleanup needed is the
            // host string reference.
            const string id = "allowHost.(Ljava/lang/String;)Z";
            IntPtr nativeHost = JNIEnv.NewString(host);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeHost);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeHost);
            }
        }

        static Delegate GetGetAttribute_Ljava_lang_String_Handler()
        {
            if (cb_getAttribute_Ljava_lang_String_ == null)
                cb_getAttribute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetAttribute_Ljava_lang_String_);
            return cb_getAttribute_Ljava_lang_String_;
        }

        /// <summary>
        /// The name comes in as a borrowed reference. The managed GetAttribute result is turned
        /// into a new local reference for the Java caller.
        /// </summary>
        static IntPtr n_GetAttribute_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(account.GetAttribute(name));
        }

        [Register("getAttribute", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAttribute_Ljava_lang_String_Handler")]
        public virtual unsafe string GetAttribute(string name)
        {
            const string id = "getAttribute.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                // The result reference is released by GetString through TransferLocalRef, while
                // the argument reference is released in finally. This leaves both references from
                // the call freed.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        static Delegate GetSetAttribute_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setAttribute_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setAttribute_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetAttribute_Ljava_lang_String_Ljava_lang_String_);
            return cb_setAttribute_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string arguments belong to the Java caller and are only copied, never deleted.
        /// </summary>
        static void n_SetAttribute_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
        {
            var account = GetObject<Account>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            account.SetAttribute(name, value);
        }

        [Register("setAttribute", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetAttribute_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetAttribute(string name, string value)
        {
            const string id = "setAttribute.(Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr nativeName = JNIEnv.NewString(name);
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                // The arguments are placed in the order of the Java signature: name at index 0,
                // then value at index 1.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Every field and method id string in this class is resolved through this one table. The
        /// table is created when the type is first initialized, before any property or member can
        /// run.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/veltetec/aotp/lib/Account", typeof(Account));
    }
}
