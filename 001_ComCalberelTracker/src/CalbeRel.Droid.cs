/*
 * Exposes the Java class DynamicScreens to managed code and lets managed subclasses answer Java's
 * calls to its add methods. Each managed Add overload turns its strings into JNI local references
 * and packs them, with the screen id and the Date handle, into a stack array in the exact order of
 * its JNI signature. It then invokes the Java method through the shared _members and wraps the
 * returned object as a DynamicScreen. In the other direction, the Register attribute on each
 * overload names a GetAdd_*Handler method, which lazily builds and caches a delegate to a matching
 * n_Add_* function. That function turns raw handles back into managed values and calls the virtual
 * Add, so an override runs. There are eight overloads in two families, one taking an int screen id
 * and one a string screen id, and each family takes zero to three chapter strings after the date.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calberel.Tracker
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']"
    [Register("com/calberel/tracker/DynamicScreens", DoNotGenerateAcw = true)]
    public class DynamicScreens : global::Com.Calberel.Tracker.Helper
    {
        /// <summary>
        /// Shared by every instance. Keyed by the JNI class name and this managed type, so each Add
        /// call resolves its Java method by the name-and-signature string against
        /// com/calberel/tracker/DynamicScreens rather than the base class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/calberel/tracker/DynamicScreens", typeof(DynamicScreens));

        /// <summary>
        /// Hides the base class_ref with the handle of this Java class, taken from the same
        /// _members. Code that asks DynamicScreens for its class therefore gets the DynamicScreens
        /// class, not the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the static _members so that every JNI call made through this wrapper, including
        /// ones issued by base-class code that reads this property, is routed to the DynamicScreens
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Trimming",
            "IL2091:'T' generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. " +
                "The generic parameter of the source method or type does not have matching annotations.",
            Justification = "Required public properties on XAPeerMembers.ManagedPeerType are preserved by the rd.xml.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the DynamicScreens Java class handle in place of the base class's, keeping this
        /// override consistent with class_ref and JniPeerMembers, since all three read from
        /// _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type recorded in _members, which is typeof(DynamicScreens) as passed
        /// to the XAPeerMembers constructor above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object by its raw handle. The transfer value tells the base
        /// constructor whether this wrapper takes over that reference or leaves it with the caller.
        /// It does no work of its own.
        /// </summary>
        protected DynamicScreens(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Holds the delegate for the three-argument int-id add once it has been built. It stays
        /// null until the handler below first runs and is reused afterwards.
        /// </summary>
        static Delegate? cb_add_ILjava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of Add(int, string, Date). Returns the cached delegate
        /// that lets Java reach n_Add_ILjava_lang_String_Ljava_util_Date_.
        /// </summary>
        [global::System.Obsolete]
        static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Handler()
        {
            // Builds the delegate only on first use, then keeps it in the static field so that
            // later lookups return the same instance.
            if (cb_add_ILjava_lang_String_Ljava_util_Date_ == null)
                cb_add_ILjava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILL_L)n_Add_ILjava_lang_String_Ljava_util_Date_);
            return cb_add_ILjava_lang_String_Ljava_util_Date_;
        }

        /// <summary>
        /// Entry point from Java when add(int, String, Date) is called on an object backed by a
        /// managed instance. Converts the raw JNI arguments and forwards them to the virtual Add,
        /// so a managed override receives the call.
        /// </summary>
        [global::System.Obsolete]
        static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, int screenId, IntPtr native_name, IntPtr native_update)
        {
            // DoNotTransfer leaves the incoming reference owned by the Java caller, so this
            // wrapper lookup neither deletes nor keeps that handle.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string. The handle itself stays with the
            // caller.
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            // The Date argument can be null, so unlike name it is not asserted non-null and
            // reaches Add as null.
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a fresh local reference that Java receives as the
            // method's return value.
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update));
        }
#pragma warning restore 0169
        /// <summary>
        /// Delegate cache for the four-argument int-id overload, filled on first use by the handler
        /// below in the same way as the three-argument one.
        /// </summary>
        static Delegate? cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_;
#pragma warning disable 0169
        [global::System.Obsolete]
        static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Handler()
        {
            if (cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_ == null)
                cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILLL_L)n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_);
            return cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for add(int, String, Date, String). It extends the three-argument
        /// bridge with one more string, read from native_chapter1.
        /// </summary>
        [global::System.Obsolete]
        static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int screenId, IntPtr native_name, IntPtr native_update, IntPtr native_chapter1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            // chapter1 is converted without a non-null assertion, so a null Java string arrives at
            // Add as a null managed string.
            var chapter1 = JNIEnv.GetString(native_chapter1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update, chapter1));
        }
#pragma warning restore 0169
        /// <summary>
        /// Delegate cache for the five-argument int-id overload, which carries two chapter strings
        /// after the date.
        /// </summary>
        static Delegate? cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        [global::System.Obsolete]
        static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILLLL_L)n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_);
            return cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for add(int, String, Date, String, String). The parameters are
        /// read in the same order as they appear in the JNI signature.
        /// </summary>
        [global::System.Obsolete]
        static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int screenId, IntPtr native_name, IntPtr native_update, IntPtr native_chapter1, IntPtr native_chapter2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            var chapter1 = JNIEnv.GetString(native_chapter1, JniHandleOwnership.DoNotTransfer);
            // chapter2 follows chapter1 positionally, and the order here must match the order of
            // the managed Add parameters.
            var chapter2 = JNIEnv.GetString(native_chapter2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update, chapter1, chapter2));
        }
#pragma warning restore 0169
        /// <summary>
        /// Delegate cache for the six-argument int-id overload, the largest of the int family.
        /// </summary>
        static Delegate? cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        [global::System.Obsolete]
        static Delegate GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILLLLL_L)n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for add(int, String, Date, String, String, String). screenId
        /// arrives as a primitive int, so it needs no handle conversion.
        /// </summary>
        [global::System.Obsolete]
        static IntPtr n_Add_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, int screenId, IntPtr native_name, IntPtr native_update, IntPtr native_chapter1, IntPtr native_chapter2, IntPtr native_chapter3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            var chapter1 = JNIEnv.GetString(native_chapter1, JniHandleOwnership.DoNotTransfer);
            var chapter2 = JNIEnv.GetString(native_chapter2, JniHandleOwnership.DoNotTransfer);
            var chapter3 = JNIEnv.GetString(native_chapter3, JniHandleOwnership.DoNotTransfer);
            // All three chapter strings are passed through, each possibly null, and the resulting
            // DynamicScreen goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update, chapter1, chapter2, chapter3));
        }
#pragma warning restore 0169
        /// <summary>
        /// Delegate cache for the string-id family's three-argument add. Unlike the int family
        /// above, this family carries no Obsolete attribute.
        /// </summary>
        static Delegate? cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of Add(string, string, Date). Creates the delegate on
        /// first request and returns the cached one afterwards.
        /// </summary>
        static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Handler()
        {
            if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ == null)
                cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_);
            return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_;
        }

        /// <summary>
        /// Java-to-managed bridge for add(String, String, Date). Here the screen id comes in as a
        /// string handle rather than an int.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_screenId, IntPtr native_name, IntPtr native_update)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The screen id is converted like name and asserted non-null before being passed on.
            var screenId = JNIEnv.GetString(native_screenId, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update));
        }
#pragma warning restore 0169
        /// <summary>
        /// Delegate cache for the four-argument string-id overload.
        /// </summary>
        static Delegate? cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Handler()
        {
            if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_ == null)
                cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_L)n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_);
            return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for add(String, String, Date, String). It converts two required
        /// strings, one optional Date and one optional chapter before calling Add.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_screenId, IntPtr native_name, IntPtr native_update, IntPtr native_chapter1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var screenId = JNIEnv.GetString(native_screenId, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            var chapter1 = JNIEnv.GetString(native_chapter1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update, chapter1));
        }
#pragma warning restore 0169
        /// <summary>
        /// Delegate cache for the five-argument string-id overload.
        /// </summary>
        static Delegate? cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLL_L)n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_);
            return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for add(String, String, Date, String, String). None of the
        /// handles it reads are deleted here, because DoNotTransfer keeps them with Java.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_screenId, IntPtr native_name, IntPtr native_update, IntPtr native_chapter1, IntPtr native_chapter2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var screenId = JNIEnv.GetString(native_screenId, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            var chapter1 = JNIEnv.GetString(native_chapter1, JniHandleOwnership.DoNotTransfer);
            var chapter2 = JNIEnv.GetString(native_chapter2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update, chapter1, chapter2));
        }
#pragma warning restore 0169
        /// <summary>
        /// Delegate cache for the six-argument string-id overload, the largest of the eight.
        /// </summary>
        static Delegate? cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLLL_L)n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed bridge for add(String, String, Date, String, String, String). It mirrors
        /// the int-id six-argument bridge except for how screenId is read.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_screenId, IntPtr native_name, IntPtr native_update, IntPtr native_chapter1, IntPtr native_chapter2, IntPtr native_chapter3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var screenId = JNIEnv.GetString(native_screenId, JniHandleOwnership.DoNotTransfer)!;
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer)!;
            var update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            var chapter1 = JNIEnv.GetString(native_chapter1, JniHandleOwnership.DoNotTransfer);
            var chapter2 = JNIEnv.GetString(native_chapter2, JniHandleOwnership.DoNotTransfer);
            var chapter3 = JNIEnv.GetString(native_chapter3, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the six-parameter string-id Add, so an override of that exact overload
            // is the one that runs.
            return JNIEnv.ToLocalJniHandle(__this.Add(screenId, name, update, chapter1, chapter2, chapter3));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date']]"
        [Register("add", "(ILjava/lang/String;Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Handler")]
        [global::System.Obsolete("deprecated")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(int screenId, string? name, global::Java.Util.Date? update)
        {
            // This name-and-signature string must match the Register attribute above. _members
            // looks up the Java method by it, so any change in parameter types or order needs both
            // to change together.
            const string __id = "add.(ILjava/lang/String;Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;";
            // The managed string becomes a JNI local reference that this method owns until the
            // finally block deletes it.
            IntPtr native_name = JNIEnv.NewString(name);
            // The try block ensures the local reference and the Date wrapper are released or kept
            // alive correctly even if the Java call throws.
            try
            {
                // The argument array lives on the stack for the duration of this synchronous call.
                // It holds exactly the three values of the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // The int id is passed by value, so it creates no reference that must be freed
                // later. For example, Add(7, "Home", null) fills the array with 7, a string
                // reference and IntPtr.Zero.
                __args[0] = new JniArgumentValue(screenId);
                __args[1] = new JniArgumentValue(native_name);
                // A null Date is sent as a null Java reference. Otherwise the raw handle of the
                // existing Java object is used, without creating a new reference.
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                // Invokes the Java add on this object with the packed arguments and returns a
                // reference to whatever the method produced.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference over to the DynamicScreen
                // wrapper, so it is neither leaked nor freed twice.
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Frees the string reference created before the call. In the int family it is
                    // the only string reference, because the id needs none.
                    JNIEnv.DeleteLocalRef(native_name);
                // Only the raw handle of update sat in the array. Keeping the managed wrapper
                // reachable until here stops it from being collected and its Java reference
                // released while the call is still running.
                GC.KeepAlive(update);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String']]"
        [Register("add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Handler")]
        [global::System.Obsolete("deprecated")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(int screenId, string? name, global::Java.Util.Date? update, string? chapter1)
        {
            // Same shape as the three-argument int overload, with chapter1 added as a fourth
            // argument in both the signature and the array.
            const string __id = "add.(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
            IntPtr native_name = JNIEnv.NewString(name);
            // Each extra string gets its own local reference, and every one of them is deleted in
            // the finally block below.
            IntPtr native_chapter1 = JNIEnv.NewString(chapter1);
            try
            {
                // Four slots, one per Java parameter in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(screenId);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                // chapter1 takes the fourth slot, after the Date, matching the String that follows
                // Date in the signature.
                __args[3] = new JniArgumentValue(native_chapter1);
                // The call uses the four-parameter name-and-signature string, so it reaches the
                // Java add overload with exactly this parameter list.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Both string references made before the try are deleted here, whether the
                    // call returned normally or threw.
                    JNIEnv.DeleteLocalRef(native_name);
                    JNIEnv.DeleteLocalRef(native_chapter1);
                // Keeps update reachable until the Java call has finished with its handle.
                GC.KeepAlive(update);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [Register("add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Handler")]
        [global::System.Obsolete("deprecated")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(int screenId, string? name, global::Java.Util.Date? update, string? chapter1, string? chapter2)
        {
            // Five-argument int-id overload. It adds chapter2 after chapter1 and otherwise follows
            // the same convert, pack, invoke and release steps.
            const string __id = "add.(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_chapter1 = JNIEnv.NewString(chapter1);
            IntPtr native_chapter2 = JNIEnv.NewString(chapter2);
            try
            {
                // Five slots. The index of each value must agree with its position in the
                // signature string above.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(screenId);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                __args[3] = new JniArgumentValue(native_chapter1);
                // chapter2 goes in the last slot, after chapter1.
                __args[4] = new JniArgumentValue(native_chapter2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Three string references are released in this version: name, chapter1 and
                    // chapter2.
                    JNIEnv.DeleteLocalRef(native_name);
                    JNIEnv.DeleteLocalRef(native_chapter1);
                    JNIEnv.DeleteLocalRef(native_chapter2);
                GC.KeepAlive(update);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
        [Register("add", "(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_ILjava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        [global::System.Obsolete("deprecated")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(int screenId, string? name, global::Java.Util.Date? update, string? chapter1, string? chapter2, string? chapter3)
        {
            // Six-argument int-id overload, the largest of the int family, with three chapter
            // strings after the date.
            const string __id = "add.(ILjava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_chapter1 = JNIEnv.NewString(chapter1);
            IntPtr native_chapter2 = JNIEnv.NewString(chapter2);
            IntPtr native_chapter3 = JNIEnv.NewString(chapter3);
            try
            {
                // Six slots: the int id, name, the Date handle and the three chapters, in that
                // order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(screenId);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                __args[3] = new JniArgumentValue(native_chapter1);
                __args[4] = new JniArgumentValue(native_chapter2);
                // chapter3 fills the final slot. A missing value here would leave the Java method
                // reading an unset argument.
                __args[5] = new JniArgumentValue(native_chapter3);
                // Resolves the six-parameter Java add by the signature string and calls it
                // virtually on this object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Four string references were created before the try, and each one is deleted
                    // so that none outlives the call.
                    JNIEnv.DeleteLocalRef(native_name);
                    JNIEnv.DeleteLocalRef(native_chapter1);
                    JNIEnv.DeleteLocalRef(native_chapter2);
                    JNIEnv.DeleteLocalRef(native_chapter3);
                // update is the only argument passed as a borrowed handle, so it is the only one
                // that must be kept alive rather than deleted.
                GC.KeepAlive(update);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date']]"
        [Register("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(string? screenId, string? name, global::Java.Util.Date? update)
        {
            // String-id counterpart of the three-argument overload. The screen id is sent as a
            // Java String instead of an int, and this family carries no Obsolete attribute.
            const string __id = "add.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;";
            // Unlike the int family, the screen id itself needs a local reference, which adds one
            // more reference to delete afterwards.
            IntPtr native_screenId = JNIEnv.NewString(screenId);
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // The first slot now holds the screen id's string reference. For example,
                // Add("s1", "Home", date) sends a reference to "s1", a reference to "Home" and the
                // Date's handle.
                __args[0] = new JniArgumentValue(native_screenId);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Both the screen id and name references are deleted here, two in total for
                    // this overload.
                    JNIEnv.DeleteLocalRef(native_screenId);
                    JNIEnv.DeleteLocalRef(native_name);
                GC.KeepAlive(update);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String']]"
        [Register("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(string? screenId, string? name, global::Java.Util.Date? update, string? chapter1)
        {
            // Four-argument string-id overload. For example, Add("s1", "Home", date, "c1") packs
            // four values and later deletes three string references.
            const string __id = "add.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
            IntPtr native_screenId = JNIEnv.NewString(screenId);
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_chapter1 = JNIEnv.NewString(chapter1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Slot order follows the signature exactly: screen id, name, Date, then chapter1.
                __args[0] = new JniArgumentValue(native_screenId);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                __args[3] = new JniArgumentValue(native_chapter1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Three references are freed in this version: screenId, name and chapter1.
                    JNIEnv.DeleteLocalRef(native_screenId);
                    JNIEnv.DeleteLocalRef(native_name);
                    JNIEnv.DeleteLocalRef(native_chapter1);
                GC.KeepAlive(update);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [Register("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(string? screenId, string? name, global::Java.Util.Date? update, string? chapter1, string? chapter2)
        {
            // Five-argument string-id overload, which adds chapter2 to the four-argument form.
            const string __id = "add.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
            IntPtr native_screenId = JNIEnv.NewString(screenId);
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_chapter1 = JNIEnv.NewString(chapter1);
            IntPtr native_chapter2 = JNIEnv.NewString(chapter2);
            try
            {
                // Five slots, each filled before the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_screenId);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                __args[3] = new JniArgumentValue(native_chapter1);
                __args[4] = new JniArgumentValue(native_chapter2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Four string references made before the try are deleted here in the same
                    // order they were created.
                    JNIEnv.DeleteLocalRef(native_screenId);
                    JNIEnv.DeleteLocalRef(native_name);
                    JNIEnv.DeleteLocalRef(native_chapter1);
                    JNIEnv.DeleteLocalRef(native_chapter2);
                GC.KeepAlive(update);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreens']/method[@name='add' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
        [Register("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen? Add(string? screenId, string? name, global::Java.Util.Date? update, string? chapter1, string? chapter2, string? chapter3)
        {
            // Six-argument string-id overload, the largest of all eight. It turns five managed
            // strings into local references.
            const string __id = "add.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;";
            IntPtr native_screenId = JNIEnv.NewString(screenId);
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_chapter1 = JNIEnv.NewString(chapter1);
            IntPtr native_chapter2 = JNIEnv.NewString(chapter2);
            IntPtr native_chapter3 = JNIEnv.NewString(chapter3);
            try
            {
                // Six slots: the screen id, name, the Date handle and three chapters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_screenId);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(update == null ? IntPtr.Zero : ((global::Java.Lang.Object)update).Handle);
                __args[3] = new JniArgumentValue(native_chapter1);
                __args[4] = new JniArgumentValue(native_chapter2);
                __args[5] = new JniArgumentValue(native_chapter3);
                // The wrapper takes ownership of the returned local reference, so the caller must
                // not delete it again.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                    // Five references are deleted, one for every string argument including the
                    // screen id.
                    JNIEnv.DeleteLocalRef(native_screenId);
                    JNIEnv.DeleteLocalRef(native_name);
                    JNIEnv.DeleteLocalRef(native_chapter1);
                    JNIEnv.DeleteLocalRef(native_chapter2);
                    JNIEnv.DeleteLocalRef(native_chapter3);
                // Holds update reachable until after the Java call, as in every other Add
                // overload.
                GC.KeepAlive(update);
            }
        }

    }
}
