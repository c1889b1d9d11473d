/*
 * Binding that forwards static calls over JNI to a Java class to read, save, remove and clear
 * string values stored under string keys for an Android Context. Each method turns its string
 * arguments into JNI local references, packs them with the context handle into a stack-allocated
 * argument array, and invokes the Java static method found through the shared _members table. Get
 * returns the Java string, while Save, Remove and RemoveAll return the Java boolean result
 * unchanged. String references are deleted in finally blocks, so they are released even when the
 * Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Util {
	/// <summary>
	/// <para>description : SharedPreferences to save device credential and user credential values in native SDK</para>
	/// <java-name>
	/// com/ca/mobile3ds/util/DevicePinDataBase
	/// </java-name>
	/// </summary>
	[global::Android.Runtime.Register ("com/ca/mobile3ds/util/DevicePinDataBase", DoNotGenerateAcw=true)]
	public sealed partial class DevicePinDataBase : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle of the Java peer, resolved through the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor, used to wrap an existing Java reference; all callable methods are
		/// static, so callers never need an instance.
		/// </summary>
		internal DevicePinDataBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The method lookups use the name-plus-signature strings held in each method's __id, which
		/// must match the Java method exactly or lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/ca/mobile3ds/util/DevicePinDataBase", typeof (DevicePinDataBase));
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='DevicePinDataBase']/method[@name='get' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Get (global::Android.Content.Context? context, string? key)
		{
			// Signature: takes a Context and a String and returns a String.
			const string __id = "get.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed to Java as a zero handle, which is a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the conversion take over and release the returned local
				// reference after copying it into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the key reference here stops local references from piling up in the JNI
				// local reference table when Get is called repeatedly.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// Keeps the managed context wrapper reachable until the Java call ends, so its
				// handle stays valid during the call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='DevicePinDataBase']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("remove", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool Remove (global::Android.Content.Context? context, string? key)
		{
			// Signature: takes a Context and a String and returns a Java boolean (Z).
			const string __id = "remove.(Landroid/content/Context;Ljava/lang/String;)Z";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				// The boolean is a primitive, so it is returned directly with no reference to
				// release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='DevicePinDataBase']/method[@name='removeAll' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("removeAll", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool RemoveAll (global::Android.Content.Context? context)
		{
			// Takes only the context, so there is no string reference to delete and the finally
			// block only keeps the context alive.
			const string __id = "removeAll.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='DevicePinDataBase']/method[@name='save' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("save", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool Save (global::Android.Content.Context? context, string? key, string? value)
		{
			const string __id = "save.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// The value is converted separately from the key, and both references are released in
			// the finally block below.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_value);
				// The Java boolean result is passed back to the caller unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (context);
			}
		}

	}
}
