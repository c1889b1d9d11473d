/*
 * Lets managed code use a sealed Java class made only of static members: an int field
 * LOGGING_LEVEL, five boolean queries, and methods that take an object, an object plus a
 * Throwable, or an Exception. Every member forwards to the Java class through _members. Reading or
 * writing LoggingLevel goes straight to the Java static field, so the value is shared with any
 * Java code that reads it. The class is sealed and its constructor is internal, so no code outside
 * this assembly can construct or subclass it. Every method's connector is empty, so no call path
 * leads from Java back into managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Scottyab.Rootbeer.Util
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']"
    [global::Android.Runtime.RegisterAttribute("com/scottyab/rootbeer/util/QLog", DoNotGenerateAcw = true)]
    public sealed class QLog : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/field[@name='ALL']"
        [Register("ALL")]
        public const int All = (int)5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/field[@name='ERRORS_ONLY']"
        [Register("ERRORS_ONLY")]
        public const int ErrorsOnly = (int)1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/field[@name='ERRORS_WARNINGS']"
        [Register("ERRORS_WARNINGS")]
        public const int ErrorsWarnings = (int)2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/field[@name='ERRORS_WARNINGS_INFO']"
        [Register("ERRORS_WARNINGS_INFO")]
        public const int ErrorsWarningsInfo = (int)3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/field[@name='ERRORS_WARNINGS_INFO_DEBUG']"
        [Register("ERRORS_WARNINGS_INFO_DEBUG")]
        public const int ErrorsWarningsInfoDebug = (int)4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/field[@name='NONE']"
        [Register("NONE")]
        public const int None = (int)0;

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/scottyab/rootbeer/util/QLog", typeof (QLog));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/field[@name='LOGGING_LEVEL']"
        [Register("LOGGING_LEVEL")]
        public static int LoggingLevel {
            get {
                // Each read fetches the Java field again, so it reflects changes made from Java as
                // well as from managed code.
                return _members.StaticFields.GetInt32Value ("LOGGING_LEVEL.I");
            }
            set {
                // Writes the int straight into the Java static field with no range check. A value
                // outside the constants above, such as 7 or -1, is stored exactly as given.
                _members.StaticFields.SetValue ("LOGGING_LEVEL.I", value);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']"
        internal static new IntPtr class_ref {
            get {
                // Raw JNI class handle from the shared member table.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Replaces the inherited member table, so the runtime resolves members against this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification="We don't expect usage of this Type to use `QLog.ThresholdType`, so this " +
                "virtual won't ever get called (and binary size can then be reduced via the " +
                "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle taken from the same table as ThresholdType, so the two always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification="We don't expect usage of this Type to use `QLog.ThresholdType`, so this " +
                "virtual won't ever get called (and binary size can then be reduced via the " +
                "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification="We don't expect usage of this Type to use `QLog.ThresholdType`, so this " +
                "virtual won't ever get called (and binary size can then be reduced via the " +
                "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference. transfer decides whether this wrapper owns it.
        /// </summary>
        internal QLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='isDLoggable' and count(parameter)=0]"
        public static unsafe bool IsDLoggable {
            // The empty connector leaves no override hook. The getter calls the static Java method
            // on every read and never caches the result.
            [Register ("isDLoggable", "()Z", "")]
            get {

                // Static boolean call with no arguments, so null is passed for the argument
                // buffer.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDLoggable.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='isELoggable' and count(parameter)=0]"
        public static unsafe bool IsELoggable {
            // Same pattern as IsDLoggable, calling the Java method isELoggable afresh on each
            // access.
            [Register ("isELoggable", "()Z", "")]
            get {

                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isELoggable.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='isILoggable' and count(parameter)=0]"
        public static unsafe bool IsILoggable {
            // Calls the Java method isILoggable on every read, with nothing cached on the managed
            // side.
            [Register ("isILoggable", "()Z", "")]
            get {

                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isILoggable.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='isVLoggable' and count(parameter)=0]"
        public static unsafe bool IsVLoggable {
            // Calls the Java method isVLoggable on every read, in the same way as the other
            // queries.
            [Register ("isVLoggable", "()Z", "")]
            get {

                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isVLoggable.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='isWLoggable' and count(parameter)=0]"
        public static unsafe bool IsWLoggable {
            // Calls the Java method isWLoggable on every read, in the same way as the other
            // queries.
            [Register ("isWLoggable", "()Z", "")]
            get {

                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWLoggable.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='d' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("d", "(Ljava/lang/Object;)V", "")]
        public static unsafe void D (global::Java.Lang.Object? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // obj's handle is passed, or IntPtr.Zero when obj is null, which Java receives as
                // null.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // Forwards to the static Java method d with the single-object signature.
                _members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/Object;)V", __args);
            } finally {
                // Keeps obj alive until the Java call has finished with its raw handle.
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='e' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("e", "(Ljava/lang/Object;)V", "")]
        public static unsafe void E (global::Java.Lang.Object? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same conversion as D, forwarded to the one-argument Java method e.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                _members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/Object;)V", __args);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Throwable']]"
        [Register ("e", "(Ljava/lang/Object;Ljava/lang/Throwable;)V", "")]
        public static unsafe void E (global::Java.Lang.Object? obj, global::Java.Lang.Throwable? cause)
        {
            // This overload matches the two-argument Java e, so the JNI signature here must list
            // the Object and the Throwable in that order.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // cause is converted like obj. Each argument that is null goes to Java as null,
                // independently of the other.
                __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
                _members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/Object;Ljava/lang/Throwable;)V", __args);
            } finally {
                // Both wrappers stay alive until the call returns, since only their raw handles
                // were passed.
                global::System.GC.KeepAlive (obj);
                global::System.GC.KeepAlive (cause);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='handleException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
        [Register ("handleException", "(Ljava/lang/Exception;)V", "")]
        public static unsafe void HandleException (global::Java.Lang.Exception? e)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null exception goes to Java as null. Otherwise its handle is passed to
                // handleException.
                __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Exception) e).Handle);
                _members.StaticMethods.InvokeVoidMethod ("handleException.(Ljava/lang/Exception;)V", __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='i' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("i", "(Ljava/lang/Object;)V", "")]
        public static unsafe void I (global::Java.Lang.Object? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Single object argument, forwarded to the static Java method i.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                _members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/Object;)V", __args);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='v' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("v", "(Ljava/lang/Object;)V", "")]
        public static unsafe void V (global::Java.Lang.Object? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Single object argument, forwarded to the static Java method v.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                _members.StaticMethods.InvokeVoidMethod ("v.(Ljava/lang/Object;)V", __args);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='w' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("w", "(Ljava/lang/Object;)V", "")]
        public static unsafe void W (global::Java.Lang.Object? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Single object argument, forwarded to the one-argument static Java method w.
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                _members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/Object;)V", __args);
            } finally {
                global::System.GC.KeepAlive (obj);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='QLog']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Throwable']]"
        [Register ("w", "(Ljava/lang/Object;Ljava/lang/Throwable;)V", "")]
        public static unsafe void W (global::Java.Lang.Object? obj, global::Java.Lang.Throwable? cause)
        {
            // Two-argument overload of W, matching the Java w that takes an Object and a
            // Throwable.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // cause becomes IntPtr.Zero when null, so Java receives null for that argument.
                __args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
                _members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/Object;Ljava/lang/Throwable;)V", __args);
            } finally {
                global::System.GC.KeepAlive (obj);
                // cause is kept alive together with obj until the Java call returns.
                global::System.GC.KeepAlive (cause);
            }
        }

    }
}
