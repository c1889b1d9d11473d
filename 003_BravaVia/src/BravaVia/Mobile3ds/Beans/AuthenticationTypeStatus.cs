/*
 * Wraps a Java enum so C# code can use it through JNI. Each static property reads one enum
 * constant from a static field on the Java class, and each method calls a Java method looked up by
 * a "name.signature" string. Every lookup goes through the one static _members table. Values that
 * come back as JNI local references are handed to GetObject or JNIEnv.GetArray with
 * TransferLocalRef, so the managed wrapper takes ownership of each reference and the code never
 * deletes it separately.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
    [Android.Runtime.Register("com/ca/mobile3ds/beans/AuthenticationTypeStatus", DoNotGenerateAcw=true)]
    public sealed class AuthenticationTypeStatus : Java.Lang.Enum
    {

        [Android.Runtime.Register("DISALBED")]
        public static BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus Disalbed {
            get {
                // The lookup key is the Java field name, a dot, and then the field's JNI type
                // descriptor. The Java constant keeps the name DISALBED, so the Register name and
                // the key must match that spelling exactly.
                return GetObject<BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus>(_members.StaticFields.GetObjectValue ("DISALBED.Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("ENABLED")]
        public static BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus Enabled {
            get {
                // This uses the same pattern as Disalbed, but reads the ENABLED field.
                return GetObject<BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus>(_members.StaticFields.GetObjectValue("ENABLED.Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("NA")]
        public static BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus Na {
            get {
                // This uses the same pattern again, but reads the NA field.
                return GetObject<BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus>(_members.StaticFields.GetObjectValue("NA.Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get {
                // This returns the same Java class handle that ThresholdClass returns.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType tell the Java.Lang.Object base class which Java
            // class and which managed type this peer stands for.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// GetObject and JNIEnv use this constructor to wrap an existing Java reference. The
        /// transfer argument decides whether the wrapper takes over that reference.
        /// </summary>
        internal AuthenticationTypeStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe int IntValue {
            [Register ("getIntValue", "()I", "")]
            get
            {
                const string __id = "getIntValue.()I";
                // The call is made on this instance's Java object and takes no arguments. The int
                // that Java returns is passed back unchanged.
                int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }


        [Register ("getAuthTypeFromIntValue", "(I)Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;", "")]
        public static unsafe AuthenticationTypeStatus GetAuthTypeFromIntValue (int intValue)
        {
            // A single argument slot on the stack is enough for the one int parameter. The
            // int-to-constant mapping itself runs on the Java side.
            var __args = stackalloc JniArgumentValue[1];
            __args [0] = new JniArgumentValue (intValue);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("getAuthTypeFromIntValue.(I)Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;", __args);
            return GetObject<BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;", "")]
        public static unsafe AuthenticationTypeStatus ValueOf (string name)
        {
            // The managed string is turned into a Java string local reference. The finally block
            // deletes it even if the Java call throws.
            var native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;", __args);
                return GetObject<AuthenticationTypeStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("values", "()[Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;", "")]
        public static unsafe BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus[] Values ()
        {
            // JNIEnv.GetArray converts the returned Java array into a managed array of wrappers of
            // the given element type. The cast is needed because GetArray returns a plain
            // System.Array.
            return (BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus));
        }

        /// <summary>
        /// This table is built from the Java class path and the managed type, and every member
        /// above depends on it. Because it is a static readonly initializer, it is assigned before
        /// any static member of the class can run.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers ("com/ca/mobile3ds/beans/AuthenticationTypeStatus", typeof (AuthenticationTypeStatus));
    }
}
