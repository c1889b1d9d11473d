/*
 * Binds the abstract Java class OTP_ghijkl in both directions. Managed code can call the static
 * factory A(string) and the instance method A(char[]) on Java objects. Java can call "a([C)[B" on
 * a managed subclass through the callback n_A_arrayC, which GetA_arrayCHandler builds lazily. The
 * static _members table is shared by all calls and constructors, so every JNI lookup goes through
 * the Java class "com/veltetec/base/a/OTP_ghijkl". Instances made from managed code go through the
 * two-step create in the default constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.A {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijkl']"
	[global::Android.Runtime.Register ("com/veltetec/base/a/OTP_ghijkl", DoNotGenerateAcw=true)]
	public abstract partial class OTP_ghijkl : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijkl']/method[@name='A' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Lcom/veltetec/base/a/OTP_ghijkl;", "")]
		public static unsafe global::Com.Veltetec.Base.A.OTP_ghijkl? A (string? p0)
		{
			// The Java string is a local reference created here. The finally block deletes it even
			// when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls a static Java method that takes a string and returns an OTP_ghijkl or a
				// subclass of it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(Ljava/lang/String;)Lcom/veltetec/base/a/OTP_ghijkl;", __args);
				// GetObject reuses or creates a managed wrapper and takes over the returned local
				// reference. The ! only silences the nullable warning, so a Java null still comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Base.A.OTP_ghijkl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijkl']/method[@name='A' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[global::Android.Runtime.Register ("a", "([C)[B", "GetA_arrayCHandler")]
		public abstract byte[]? A (char[]? p0);

		/// <summary>
		/// Caches the callback delegate, so it is built at most once however many times the handler
		/// is requested.
		/// </summary>
		static Delegate? cb_a_arrayC;
#pragma warning disable 0169
		static Delegate GetA_arrayCHandler ()
		{
			if (cb_a_arrayC is null)
				cb_a_arrayC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_arrayC);
			return cb_a_arrayC;
		}

		/// <summary>
		/// Runs when Java calls "a" on a Java object backed by a managed subclass. It turns the JNI
		/// arguments into managed values and calls the override.
		/// </summary>
		static IntPtr n_A_arrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the caller's reference to "this" with JNI, which frees it when
			// the native call returns.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Base.A.OTP_ghijkl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (char[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (char));
			var __ret = __this.A (p0);
			// The result is converted before the copy-back, so the returned Java array is built
			// from __ret as the override left it.
			var __r = JNIEnv.NewArray (__ret);
			// Writes any changes the override made to p0 back into Java's array, so the Java
			// caller sees them, as it would from a Java implementation.
			if (p0 is not null)
				JNIEnv.CopyArray (p0, native_p0);
			return __r;
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per class. Subclasses declare their own, so each resolves methods against its
		/// own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/a/OTP_ghijkl", typeof (OTP_ghijkl));
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Used with ThresholdType to tell whether the object is exactly this bound type or a
		/// managed subclass. The base class uses that to choose how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		protected OTP_ghijkl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijkl']/constructor[@name='OTP_ghijkl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OTP_ghijkl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this wrapper is only
			// being attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create an instance of its matching
				// Java class rather than this abstract one.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks that constructor makes already reach this managed instance.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
