/*
 * Managed peers let C# code create and call objects of seven Java classes, spread over two Java
 * packages, through JNI. Each wrapper holds a static XAPeerMembers bound to its Java class name.
 * Constructors ask it to allocate the Java object and adopt the returned handle. Each method
 * converts its arguments to JNI values, invokes the Java method by name and signature, and
 * converts the result back. Byte arrays are copied into Java before a call and copied back
 * afterwards, so Java-side edits reach the caller's array. C.OTP_ghiljk also gives Java calls to a
 * a route into a managed override of A(byte[], Hashtable), through a cached delegate and a static
 * bridge method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib.C {
	/// <summary>
	/// Wraps the Java class named in this attribute. DoNotGenerateAcw means that Java class already
	/// exists, so no Java stub is produced for this managed type. Its constructor takes a
	/// B.OTP_ghiljk, and it adds byte-array overloads of A and a method B to what its base class
	/// provides.
	/// </summary>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/c/OTP_ghiljk", DoNotGenerateAcw=true)]
	public class OTP_ghiljk : global::Com.Veltetec.Aotp.Lib.C.OTP_ghijlk {

		/// <summary>
		/// Holds the Java-to-managed bridge delegate. It stays null until the handler getter below
		/// first runs, and that getter then reuses it for every later callback.
		/// </summary>
		static Delegate? cb_a_arrayBLjava_util_Hashtable_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter through the name given in the Register attribute on the
		/// virtual A(byte[], Hashtable). It hands back the bridge to
		/// n_A_arrayBLjava_util_Hashtable_, wrapped by JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetA_arrayBLjava_util_Hashtable_Handler ()
		{
			// The cast to _JniMarshal_PPLL_L fixes the native shape as JNIEnv pointer, receiver
			// handle and two object handles in, with one object handle out, matching the
			// parameters of n_A_arrayBLjava_util_Hashtable_.
			if (cb_a_arrayBLjava_util_Hashtable_ == null)
				cb_a_arrayBLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_A_arrayBLjava_util_Hashtable_);
			return cb_a_arrayBLjava_util_Hashtable_;
		}

		/// <summary>
		/// Runs when Java invokes a on an object whose managed peer overrides A(byte[], Hashtable).
		/// Each incoming handle is read with DoNotTransfer because those references belong to the
		/// Java caller's frame and must not be released here.
		/// </summary>
		static IntPtr n_A_arrayBLjava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Looks up the managed peer for the Java receiver. The null-forgiving operator assumes
			// such a peer exists whenever Java comes through this bridge.
			global::Com.Veltetec.Aotp.Lib.C.OTP_ghiljk __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.C.OTP_ghiljk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array's contents into a managed byte[], so the override works
			// on a copy and not on Java memory.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Gets a managed peer for the incoming Java Hashtable so the override receives a
			// Java.Util.Hashtable.
			global::Java.Util.Hashtable? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls A on the peer, which reaches the managed override. Its string result becomes a
			// new Java string, and that local reference is handed back to Java as the return
			// value.
			IntPtr __ret = JNIEnv.NewString (__this.A (p0, p1));
			// Writes the bytes back into the Java array so the caller sees edits made by the
			// override. For example, if the override sets p0[0] to 7, the Java array's first
			// element becomes 7 as well.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// Binds this wrapper to its Java class by JNI name. Every constructor and method lookup
		/// below goes through it, and each class keeps its own instance so calls resolve against
		/// its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/c/OTP_ghiljk", typeof (OTP_ghiljk));

		/// <summary>
		/// Hides the base class_ref and returns this class's jclass handle, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's _members to the Java.Lang.Object base, so lookups made by the base
		/// run against this Java class rather than an ancestor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle for this wrapper. Both it and ThresholdType come from the same
		/// _members, so they always describe the same class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which here is typeof(OTP_ghiljk).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. It only passes the handle
		/// and ownership rule on to the base and runs no Java constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		protected OTP_ghiljk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghiljk']/constructor[@name='OTP_ghiljk' and count(parameter)=1 and parameter[1][@type='com.veltetec.aotp.lib.b.OTP_ghiljk']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/veltetec/aotp/lib/b/OTP_ghiljk;)V", "")]
		public unsafe OTP_ghiljk (global::Com.Veltetec.Aotp.Lib.B.OTP_ghiljk p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already bound to this peer. Going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Sets up one JNI argument slot on the stack. It holds p0's handle, or IntPtr.Zero
				// so that Java receives null when p0 is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocation and construction are split into steps. StartCreateInstance gets a
				// Java object for GetType(), so a managed subclass gets its own Java type.
				// SetHandle then adopts the local reference as this peer's handle. Only after that
				// does FinishCreateInstance run the Java constructor, so the peer is already bound
				// if constructor code calls back.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/veltetec/aotp/lib/b/OTP_ghiljk;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/veltetec/aotp/lib/b/OTP_ghiljk;)V", this, __args);
			} finally {
				// Only p0's raw handle went to Java. KeepAlive stops p0 from being collected, and
				// its reference released, before the Java constructor returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghiljk']/method[@name='A' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "()[Ljava/lang/String;", "")]
		public sealed unsafe override string?[]? A ()
		{
			// A nonvirtual call runs exactly this Java class's a(), even if a Java subclass
			// overrides it. With no arguments, null is passed instead of an argument block.
			const string __id = "a.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java String[] into a managed string?[]. TransferLocalRef lets
			// the conversion release the local reference.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghiljk']/method[@name='A' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "([B)V", "")]
		public sealed unsafe override void A (byte[]? p0)
		{
			// The id pairs the Java method name with its JNI signature: one byte[] parameter and a
			// void result.
			const string __id = "a.([B)V";
			// Creates a Java byte array holding a copy of p0, and the Java method works on that
			// copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// As a sealed override, this overload cannot be replaced by a C# subclass. The
				// nonvirtual call always targets this class's a([B)V.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release happen only for a non-null p0. Copying back gives in-out
				// behaviour: bytes {1,2} that Java changes to {3,4} leave p0 holding {3,4}.
				// Deleting the local reference afterwards keeps repeated calls from filling the
				// JNI local reference table.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Sits in the finally block, like the copy-back, so p0 stays reachable even when
				// the Java call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghiljk']/method[@name='A' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "([B[B)V", "")]
		public sealed unsafe override void A (byte[]? p0, byte[]? p1)
		{
			// Follows the one-array pattern with two arrays. Each array gets its own Java copy,
			// and each is copied back and released on its own.
			const string __id = "a.([B[B)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// The slot order must match ([B[B), with p0 first and p1 second. Swapping them
				// would hand Java the arrays in the wrong positions.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Each array has its own null check, so passing null for one and a real array for
				// the other still copies back the real one.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Both managed arrays stay reachable until the Java call and both copy-backs have
				// finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghiljk']/method[@name='A' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Hashtable']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "([BLjava/util/Hashtable;)Ljava/lang/String;", "GetA_arrayBLjava_util_Hashtable_Handler")]
		public override unsafe string? A (byte[]? p0, global::Java.Util.Hashtable? p1)
		{
			// This is the only overload in this class with a registered connector, and it is
			// neither sealed nor nonvirtual. C.OTP_ghilkj overrides it.
			const string __id = "a.([BLjava/util/Hashtable;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The Hashtable goes over as its existing Java handle, not as a copy. Java changes
				// to its entries are therefore visible through p1 without any copy-back.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeVirtualObjectMethod lets an overriding a in a Java subclass run, unlike
				// the nonvirtual calls in the other methods of this class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java String into a managed string and frees the local reference.
				// The finally block still copies p0 back after this value is produced.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back also runs when the Java call throws, so changes Java made to the array
				// before failing still reach p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
				// p1 was passed only as a raw handle, so it is kept reachable until the call is
				// over.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghiljk']/method[@name='B' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("b", "([B)V", "")]
		public unsafe void B (byte[]? p0)
		{
			// B is a plain public method, neither virtual nor an override. It calls b([B)V on this
			// class nonvirtually.
			const string __id = "b.([B)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Like A(byte[]), B copies the Java array back into p0 and frees the local
				// reference when p0 is non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}

namespace Com.Veltetec.Aotp.Lib.C {
	/// <summary>
	/// Sealed wrapper for a Java subclass of C.OTP_ghiljk. It inherits the sealed byte-array
	/// overloads and replaces only A(byte[], Hashtable).
	/// </summary>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/c/OTP_ghilkj", DoNotGenerateAcw=true)]
	public sealed class OTP_ghilkj : global::Com.Veltetec.Aotp.Lib.C.OTP_ghiljk {
		/// <summary>
		/// This class has its own peer members. Because the class is sealed, GetType() in its
		/// constructor always yields this exact type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/c/OTP_ghilkj", typeof (OTP_ghilkj));

		/// <summary>
		/// Hides the inherited class_ref with this class's jclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class lookups at this class's _members instead of those of C.OTP_ghiljk.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle, taken from the same _members as ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which here is typeof(OTP_ghilkj).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This handle constructor is internal rather than protected because the sealed class has
		/// no subclasses. It wraps an existing Java object without constructing one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		internal OTP_ghilkj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghilkj']/constructor[@name='OTP_ghilkj' and count(parameter)=1 and parameter[1][@type='com.veltetec.aotp.lib.b.OTP_ghilkj']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/veltetec/aotp/lib/b/OTP_ghilkj;)V", "")]
		public unsafe OTP_ghilkj (global::Com.Veltetec.Aotp.Lib.B.OTP_ghilkj p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes p0's handle, or IntPtr.Zero for a null p0.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses the same start, adopt, finish order as the base class constructor, here
				// with the signature of this class's one-object Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/veltetec/aotp/lib/b/OTP_ghilkj;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/veltetec/aotp/lib/b/OTP_ghilkj;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.c']/class[@name='OTP_ghilkj']/method[@name='A' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Hashtable']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "([BLjava/util/Hashtable;)Ljava/lang/String;", "")]
		public sealed unsafe override string? A (byte[]? p0, global::Java.Util.Hashtable? p1)
		{
			// Targets the same Java method name and signature as the base overload it overrides.
			const string __id = "a.([BLjava/util/Hashtable;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Its Register attribute names no connector, and the call is nonvirtual, because
				// the sealed class allows no further override in C#.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into a non-null p0 and frees its local reference,
				// even if the call threw.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
				// Both arguments stay reachable until the call and the copy-back are over.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}


namespace Com.Veltetec.Aotp.Lib.B {
	/// <summary>
	/// Wrapper for a Java class deriving from B.OTP_ghiklj. It adds two argument-less boolean
	/// methods, A and B, declared with new.
	/// </summary>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/b/OTP_ghijkl", DoNotGenerateAcw=true)]
	public class OTP_ghijkl : global::Com.Veltetec.Aotp.Lib.B.OTP_ghiklj {
		/// <summary>
		/// Peer members bound to this wrapper's Java class. B.OTP_ghikjl, which derives from it,
		/// keeps its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/b/OTP_ghijkl", typeof (OTP_ghijkl));

		/// <summary>
		/// Hides the inherited class_ref with this class's jclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class lookups use this class's _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle, from the same _members as ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type from _members, which is typeof(OTP_ghijkl).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. This constructor is protected so the derived B.OTP_ghikjl
		/// can chain to it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		protected OTP_ghijkl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijkl']/constructor[@name='OTP_ghijkl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTP_ghijkl (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Converts p0 into a Java string local reference. The finally block deletes it once
			// the constructor has run, whether or not it threw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates the Java object through the one-String constructor signature, adopts
				// the handle, then runs that constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijkl']/method[@name='A' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "()Z", "")]
		public new unsafe bool A ()
		{
			// Calls a()Z nonvirtually. The JNI boolean arrives as a C# bool, so no reference needs
			// releasing.
			const string __id = "a.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijkl']/method[@name='B' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("b", "()Z", "")]
		public new unsafe bool B ()
		{
			// Same shape as A() but for b()Z. Neither method takes arguments, so null is passed as
			// the argument block.
			const string __id = "b.()Z";
			bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}

namespace Com.Veltetec.Aotp.Lib.B {
	/// <summary>
	/// Root of the B-package wrappers shown here, deriving directly from Java.Lang.Object.
	/// B.OTP_ghiklj and B.OTP_ghiljk extend it, and B.OTP_ghijkl and B.OTP_ghikjl do so through
	/// B.OTP_ghiklj, so all of them inherit its string methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/b/OTP_ghijlk", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
	public class OTP_ghijlk : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for this root class. Its methods resolve against this Java class even when
		/// called on a subclass instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/b/OTP_ghijlk", typeof (OTP_ghijlk));

		/// <summary>
		/// Hides Java.Lang.Object's class_ref with this class's jclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes lookups by the Java.Lang.Object base use this class's _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle, from the same _members as ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type from _members, which is typeof(OTP_ghijlk).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclasses chain to it from their own handle
		/// constructors.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		protected OTP_ghijlk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijlk']/constructor[@name='OTP_ghijlk' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTP_ghijlk (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so only one Java object backs
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java string argument, which is deleted in finally after construction.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates through the one-String constructor signature. The handle is adopted
				// before the Java constructor runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijlk']/method[@name='A' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string A (string p0)
		{
			// Maps to a(String)String and frees both references per call. The argument's local
			// reference is deleted in finally, and GetString releases the result's reference
			// through TransferLocalRef.
			const string __id = "a.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Converts the returned Java String into a managed string before the finally block
				// deletes the argument reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijlk']/method[@name='A' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void A (string? p0, string? p1)
		{
			// Each string becomes its own local reference, and both are deleted in finally even if
			// the Java call throws. Unlike A(string), both parameters are declared nullable.
			const string __id = "a.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The slot order, p0 then p1, must match the (String, String) signature.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijlk']/method[@name='B' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("b", "(Ljava/lang/String;)V", "")]
		public unsafe void B (string p0)
		{
			// Calls b(String)V nonvirtually, with one string argument and no result to convert.
			const string __id = "b.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the argument's local reference whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghijlk']/method[@name='C' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register ("c", "()Ljava/lang/String;", "")]
		public unsafe string? C ()
		{
			// Takes no arguments and converts the returned Java String into a managed string,
			// which the return type declares nullable.
			const string __id = "c.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Com.Veltetec.Aotp.Lib.B {
	/// <summary>
	/// Sealed wrapper for a Java subclass of B.OTP_ghijkl. It adds only a string constructor and
	/// gets all its methods from its base classes.
	/// </summary>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/b/OTP_ghikjl", DoNotGenerateAcw=true)]
	public sealed class OTP_ghikjl : global::Com.Veltetec.Aotp.Lib.B.OTP_ghijkl {
		/// <summary>
		/// Peer members for this sealed class. GetType() in its constructor is always this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/b/OTP_ghikjl", typeof (OTP_ghikjl));

		/// <summary>
		/// Hides the inherited class_ref with this class's jclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class lookups use this class's _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle, from the same _members as ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type from _members, which is typeof(OTP_ghikjl).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal because the class is sealed. It wraps an existing Java object without
		/// constructing one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		internal OTP_ghikjl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghikjl']/constructor[@name='OTP_ghikjl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTP_ghikjl (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the string argument, which is released in finally after construction.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses the start, adopt, finish order with the one-String constructor signature of
				// this Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace Com.Veltetec.Aotp.Lib.B {
	/// <summary>
	/// Wrapper deriving from B.OTP_ghijlk that adds only a string constructor. B.OTP_ghijkl builds
	/// on it.
	/// </summary>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/b/OTP_ghiklj", DoNotGenerateAcw=true)]
	public class OTP_ghiklj : global::Com.Veltetec.Aotp.Lib.B.OTP_ghijlk {
		/// <summary>
		/// Peer members for this class, separate from those of its base and subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/b/OTP_ghiklj", typeof (OTP_ghiklj));

		/// <summary>
		/// Hides the inherited class_ref with this class's jclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class lookups use this class's _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle, from the same _members as ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type from _members, which is typeof(OTP_ghiklj).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. It is protected so B.OTP_ghijkl can chain to it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		protected OTP_ghiklj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghiklj']/constructor[@name='OTP_ghiklj' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTP_ghiklj (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the string argument, which is deleted in finally whether or not construction
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates through this class's one-String constructor signature, adopts the
				// handle, then finishes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace Com.Veltetec.Aotp.Lib.B {
	/// <summary>
	/// Wrapper deriving from B.OTP_ghijlk, distinct from C.OTP_ghiljk despite the shared simple
	/// name. An instance of this type is what the C.OTP_ghiljk constructor takes.
	/// </summary>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/b/OTP_ghiljk", DoNotGenerateAcw=true)]
	public class OTP_ghiljk : global::Com.Veltetec.Aotp.Lib.B.OTP_ghijlk {
		/// <summary>
		/// Peer members bound to this class's B-package Java name, not the C-package one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/b/OTP_ghiljk", typeof (OTP_ghiljk));

		/// <summary>
		/// Hides the inherited class_ref with this class's jclass handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class lookups use this class's _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle, from the same _members as ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type from _members, which is typeof(OTP_ghiljk) in this namespace.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		protected OTP_ghiljk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.b']/class[@name='OTP_ghiljk']/constructor[@name='OTP_ghiljk' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1028:Unused 'protected' members should be removed", Justification = "Trimmer analysis issue. See: https://github.com/xamarin/xamarin-android/issues/6920")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTP_ghiljk (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the string argument, which is released in finally after construction.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates through the one-String constructor signature, adopts the handle, then
				// runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
