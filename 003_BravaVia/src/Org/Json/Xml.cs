/*
 * Lets C# call the static XML helpers of the org.json Java library, which convert XML text to
 * JSONObject trees and back and escape or unescape XML text. Each method follows one pattern.
 * Managed strings are copied into Java strings, and arguments are packed into a stack-allocated
 * JNI array. The static method is then invoked through the shared _members table by a
 * name-and-signature key, and the result is wrapped back. Java references created for arguments
 * are deleted in finally blocks, and Java object arguments are kept alive until the call returns.
 * The Character properties read the library's static punctuation fields on each access.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace Org.Json
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.json']/class[@name='XML']"
    [global::Android.Runtime.Register("org/json/XML", DoNotGenerateAcw = true)]
    public class XML : global::Java.Lang.Object
    {


		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='AMP']"
		[global::Android.Runtime.Register ("AMP")]
		public static unsafe global::Java.Lang.Character Amp {
			// Reads the static field through JNI on every access, with no caching, and wraps the
			// returned local reference; TransferLocalRef hands that reference to the wrapper so it
			// is not leaked. The other Character properties below follow the same steps.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("AMP.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the org/json/XML class, taken from the shared _members table.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='APOS']"
		[global::Android.Runtime.Register ("APOS")]
		public static unsafe global::Java.Lang.Character Apos {
			// Same pattern as Amp: one JNI field read per call, keyed by field name and type
			// descriptor.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("APOS.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='BANG']"
		[global::Android.Runtime.Register ("BANG")]
		public static unsafe global::Java.Lang.Character Bang {
			// The key joins the Java field name with its descriptor, a java.lang.Character object
			// rather than a primitive char, which is why the result is a wrapper type.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("BANG.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='EQ']"
		[global::Android.Runtime.Register ("EQ")]
		public static unsafe global::Java.Lang.Character Eq {
			// Each call returns a wrapper for whatever object the field holds at that moment.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("EQ.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives inherited Java.Lang.Object logic the same member table that the static helpers
			// use.
			get { return _members;}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='GT']"
		[global::Android.Runtime.Register ("GT")]
		public static unsafe global::Java.Lang.Character Gt {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("GT.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			// Together with ThresholdType, names the Java class and managed type this wrapper
			// binds, for the base class to compare against.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType;}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='LT']"
		[global::Android.Runtime.Register ("LT")]
		public static unsafe global::Java.Lang.Character Lt {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("LT.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='QUEST']"
		[global::Android.Runtime.Register ("QUEST")]
		public static unsafe global::Java.Lang.Character Quest {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("QUEST.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='QUOT']"
		[global::Android.Runtime.Register ("QUOT")]
		public static unsafe global::Java.Lang.Character Quot {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("QUOT.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.json']/class[@name='XML']/field[@name='SLASH']"
		[global::Android.Runtime.Register ("SLASH")]
		public static unsafe global::Java.Lang.Character Slash {
			// Last of the nine Character getters; all share the steps of Amp and differ only in
			// the field key.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (_members.StaticFields.GetObjectValue ("SLASH.Ljava/lang/Character;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Protected, so subclasses can wrap an existing Java reference; transfer decides whether
		/// the wrapper takes ownership of it.
		/// </summary>
		protected XML (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.json']/class[@name='XML']/constructor[@name='XML' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe XML () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Creating through GetType() lets a subclass get its matching Java instance. The
				// handle is stored before FinishCreateInstance runs the Java no-argument
				// constructor, so the wrapper owns the reference from the start.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='escape' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("escape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Escape (string? @string)
		{
			// Copies the managed string into a new Java string local reference. The finally block
			// deletes it whether the call returns or throws, because local references are limited
			// and are otherwise held until the native frame ends.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				// This one-slot stack array holds the JNI arguments in the order of the Java
				// signature and lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				// The key is the Java method name followed by its JNI descriptor, here one String
				// in and a String out, which selects the right overload.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("escape.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string; through TransferLocalRef,
				// the local reference is released.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='noSpace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("noSpace", "(Ljava/lang/String;)V", "")]
		public static unsafe void NoSpace (string? @string)
		{
			// Nothing is returned, so the Java method can signal a problem only by throwing, which
			// reaches the caller as an exception after the finally block frees the argument
			// string.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				_members.StaticMethods.InvokeVoidMethod ("noSpace.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='stringToValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stringToValue", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? StringToValue (string? @string)
		{
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("stringToValue.(Ljava/lang/String;)Ljava/lang/Object;", __args);
				// The result is typed only as Java.Lang.Object because the Java method can return
				// a string or any of several boxed values, so callers must check the runtime type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='toJSONObject' and count(parameter)=1 and parameter[1][@type='java.io.Reader']]"
		[global::Android.Runtime.Register ("toJSONObject", "(Ljava/io/Reader;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? ToJSONObject (global::Java.IO.Reader? reader)
		{
			// The reader crosses to Java as its raw handle, or as a null reference when reader is
			// null; nothing is allocated here, so the finally block only calls GC.KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toJSONObject.(Ljava/io/Reader;)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed reader reachable until the Java call returns; only its raw
				// handle was passed, so a collection could otherwise release the Java object
				// mid-call.
				global::System.GC.KeepAlive (reader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='toJSONObject' and count(parameter)=2 and parameter[1][@type='java.io.Reader'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("toJSONObject", "(Ljava/io/Reader;Z)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject ToJSONObject (global::Java.IO.Reader? reader, bool keepStrings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (reader == null ? IntPtr.Zero : ((global::Java.Lang.Object) reader).Handle);
				// keepStrings crosses as a JNI boolean, matching the Z in the signature key; that
				// Z is what selects this two-argument overload.
				__args [1] = new JniArgumentValue (keepStrings);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toJSONObject.(Ljava/io/Reader;Z)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (reader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='toJSONObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toJSONObject", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? ToJSONObject (string? @string)
		{
			// In this string overload, the text is first copied to a Java string that is deleted
			// in finally, unlike the Reader overloads, which pass an existing handle.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toJSONObject.(Ljava/lang/String;)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='toJSONObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("toJSONObject", "(Ljava/lang/String;Z)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject ToJSONObject (string? @string, bool keepStrings)
		{
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_string);
				__args [1] = new JniArgumentValue (keepStrings);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toJSONObject.(Ljava/lang/String;Z)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string? ToString (global::Java.Lang.Object? @object)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null object passes as a null Java reference; GC.KeepAlive in finally keeps the
				// wrapper alive while Java reads it.
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toString.(Ljava/lang/Object;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='toString' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ToString (global::Java.Lang.Object? @object, string? tagName)
		{
			// Only tagName needs a new Java string; the object is passed by its existing handle.
			IntPtr native_tagName = global::Android.Runtime.JNIEnv.NewString (tagName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
				__args [1] = new JniArgumentValue (native_tagName);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toString.(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both cleanups run even if the Java call throws: the tag string reference is
				// deleted, and the object stays reachable until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tagName);
				global::System.GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.json']/class[@name='XML']/method[@name='unescape' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unescape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Unescape (string? @string)
		{
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("unescape.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The result string is read and its local reference released, as in Escape.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Created once when the type initializes; each static field read, static call and instance
		/// creation above goes through this table, which is keyed by the org/json/XML class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/json/XML", typeof (XML));
	}
}
