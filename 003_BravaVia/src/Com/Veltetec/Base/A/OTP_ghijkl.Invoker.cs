/*
 * Wraps a Java object whose concrete type has no managed binding, so it can be used as the
 * abstract OTP_ghijkl. It forwards the char-array overload of A to the Java method "a". The char
 * array is copied out to Java, and Java's edits are copied back afterwards. The byte array Java
 * returns is turned into a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.A {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijkl']"
	[Register ("com/veltetec/base/a/OTP_ghijkl", DoNotGenerateAcw=true)]
	internal class OTP_ghijklInvoker : OTP_ghijkl {
		/// <summary>
		/// Holds this invoker's own JNI member table, so method lookups resolve against the Java
		/// class "com/veltetec/base/a/OTP_ghijkl".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/a/OTP_ghijkl", typeof (OTP_ghijklInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it receives a Java reference to an OTP_ghijkl subclass that has
		/// no managed type; transfer says who releases that reference.
		/// </summary>
		public OTP_ghijklInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijkl']/method[@name='A' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[global::Android.Runtime.Register ("a", "([C)[B", "GetA_arrayCHandler")]
		public override unsafe byte[]? A (char[]? p0)
		{
			// Copies the managed chars into a new Java char[] local reference. The finally block
			// copies them back and frees it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches virtually, so whatever Java subclass the object really is supplies
				// the body of "a".
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("a.([C)[B", this, __args);
				// TransferLocalRef lets the conversion release the returned local reference after
				// copying the bytes into a new managed byte[].
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back and release happen only for a non-null input. This runs even if the
				// call throws, so Java's edits to the chars still reach p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native call and copy-back have both finished.
				GC.KeepAlive (p0);
			}
		}

	}
}
