/*
 * Exposes the Java class org/json/Property to managed code through JNI, converting between Java
 * Properties objects and JSONObject instances. Every member goes through the shared _members
 * table, which resolves the Java class and looks up methods by name and JNI signature. Each static
 * method packs its single argument's handle into a one-slot argument array, calls the Java static
 * method, and wraps the returned reference as a managed object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Util;

namespace Org.Json
{
    [Android.Runtime.Register("org/json/Property", DoNotGenerateAcw = true)]
    public class Property : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member table.
        /// </summary>
        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of that handle.
        /// </summary>
        protected Property(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Property() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound to this wrapper, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The new local reference is bound to this wrapper before FinishCreateInstance runs
            // the no-argument Java constructor.
            JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        [Android.Runtime.Register("toJSONObject", "(Ljava/util/Properties;)Lorg/json/JSONObject;", "")]
        public static unsafe global::Org.Json.JSONObject? ToJSONObject(global::Java.Util.Properties? properties)
        {
            const string __id = "toJSONObject.(Ljava/util/Properties;)Lorg/json/JSONObject;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null argument becomes a zero handle, so Java receives null.
                __args[0] = new JniArgumentValue(properties == null ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef gives the returned local reference to the wrapper; a zero
                // handle yields null.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the argument's wrapper reachable until the JNI call ends, so its handle
                // stays valid during the call.
                GC.KeepAlive(properties);
            }
        }

        [Android.Runtime.Register("toProperties", "(Lorg/json/JSONObject;)Ljava/util/Properties;", "")]
        public static unsafe global::Java.Util.Properties? ToProperties(global::Org.Json.JSONObject? jo)
        {
            const string __id = "toProperties.(Lorg/json/JSONObject;)Ljava/util/Properties;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(jo == null ? IntPtr.Zero : ((global::Java.Lang.Object)jo).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Properties>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(jo);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type; every member above depends on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/json/Property", typeof(Property));
    }
}
