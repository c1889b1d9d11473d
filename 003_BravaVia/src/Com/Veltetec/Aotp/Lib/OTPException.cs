/*
 * Binds the Java exception class com/veltetec/aotp/lib/OTPException to managed code. The protected
 * constructor wraps an existing Java handle. The public constructor takes an int, a message string
 * and an optional Throwable cause, creates the Java object through the matching three-argument
 * Java constructor, and attaches it to this peer. The JNI signature text must match that Java
 * constructor exactly, or the lookup fails.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Veltetec.Aotp.Lib
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTPException']"
    [global::Android.Runtime.Register("com/veltetec/aotp/lib/OTPException", DoNotGenerateAcw = true)]
    public partial class OTPException : global::Com.Veltetec.Base.OTP_ghijkl
    {
        /// <summary>
        /// The new modifier hides the base type's class_ref, so references made through this class
        /// resolve to the OTPException Java class and not to its parent.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member lookups are made against com/veltetec/aotp/lib/OTPException, which derives from
        /// the bound OTP_ghijkl type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/veltetec/aotp/lib/OTPException", typeof(OTPException));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        protected OTPException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTPException']/constructor[@name='OTPException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
        [Register(".ctor", "(ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe OTPException(int p0, string? p1, global::Java.Lang.Throwable? p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the peer is wrapping an existing Java instance, so no Java
            // constructor is run.
            if (Handle != IntPtr.Zero)
                return;

            var native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // A null cause is sent as a null JNI reference, and any other cause is sent as its
                // existing handle.
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : p2.Handle);
                // StartCreateInstance and FinishCreateInstance receive the same signature and
                // arguments, so both steps select the same Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;Ljava/lang/Throwable;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            }
            finally
            {
                // Only the string reference created here is deleted, because p2 belongs to the
                // caller. GC.KeepAlive(p2) keeps p2's handle valid until the JNI call has finished
                // using it.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p2);
            }
        }

    }
}
