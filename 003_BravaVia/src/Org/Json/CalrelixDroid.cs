/*
 * Exposes the Java classes org/json CDL, Cookie, CookieList, HTTP and HTTPTokener to C#, one
 * managed class per Java class. Each static method does the same steps. It packs its arguments
 * into a stack array of JNI values, with a null object becoming a zero handle. It then calls the
 * Java static method by its name and JNI signature through the class's JniPeerMembers cache. It
 * wraps or converts the returned local reference, and finally releases the Java strings it made or
 * keeps the managed arguments alive. State is shared only within a class, through its static
 * _members cache. HTTPTokener also lets Java call back into a managed override of NextToken.
 */
using System;
using Android.Runtime;
using Java.Interop;

//@org/json/CDL
namespace Org.Json
{
  /// <summary>
  /// Binds the existing Java class org/json/CDL; DoNotGenerateAcw means no Java-side wrapper class
  /// is made for it, so a CDL instance is a peer of a real org.json.CDL object.
  /// </summary>
  [Register("org/json/CDL", DoNotGenerateAcw = true)]
  	public class CDL : Java.Lang.Object {
  	/// <summary>
  	/// One cache per class of the Java class handle and of method IDs looked up by "name.signature"
  	/// keys; every call below goes through it, so the key strings must match the Java declarations
  	/// exactly or the lookup fails at run time.
  	/// </summary>
  	static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/CDL", typeof (CDL));

  	/// <summary>
  	/// Raw JNI handle of the Java class, taken from the same cache the methods use.
  	/// </summary>
  	internal static IntPtr class_ref {
  		get { return _members.JniPeerType.PeerReference.Handle; }
  	}

  	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
  		get { return _members; }
  	}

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
  	/// Wraps a Java object that already exists; transfer tells the wrapper whether it takes
  	/// ownership of javaReference or must leave it to the caller.
  	/// </summary>
  	protected CDL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  	{
  	}

  	[Register(".ctor", "()V", "")]
  	public unsafe CDL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
  	{
  		// The Java object is made only if no handle has been bound yet, so a handle already
  		// present is never replaced by a second Java object.
  		if (Handle == IntPtr.Zero) {
  			// Creation is split in two: the start step yields the new reference for the actual
  			// runtime type, SetHandle binds it to this wrapper, and only then does the finish step
  			// run, which is passed this and so needs the handle already set.
  			global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
  			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
  			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
  		}
  	}

  	/// <summary>
  	/// Signature "(Lorg/json/JSONTokener;)Lorg/json/JSONArray;" means one JSONTokener in and a
  	/// JSONArray out, which is why exactly one argument slot is allocated.
  	/// </summary>
  	[global::Android.Runtime.Register ("rowToJSONArray", "(Lorg/json/JSONTokener;)Lorg/json/JSONArray;", "")]
  	public unsafe static global::Org.Json.JSONArray RowToJSONArray (global::Org.Json.JSONTokener x)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			// A null tokener is passed to Java as a null reference (IntPtr.Zero); what Java then
  			// does with it is up to the Java method.
  			__args [0] = new global::Java.Interop.JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
  			// Static call: there is no receiver, only the class cached in _members; a Java
  			// exception thrown here surfaces as a managed exception and skips the return.
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("rowToJSONArray.(Lorg/json/JSONTokener;)Lorg/json/JSONArray;", __args);
  			// TransferLocalRef hands the returned local reference to the wrapper, which takes
  			// charge of releasing it; a Java null result yields a C# null.
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			// Keeps x reachable until the Java call has returned, so its Java reference cannot be
  			// released by finalization while Java is still using the handle copied into __args.
  			global::System.GC.KeepAlive (x);
  		}
  	}

  	/// <summary>
  	/// Argument order must follow the signature: slot 0 is the names array and slot 1 the tokener;
  	/// swapping them would send Java objects of the wrong type.
  	/// </summary>
  	[global::Android.Runtime.Register ("rowToJSONObject", "(Lorg/json/JSONArray;Lorg/json/JSONTokener;)Lorg/json/JSONObject;", "")]
  	public unsafe static global::Org.Json.JSONObject RowToJSONObject (global::Org.Json.JSONArray names, global::Org.Json.JSONTokener x)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((names == null) ? IntPtr.Zero : ((global::Java.Lang.Object) names).Handle);
  			__args [1] = new global::Java.Interop.JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("rowToJSONObject.(Lorg/json/JSONArray;Lorg/json/JSONTokener;)Lorg/json/JSONObject;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			// Both managed arguments are kept alive, one KeepAlive per handle placed in __args.
  			global::System.GC.KeepAlive (names);
  			global::System.GC.KeepAlive (x);
  		}
  	}

  	/// <summary>
  	/// Returns a C# string rather than a wrapper: GetString copies the Java string's characters and
  	/// releases the returned local reference.
  	/// </summary>
  	[global::Android.Runtime.Register ("rowToString", "(Lorg/json/JSONArray;)Ljava/lang/String;", "")]
  	public unsafe static string? RowToString (global::Org.Json.JSONArray ja)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((ja == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ja).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("rowToString.(Lorg/json/JSONArray;)Ljava/lang/String;", __args);
  			// A null Java result becomes a null C# string.
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (ja);
  		}
  	}

  	/// <summary>
  	/// The C# string is first copied into a new Java string, a local reference this method owns and
  	/// must free itself.
  	/// </summary>
  	[global::Android.Runtime.Register ("toJSONArray", "(Ljava/lang/String;)Lorg/json/JSONArray;", "")]
  	public unsafe static global::Org.Json.JSONArray ToJSONArray (string? @string)
  	{
  		IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			// The raw handle is passed directly; no KeepAlive is needed because native_string is
  			// not backed by a managed wrapper.
  			__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONArray.(Ljava/lang/String;)Lorg/json/JSONArray;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			// Deleted in finally, so the local reference is freed even when the Java call throws;
  			// leaking local references in a long-running thread can exhaust the JNI local
  			// reference table.
  			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  		}
  	}

  	/// <summary>
  	/// Mixes both argument kinds: the string is a local reference freed with DeleteLocalRef, and
  	/// the names array is a wrapper guarded with KeepAlive.
  	/// </summary>
  	[global::Android.Runtime.Register ("toJSONArray", "(Lorg/json/JSONArray;Ljava/lang/String;)Lorg/json/JSONArray;", "")]
  	public unsafe static global::Org.Json.JSONArray? ToJSONArray (global::Org.Json.JSONArray? names, string? @string)
  	{
  		IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((names == null) ? IntPtr.Zero : ((global::Java.Lang.Object) names).Handle);
  			__args [1] = new global::Java.Interop.JniArgumentValue (native_string);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONArray.(Lorg/json/JSONArray;Ljava/lang/String;)Lorg/json/JSONArray;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			// The order of the two cleanup steps does not matter, since each covers a different
  			// argument.
  			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  			global::System.GC.KeepAlive (names);
  		}
  	}

  	/// <summary>
  	/// Overload chosen by the static type of the second argument; a call such as ToJSONArray(names,
  	/// null) matches both this and the string overload, so the null needs a cast to pick one.
  	/// </summary>
  	[global::Android.Runtime.Register ("toJSONArray", "(Lorg/json/JSONArray;Lorg/json/JSONTokener;)Lorg/json/JSONArray;", "")]
  	public unsafe static global::Org.Json.JSONArray? ToJSONArray (global::Org.Json.JSONArray? names, global::Org.Json.JSONTokener? x)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((names == null) ? IntPtr.Zero : ((global::Java.Lang.Object) names).Handle);
  			__args [1] = new global::Java.Interop.JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONArray.(Lorg/json/JSONArray;Lorg/json/JSONTokener;)Lorg/json/JSONArray;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (names);
  			global::System.GC.KeepAlive (x);
  		}
  	}

  	/// <summary>
  	/// One-argument form; the Java method receives only the tokener, and its signature differs from
  	/// the string overload only by parameter type.
  	/// </summary>
  	[global::Android.Runtime.Register ("toJSONArray", "(Lorg/json/JSONTokener;)Lorg/json/JSONArray;", "")]
  	public unsafe static global::Org.Json.JSONArray ToJSONArray (global::Org.Json.JSONTokener x)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONArray.(Lorg/json/JSONTokener;)Lorg/json/JSONArray;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (x);
  		}
  	}

  	/// <summary>
  	/// Static with a parameter, so it does not override object.ToString(); callers must write
  	/// CDL.ToString(ja) to reach the Java method.
  	/// </summary>
  	[global::Android.Runtime.Register ("toString", "(Lorg/json/JSONArray;)Ljava/lang/String;", "")]
  	public unsafe static string? ToString (global::Org.Json.JSONArray ja)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((ja == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ja).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Lorg/json/JSONArray;)Ljava/lang/String;", __args);
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (ja);
  		}
  	}

  	/// <summary>
  	/// Two JSONArray arguments: slot 0 holds names and slot 1 holds ja, in the order the signature
  	/// lists them.
  	/// </summary>
  	[global::Android.Runtime.Register ("toString", "(Lorg/json/JSONArray;Lorg/json/JSONArray;)Ljava/lang/String;", "")]
  	public unsafe static string? ToString (global::Org.Json.JSONArray names, global::Org.Json.JSONArray ja)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((names == null) ? IntPtr.Zero : ((global::Java.Lang.Object) names).Handle);
  			__args [1] = new global::Java.Interop.JniArgumentValue ((ja == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ja).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Lorg/json/JSONArray;Lorg/json/JSONArray;)Ljava/lang/String;", __args);
  			// Like the one-argument form, the string is copied out and the returned local
  			// reference freed, and a Java null yields a C# null.
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (names);
  			global::System.GC.KeepAlive (ja);
  		}
  	}

  	}
  }

//@org/json/Cookie
namespace Org.Json
{
  /// <summary>
  /// Binds org/json/Cookie the same way CDL binds its class, with its own separate cache.
  /// </summary>
  [Register ("org/json/Cookie", DoNotGenerateAcw = true)]
  	public class Cookie : Java.Lang.Object {
  	/// <summary>
  	/// Separate from CDL's cache, so keys such as "toString.(...)" are looked up in org/json/Cookie
  	/// only.
  	/// </summary>
  	static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/Cookie", typeof (Cookie));

  	internal static IntPtr class_ref {
  		get { return _members.JniPeerType.PeerReference.Handle; }
  	}

  	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
  		get { return _members; }
  	}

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
  	/// Lets the runtime wrap a Java Cookie object that it already holds a reference to.
  	/// </summary>
  	protected Cookie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  	{
  	}

  	[Register (".ctor", "()V", "")]
  	public unsafe Cookie () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
  	{
  		if (Handle == IntPtr.Zero) {
  			global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
  			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
  			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
  		}
  	}

  	/// <summary>
  	/// String in, string out: the argument is a local reference freed in finally, and the result is
  	/// copied into a C# string.
  	/// </summary>
  	[global::Android.Runtime.Register ("escape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
  	public unsafe static string? Escape (string? @string)
  	{
  		IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("escape.(Ljava/lang/String;)Ljava/lang/String;", __args);
  			// GetString releases the returned reference, so only native_string is left to free in
  			// finally.
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  		}
  	}

  	/// <summary>
  	/// Parses through Java and wraps the resulting JSONObject; a Java null result gives null.
  	/// </summary>
  	[global::Android.Runtime.Register ("toJSONObject", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
  	public unsafe static global::Org.Json.JSONObject? ToJSONObject (string? @string)
  	{
  		IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONObject.(Ljava/lang/String;)Lorg/json/JSONObject;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  		}
  	}

  	/// <summary>
  	/// Reverse direction of ToJSONObject: a JSONObject wrapper goes in, guarded by KeepAlive, and a
  	/// copied C# string comes out.
  	/// </summary>
  	[global::Android.Runtime.Register ("toString", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
  	public unsafe static string? ToString (global::Org.Json.JSONObject jo)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((jo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jo).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Lorg/json/JSONObject;)Ljava/lang/String;", __args);
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (jo);
  		}
  	}

  	/// <summary>
  	/// Same steps as Escape but calls the Java method "unescape".
  	/// </summary>
  	[global::Android.Runtime.Register ("unescape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
  	public unsafe static string? Unescape (string? @string)
  	{
  		IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("unescape.(Ljava/lang/String;)Ljava/lang/String;", __args);
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  		}
  	}

  	}
  }


//@org/json/CookieList
namespace Org.Json
{
  	/// <summary>
  	/// Binds org/json/CookieList; its two statics have the same shapes as Cookie's ToJSONObject and
  	/// ToString but resolve against this class's own cache.
  	/// </summary>
  	[Register ("org/json/CookieList", DoNotGenerateAcw = true)]
  	public class CookieList : Java.Lang.Object {
  	/// <summary>
  	/// Own cache, so CookieList.ToJSONObject reaches org/json/CookieList and not Cookie's method of
  	/// the same signature.
  	/// </summary>
  	static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/CookieList", typeof (CookieList));

  	internal static IntPtr class_ref {
  		get { return _members.JniPeerType.PeerReference.Handle; }
  	}

  	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
  		get { return _members; }
  	}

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

  	protected CookieList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  	{
  	}

  	[Register (".ctor", "()V", "")]
  	public unsafe CookieList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
  	{
  		if (Handle == IntPtr.Zero) {
  			global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
  			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
  			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
  		}
  	}

  	/// <summary>
  	/// Converts a C# string into a new Java string, calls the Java static, and frees that string
  	/// even if the call throws.
  	/// </summary>
  	[global::Android.Runtime.Register ("toJSONObject", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
  	public unsafe static global::Org.Json.JSONObject? ToJSONObject (string? @string)
  	{
  		IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONObject.(Ljava/lang/String;)Lorg/json/JSONObject;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  		}
  	}

  	/// <summary>
  	/// A null jo is passed on as a Java null reference.
  	/// </summary>
  	[global::Android.Runtime.Register ("toString", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
  	public unsafe static string? ToString (global::Org.Json.JSONObject jo)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((jo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jo).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Lorg/json/JSONObject;)Ljava/lang/String;", __args);
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (jo);
  		}
  	}

  	}

}

//@org/json/HTTP
namespace Org.Json
{
  /// <summary>
  /// Binds org/json/HTTP with the same layout as Cookie plus one constant.
  /// </summary>
  [Register ("org/json/HTTP", DoNotGenerateAcw = true)]
  	public class HTTP : Java.Lang.Object {
  	/// <summary>
  	/// Being a C# const, "\r\n" is compiled into each caller and is never read from the Java field
  	/// named CRLF at run time.
  	/// </summary>
  	[Register ("CRLF")]
  	public const string Crlf = "\r\n";

  	/// <summary>
  	/// Cache for org/json/HTTP, used by the two statics and the constructor below.
  	/// </summary>
  	static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/HTTP", typeof (HTTP));

  	internal static IntPtr class_ref {
  		get { return _members.JniPeerType.PeerReference.Handle; }
  	}

  	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
  		get { return _members; }
  	}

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

  	protected HTTP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  	{
  	}

  	[Register (".ctor", "()V", "")]
  	public unsafe HTTP () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
  	{
  		if (Handle == IntPtr.Zero) {
  			global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
  			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
  			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
  		}
  	}

  	/// <summary>
  	/// Same call shape as Cookie.ToJSONObject, but it is resolved against org/json/HTTP.
  	/// </summary>
  	[global::Android.Runtime.Register ("toJSONObject", "(Ljava/lang/String;)Lorg/json/JSONObject;", "")]
  	public unsafe static global::Org.Json.JSONObject? ToJSONObject (string? @string)
  	{
  		IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toJSONObject.(Ljava/lang/String;)Lorg/json/JSONObject;", __args);
  			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  		}
  	}

  	/// <summary>
  	/// Turns a JSONObject back into text through the Java method; the wrapper is kept alive until
  	/// the call returns.
  	/// </summary>
  	[global::Android.Runtime.Register ("toString", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
  	public unsafe static string? ToString (global::Org.Json.JSONObject jo)
  	{
  		try {
  			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  			__args [0] = new global::Java.Interop.JniArgumentValue ((jo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jo).Handle);
  			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("toString.(Lorg/json/JSONObject;)Ljava/lang/String;", __args);
  			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  		} finally {
  			global::System.GC.KeepAlive (jo);
  		}
  	}

  	}
}


//@org/json/HTTPTokener

namespace Org.Json
{
  	/// <summary>
  	/// Subclass of the JSONTokener binding, so an HTTPTokener can be passed wherever this code
  	/// takes a JSONTokener, such as the CDL methods.
  	/// </summary>
  	[Register ("org/json/HTTPTokener", DoNotGenerateAcw = true)]
  	public class HTTPTokener : global::Org.Json.JSONTokener {
  	/// <summary>
  	/// Separate from JSONTokener's cache, so members declared on org/json/HTTPTokener resolve here.
  	/// </summary>
  	static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/HTTPTokener", typeof (HTTPTokener));

  	internal static IntPtr class_ref {
  		get { return _members.JniPeerType.PeerReference.Handle; }
  	}

  	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
  		// Overriding this makes the inherited JSONTokener members resolve through HTTPTokener's
  		// cache for instances of this class.
  		get { return _members; }
  	}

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
  	/// Wraps an existing Java HTTPTokener reference.
  	/// </summary>
  	protected HTTPTokener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  	{
  	}

  	[Register (".ctor", "(Ljava/lang/String;)V", "")]
  	public unsafe HTTPTokener (string? @string) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
  	{
  		if (Handle == IntPtr.Zero) {
  			// The Java string is made only when a Java object is actually about to be constructed.
  			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);

  			try {
  				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
  				__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
  				global::Java.Interop.JniObjectReference __ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
  				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
  				// The finish step gets the same __args as the start step, so native_string must
  				// still be alive here; it is freed only after both steps.
  				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
  			} finally {
  				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
  			}
  		}
  	}

  	/// <summary>
  	/// Delegate cache, filled on first request and then reused, so one delegate serves all
  	/// instances.
  	/// </summary>
  	static Delegate? cb_nextToken;
#pragma warning disable 0169
  	/// <summary>
  	/// Named as the connector in NextToken's Register attribute; it is reached by that name and not
  	/// by any direct call in this code.
  	/// </summary>
  	static Delegate GetNextTokenHandler ()
  	{
  		if (cb_nextToken == null)
  			cb_nextToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NextToken);
  		return cb_nextToken;
  	}

  	/// <summary>
  	/// Entry point for Java calls to nextToken on an object whose managed peer overrides NextToken;
  	/// it runs the managed override and returns its result to Java.
  	/// </summary>
  	static IntPtr n_NextToken (IntPtr jnienv, IntPtr native__this)
  	{
  		// DoNotTransfer because native__this belongs to the calling Java frame; the wrapper must
  		// not release it.
  		global::Org.Json.HTTPTokener __this = global::Java.Lang.Object.GetObject<global::Org.Json.HTTPTokener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
  		// NewString makes a new local reference that becomes the Java method's return value; a
  		// null result from NextToken maps to a Java null.
  		return global::Android.Runtime.JNIEnv.NewString (__this.NextToken ());
  	}
#pragma warning restore 0169

  	/// <summary>
  	/// Virtual, and registered with GetNextTokenHandler, so a managed subclass can override it and
  	/// have Java callers reach the override through n_NextToken.
  	/// </summary>
  	[global::Android.Runtime.Register ("nextToken", "()Ljava/lang/String;", "GetNextTokenHandler")]
  	public virtual unsafe string? NextToken ()
  	{
  		// Instance call on this; the returned Java string is copied into a C# string and its local
  		// reference released, with a Java null giving null.
  		return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("nextToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
  	}
  }

}
