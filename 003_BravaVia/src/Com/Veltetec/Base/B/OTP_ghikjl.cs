/*
 * Binds a sealed Java class from package b that implements IOTP_ghijlk. It is built from a string,
 * and it exposes A, which passes any Java object to the Java method "a" and returns nothing. Both
 * the constructor and A go through the class's own _members table. A Java string reference is
 * created for the constructor argument and always released afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.B {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.b']/class[@name='OTP_ghikjl']"
	[global::Android.Runtime.Register ("com/veltetec/base/b/OTP_ghikjl", DoNotGenerateAcw=true)]
	public sealed partial class OTP_ghikjl : global::Java.Lang.Object, global::Com.Veltetec.Base.B.IOTP_ghijlk {
		/// <summary>
		/// Lookups for "com/veltetec/base/b/OTP_ghikjl" go through this table. It is a different
		/// Java class from the one of the same name in package a.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/b/OTP_ghikjl", typeof (OTP_ghikjl));
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference.
		/// </summary>
		internal OTP_ghikjl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.base.b']/class[@name='OTP_ghikjl']/constructor[@name='OTP_ghikjl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTP_ghikjl (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is attached, so no new one is
			// constructed.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that the finally block deletes after
			// construction, successful or not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The same argument array goes to both steps: the first creates the object, the
				// second runs the "(Ljava/lang/String;)V" constructor with the string.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// Taking ownership before the constructor runs means constructor callbacks reach
				// this wrapper.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.b']/class[@name='OTP_ghikjl']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/Object;)V", "")]
		public unsafe void A (global::Java.Lang.Object? p0)
		{
			const string __id = "a.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, which JNI treats as a Java null;
				// otherwise the wrapper's existing handle is passed as is.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Nonvirtual, so this class's own Java "a" runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive so its handle is not released before the Java method returns.
				GC.KeepAlive (p0);
			}
		}

	}
}
