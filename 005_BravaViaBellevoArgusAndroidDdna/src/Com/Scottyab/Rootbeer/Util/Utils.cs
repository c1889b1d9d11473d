/*
 * Lets managed code use a sealed Java class that exposes one static boolean query, reached through
 * IsSelinuxFlagInEnabled. Each read calls the static Java method isSelinuxFlagInEnabled through
 * the shared _members table. Nothing is cached, and no call path leads from Java back into managed
 * code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Scottyab.Rootbeer.Util
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='Utils']"
    [global::Android.Runtime.RegisterAttribute("com/scottyab/rootbeer/util/Utils", DoNotGenerateAcw = true)]
    public sealed class Utils : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table for this Java class path, used to look up the static method ID by its
        /// "name.signature" key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/scottyab/rootbeer/util/Utils", typeof (Utils));

        // Metadata.xml XPath class reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='Utils']"
        internal static new IntPtr class_ref {
            get {
                // Raw JNI class handle for the bound Java class.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the runtime resolve this type's members in its own table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification="We don't expect usage of this Type to use `Utils.ThresholdType`, so this " +
                "virtual won't ever get called (and binary size can then be reduced via the " +
                "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification="We don't expect usage of this Type to use `Utils.ThresholdType`, so this " +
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
            Justification="We don't expect usage of this Type to use `Utils.ThresholdType`, so this " +
                "virtual won't ever get called (and binary size can then be reduced via the " +
                "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal: only code in this assembly can wrap an existing Java reference with it.
        /// transfer decides ownership of that reference.
        /// </summary>
        internal Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer.util']/class[@name='Utils']/method[@name='isSelinuxFlagInEnabled' and count(parameter)=0]"
        public static unsafe bool IsSelinuxFlagInEnabled {
            // The empty connector means no managed override can stand in for this Java method.
            [Register ("isSelinuxFlagInEnabled", "()Z", "")]
            get {

                // A fresh static call on every read, with no arguments and no caching, so the
                // value follows whatever the Java method returns at that moment.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSelinuxFlagInEnabled.()Z", null);
                return __rm;
            }
        }

    }
}
