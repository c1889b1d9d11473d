/*
 * Exposes a Java class's static account, PIN and one-time-password operations to C# by marshalling
 * each call through the Java Native Interface. Each public static method follows the same path:
 * turn managed arguments into JNI references, pack them into a stack-allocated argument array,
 * call the Java static method named by its "name.signature" key through _members, convert the
 * result back, and release the temporary references in a finally block. The _members field is the
 * only shared state. It ties this managed type to its Java class, and every call, the overridden
 * properties and the base Java.Lang.Object machinery depend on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Aotp
{
    /// <summary>
    /// Manual binding for AOTPHelper
    /// </summary>
    [Register("com/ca/mobile3ds/aotp/AOTPHelper", DoNotGenerateAcw = true)]
    public class AOTPHelper : Java.Lang.Object
    {
        /// <summary>
        /// Creates a new Java-side instance with the no-argument constructor, signature "()V", and
        /// pairs it with this managed object.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe AOTPHelper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the base constructor already paired this object with an
            // existing Java instance, so creating a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // Allocating the Java object, setting the handle and then running the Java constructor
            // must happen in this order, because FinishCreateInstance receives this and needs the
            // handle already set.
            var __JniValue = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands the temporary local reference to this peer, which keeps its
            // own reference and releases the local one.
            SetHandle(__JniValue.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Forwards an account id to Java and returns its boolean, signature
        /// "(Ljava/lang/String;)Z": one String in, boolean out.
        /// </summary>
        [Register("deleteAccount", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool DeleteAccount(string aotpAccountId)
        {
            // Each managed string becomes a JNI local reference that must be deleted later, which
            // the finally block does even if the Java call throws.
            IntPtr native_aotpAccountId = JNIEnv.NewString(aotpAccountId);
            try
            {
                // The argument array lives on the stack for this call only, so nothing needs
                // freeing and its length must match the parameter count in the signature key.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_aotpAccountId);
                // The key must match the Java method's name and descriptor exactly, because
                // _members looks up the method ID by it at run time.
                var __rm = _members.StaticMethods.InvokeBooleanMethod("deleteAccount.(Ljava/lang/String;)Z", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_aotpAccountId);
            }
        }

        /// <summary>
        /// This and the three overloads below map to Java overloads of generateAOTP. The managed
        /// overload chosen by the caller's arguments decides which descriptor is invoked.
        /// </summary>
        [Register("generateAOTP", "(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GenerateAOTP(BravaVia.Mobile3ds.Aotp.Mobile3DSAccount mobile3DSAccount, string credentialType, string pin)
        {
            IntPtr native_credentialType = JNIEnv.NewString(credentialType);
            IntPtr native_pin = JNIEnv.NewString(pin);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null account is passed to Java as a null reference, IntPtr.Zero. Otherwise the
                // existing peer's handle is passed without creating a new reference.
                __args[0] = new JniArgumentValue(mobile3DSAccount == null ? IntPtr.Zero : ((Java.Lang.Object)mobile3DSAccount).Handle);
                __args[1] = new JniArgumentValue(native_credentialType);
                __args[2] = new JniArgumentValue(native_pin);
                var __rm = _members.StaticMethods.InvokeObjectMethod("generateAOTP.(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                // The returned Java string's local reference is taken over here, converted to a
                // managed string, and released.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_credentialType);
                JNIEnv.DeleteLocalRef(native_pin);
                // Keeps the managed account wrapper reachable until the Java call has returned, so
                // its handle cannot be released by collection while Java is still using it.
                GC.KeepAlive(mobile3DSAccount);
            }
        }

        /// <summary>
        /// Same as the three-argument form but with a signing key appended, which becomes a fourth
        /// String in the descriptor.
        /// </summary>
        [Register("generateAOTP", "(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GenerateAOTP(BravaVia.Mobile3ds.Aotp.Mobile3DSAccount mobile3DSAccount, string credentialType, string pin, string signingKey)
        {
            IntPtr native_credentialType = JNIEnv.NewString(credentialType);
            IntPtr native_pin = JNIEnv.NewString(pin);
            IntPtr native_signingKey = JNIEnv.NewString(signingKey);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Only the account argument is an existing Java object, so it is the only one
                // without a local reference to delete afterwards.
                __args[0] = new JniArgumentValue(mobile3DSAccount == null ? IntPtr.Zero : ((Java.Lang.Object)mobile3DSAccount).Handle);
                __args[1] = new JniArgumentValue(native_credentialType);
                __args[2] = new JniArgumentValue(native_pin);
                __args[3] = new JniArgumentValue(native_signingKey);
                var __rm = _members.StaticMethods.InvokeObjectMethod("generateAOTP.(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_credentialType);
                JNIEnv.DeleteLocalRef(native_pin);
                JNIEnv.DeleteLocalRef(native_signingKey);
                GC.KeepAlive(mobile3DSAccount);
            }
        }

        /// <summary>
        /// Identifies the account by id and type strings instead of a Mobile3DSAccount, so no
        /// managed peer needs to be kept alive here.
        /// </summary>
        [Register("generateAOTP", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GenerateAOTP(string accountId, string accountType, string credentialType, string pin)
        {
            IntPtr native_accountId = JNIEnv.NewString(accountId);
            IntPtr native_accountType = JNIEnv.NewString(accountType);
            IntPtr native_credentialType = JNIEnv.NewString(credentialType);
            IntPtr native_pin = JNIEnv.NewString(pin);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_accountId);
                __args[1] = new JniArgumentValue(native_accountType);
                __args[2] = new JniArgumentValue(native_credentialType);
                __args[3] = new JniArgumentValue(native_pin);
                var __rm = _members.StaticMethods.InvokeObjectMethod("generateAOTP.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_accountId);
                JNIEnv.DeleteLocalRef(native_accountType);
                JNIEnv.DeleteLocalRef(native_credentialType);
                JNIEnv.DeleteLocalRef(native_pin);
            }
        }

        /// <summary>
        /// Adds transaction sign data as a fifth String. The argument array grows to five slots to
        /// match.
        /// </summary>
        [Register("generateAOTP", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GenerateAOTP(string accountId, string accountType, string credentialType, string pin, string transactionSignData)
        {
            IntPtr native_accountId = JNIEnv.NewString(accountId);
            IntPtr native_accountType = JNIEnv.NewString(accountType);
            IntPtr native_credentialType = JNIEnv.NewString(credentialType);
            IntPtr native_pin = JNIEnv.NewString(pin);
            IntPtr native_transactionSignData = JNIEnv.NewString(transactionSignData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_accountId);
                __args[1] = new JniArgumentValue(native_accountType);
                __args[2] = new JniArgumentValue(native_credentialType);
                __args[3] = new JniArgumentValue(native_pin);
                __args[4] = new JniArgumentValue(native_transactionSignData);
                var __rm = _members.StaticMethods.InvokeObjectMethod("generateAOTP.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_accountId);
                JNIEnv.DeleteLocalRef(native_accountType);
                JNIEnv.DeleteLocalRef(native_credentialType);
                JNIEnv.DeleteLocalRef(native_pin);
                JNIEnv.DeleteLocalRef(native_transactionSignData);
            }
        }

        /// <summary>
        /// Returns an object from a different Java package, com/veltetec/aotp/lib, not a
        /// Mobile3DSAccount, so callers need the Account binding as well.
        /// </summary>
        [Register("getAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Lcom/veltetec/aotp/lib/Account;", "")]
        public static unsafe Com.Veltetec.Aotp.Lib.Account GetAccount(string xml, string ns, string code, byte[] pin)
        {
            IntPtr native_xml = JNIEnv.NewString(xml);
            IntPtr native_ns = JNIEnv.NewString(ns);
            IntPtr native_code = JNIEnv.NewString(code);
            // Copies the managed bytes into a new Java byte array, so Java works on its own copy,
            // not on the managed array.
            IntPtr native_pin = JNIEnv.NewArray(pin);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_xml);
                __args[1] = new JniArgumentValue(native_ns);
                __args[2] = new JniArgumentValue(native_code);
                __args[3] = new JniArgumentValue(native_pin);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Lcom/veltetec/aotp/lib/Account;", __args);
                // Wraps the returned Java object in the Account binding, reusing an existing peer
                // if one is registered for that Java object.
                return Java.Lang.Object.GetObject<Com.Veltetec.Aotp.Lib.Account>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_xml);
                JNIEnv.DeleteLocalRef(native_ns);
                JNIEnv.DeleteLocalRef(native_code);
                // After the call, the Java array's contents are copied back into the caller's pin
                // array, so changes Java made to the bytes become visible to the caller.
                if (pin != null)
                {
                    JNIEnv.CopyArray(native_pin, pin);
                    JNIEnv.DeleteLocalRef(native_pin);
                }
                // Keeps the managed pin array reachable until the copy-back above has finished.
                GC.KeepAlive(pin);
            }
        }

        /// <summary>
        /// Passes one account object to Java and returns Java's boolean result. It creates no
        /// string references, so the finally block only keeps the account alive.
        /// </summary>
        [Register("saveAccount", "(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;)Z", "")]
        public static unsafe bool SaveAccount(BravaVia.Mobile3ds.Aotp.Mobile3DSAccount account)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(account == null ? IntPtr.Zero : ((Java.Lang.Object)account).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("saveAccount.(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;)Z", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(account);
            }
        }

        /// <summary>
        /// Returns nothing, so InvokeVoidMethod is used. Any outcome is visible only through
        /// exceptions raised from Java.
        /// </summary>
        [Register("pinChangeForAllAccounts", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void PinChangeForAllAccounts(string oldPin, string newPin)
        {
            IntPtr native_oldPin = JNIEnv.NewString(oldPin);
            IntPtr native_newPin = JNIEnv.NewString(newPin);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_oldPin);
                __args[1] = new JniArgumentValue(native_newPin);
                _members.StaticMethods.InvokeVoidMethod("pinChangeForAllAccounts.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_oldPin);
                JNIEnv.DeleteLocalRef(native_newPin);
            }
        }

        /// <summary>
        /// Takes an account id plus old and new PINs. Argument order in the array must follow the
        /// descriptor: id, old PIN, then new PIN.
        /// </summary>
        [Register("resetPin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool ResetPin(string aotpAccountId, string oldPin, string newPin)
        {
            IntPtr native_aotpAccountId = JNIEnv.NewString(aotpAccountId);
            IntPtr native_oldPin = JNIEnv.NewString(oldPin);
            IntPtr native_newPin = JNIEnv.NewString(newPin);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_aotpAccountId);
                __args[1] = new JniArgumentValue(native_oldPin);
                __args[2] = new JniArgumentValue(native_newPin);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("resetPin.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_aotpAccountId);
                JNIEnv.DeleteLocalRef(native_oldPin);
                JNIEnv.DeleteLocalRef(native_newPin);
            }
        }

        /// <summary>
        /// Sends a server time string to Java and returns whether Java reports success.
        /// </summary>
        [Register("resyncAOTP", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool ResyncAOTP(string serverTime)
        {
            IntPtr native_serverTime = JNIEnv.NewString(serverTime);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_serverTime);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("resyncAOTP.(Ljava/lang/String;)Z", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_serverTime);
            }
        }

        #region JNI Registration

        /// <summary>
        /// Holds the Java class and cached method IDs for every call above. The class name string
        /// must match the Java package path exactly, or binding fails at run time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/ca/mobile3ds/aotp/AOTPHelper", typeof(AOTPHelper));

        /// <summary>
        /// Exposes the JNI handle of the Java class itself, not of any instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object code reach this type's peer members instead of its own.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and managed type this
        /// binding stops at, so overridden calls can be told apart from calls on this exact class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java instance must be wrapped. The transfer argument says whether
        /// this peer takes over the given reference or leaves it to the caller.
        /// </summary>
        protected AOTPHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion
    }
}
