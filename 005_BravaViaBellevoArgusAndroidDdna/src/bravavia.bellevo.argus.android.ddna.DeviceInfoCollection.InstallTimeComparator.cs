/*
 * Wraps a Java comparator that is nested inside DeviceInfoCollection, so managed code can create
 * it and Java can call back into it. The constructor builds the Java object from the outer
 * instance and a PackageManager, both passed as JNI references, and then attaches the new handle
 * to this wrapper. The two Compare overloads forward to the Java compare method, one typed for
 * ApplicationInfo and one for plain objects. The n_ entry points and their cached delegates carry
 * calls from Java into a managed override. Every JNI lookup in the class goes through the one
 * _members table keyed by the Java class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace BravaVia.Bellevo.Argus.Android.Ddna;

partial class DeviceInfoCollection {

	[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/DeviceInfoCollection$InstallTimeComparator", DoNotGenerateAcw=true)]
	public partial class InstallTimeComparator : global::Java.Lang.Object, global::Java.Util.IComparator {

		/// <summary>
		/// Holds the Java class and member lookups for the nested comparator. The dollar sign is
		/// how JNI spells an inner class, so this string must match the Java class name exactly or
		/// every lookup through _members fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/bellevo/argus/android/ddna/DeviceInfoCollection$InstallTimeComparator", typeof (DeviceInfoCollection.InstallTimeComparator));

		/// <summary>
		/// Raw JNI class handle taken from _members, for code in this assembly that needs the
		/// jclass itself rather than a wrapper.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this nested type's own member table. Without it, method
		/// IDs would be resolved against the outer class's table instead of the comparator class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this binding. The base class uses ThresholdClass and
		/// ThresholdType to tell whether an instance is exactly this binding or a managed subclass
		/// of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It returns InstallTimeComparator even for a
		/// subclass, because it reads the type fixed in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java comparator that already exists. The transfer value
		/// says whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		protected InstallTimeComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java comparator. As an inner class, its Java constructor takes the
		/// enclosing DeviceInfoCollection first, so __self fills that slot and packageManager fills
		/// the second.
		/// </summary>
		[Register (".ctor", "(Lcom/ca/bellevo/argus/android/ddna/DeviceInfoCollection;Landroid/content/pm/PackageManager;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:\"DynamicallyAccessedMemberTypes.All\" in \"this\" argument does not satisfy \"DynamicallyAccessedMemberTypes.PublicConstructors\" in implicit call to parent constructor.", Justification = "We maintain this binding and we know what we are doing with the constructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA.GeneratedBindings will case Type.GetConstructor")]
		public unsafe InstallTimeComparator (global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __self, global::Android.Content.PM.PackageManager packageManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Builds the constructor signature at run time from the enclosing type's JNI name. For
			// the registered outer class this must give the same string as the Register attribute
			// above.
			string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType!) + ";Landroid/content/pm/PackageManager;)V";
			// A non-zero handle here means the Java side is already constructing this object and
			// has activated the wrapper, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two JNI argument slots on the stack, one for each constructor parameter. A null
				// managed argument is sent as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				__args [1] = new JniArgumentValue ((packageManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packageManager).Handle);
				// StartCreateInstance returns the new Java reference for this object's runtime
				// type. SetHandle adopts it with TransferLocalRef, so the wrapper owns the object
				// and the local reference is released. FinishCreateInstance then completes
				// construction on that same handle, so the order of these three calls must stay as
				// it is.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both managed wrappers alive until the JNI call returns, so a finalizer
				// cannot release their handles while Java is still using them.
				GC.KeepAlive (__self);
				GC.KeepAlive (packageManager);
			}
		}

		/// <summary>
		/// Cached delegate for the ApplicationInfo compare callback. It is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_compare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Compare(ApplicationInfo, ApplicationInfo). The
		/// runtime looks it up by that name when it links a managed override to the Java method, so
		/// renaming either side breaks the link.
		/// </summary>
		static Delegate GetCompare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_Handler ()
		{
			if (cb_compare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_ == null)
				cb_compare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_Compare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_));
			return cb_compare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_;
		}

		/// <summary>
		/// Entry point Java reaches when compare runs on a managed subclass. It turns the raw
		/// handles back into managed objects with DoNotTransfer, because JNI owns those references
		/// for the length of the call, and then dispatches to the virtual Compare.
		/// </summary>
		static int n_Compare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lhs, IntPtr native_rhs)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection.InstallTimeComparator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection.InstallTimeComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.PM.ApplicationInfo? lhs = global::Java.Lang.Object.GetObject<global::Android.Content.PM.ApplicationInfo> (native_lhs, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.PM.ApplicationInfo? rhs = global::Java.Lang.Object.GetObject<global::Android.Content.PM.ApplicationInfo> (native_rhs, JniHandleOwnership.DoNotTransfer)!;
			// The int follows Java's Comparator sign rule: negative when lhs sorts first, zero
			// when the two are equal, positive otherwise.
			int __result = __this.Compare (lhs, rhs);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java compare on this instance with two ApplicationInfo objects. A null
		/// argument is sent as Java null, and the Java method decides how nulls are ordered.
		/// </summary>
		[Register ("compare", "(Landroid/content/pm/ApplicationInfo;Landroid/content/pm/ApplicationInfo;)I", "GetCompare_Landroid_content_pm_ApplicationInfo_Landroid_content_pm_ApplicationInfo_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		public virtual unsafe int Compare (global::Android.Content.PM.ApplicationInfo? lhs, global::Android.Content.PM.ApplicationInfo? rhs)
		{
			// Method key in "name.signature" form. _members resolves the Java method ID from this
			// key.
			const string __id = "compare.(Landroid/content/pm/ApplicationInfo;Landroid/content/pm/ApplicationInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((lhs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lhs).Handle);
				__args [1] = new JniArgumentValue ((rhs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rhs).Handle);
				// InvokeVirtualInt32Method calls Java virtually for an exact InstallTimeComparator
				// and non-virtually for a managed subclass. This way an override that calls base
				// reaches the Java body instead of calling itself again.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (lhs);
				GC.KeepAlive (rhs);
			}
		}

		/// <summary>
		/// Cached delegate for the Object-typed compare, which is the signature that
		/// java.util.Comparator declares.
		/// </summary>
		static Delegate? cb_Compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_Compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_Compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_I (n_Compare_Ljava_lang_Object_Ljava_lang_Object_));
			return cb_Compare_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry point for compare(Object, Object). Its arguments arrive as plain
		/// Java.Lang.Object wrappers and are not cast to ApplicationInfo.
		/// </summary>
		static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lhs, IntPtr native_rhs)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection.InstallTimeComparator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection.InstallTimeComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? lhs = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_lhs, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? rhs = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_rhs, JniHandleOwnership.DoNotTransfer)!;
			int __result = __this.Compare (lhs, rhs);
			return __result;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register name matches the Java method compare; JNI lookup is
		/// case-sensitive, so this must match a Java member of exactly that name.
		/// </summary>
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		public virtual unsafe int Compare (global::Java.Lang.Object? lhs, global::Java.Lang.Object? rhs)
		{
			// Differs from the ApplicationInfo key only in its signature, and the signature is
			// what JNI uses to choose between the two compare overloads.
			const string __id = "compare.(Ljava/lang/Object;Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((lhs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lhs).Handle);
				__args [1] = new JniArgumentValue ((rhs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rhs).Handle);
				// Makes the same virtual or non-virtual choice as the ApplicationInfo overload.
				// The int is returned exactly as Java produced it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (lhs);
				GC.KeepAlive (rhs);
			}
		}

	}
}
