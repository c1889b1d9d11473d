/*
 * Wraps a Java org.json array behind a C# class. It holds a JNI reference to a Java JSONArray and
 * forwards each constructor, typed getter, optional getter, put, query, removal and serialization
 * call across JNI through one shared member table. Each public member fills a stack-allocated
 * argument block, calls the Java method by its name-and-descriptor key, and turns the returned
 * local reference into a managed wrapper or string. Temporary Java references are released in
 * finally blocks. Each virtual member is paired with a static callback and a lazily cached
 * delegate, so that when a managed subclass overrides it, calls made from Java reach the C#
 * override. All of this depends on the static _members table declared at the end, which is keyed
 * by the class's JNI name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Json {
	/// <summary>
	/// DoNotGenerateAcw marks org/json/JSONArray as an existing Java class, so no Java callable
	/// wrapper is emitted for this type itself. The JNI name ties this managed type to that class
	/// when the runtime maps Java objects to wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("org/json/JSONArray", DoNotGenerateAcw=true)]
	public class JSONArray : global::Java.Lang.Object, global::Java.Lang.IIterable {

		/// <summary>
		/// Raw JNI class handle, read from the shared member table on every access. The static
		/// _members field is initialised before any member of the type is first used, so the handle
		/// is available to any caller inside the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static member table for every instance. Base-class plumbing resolves
		/// constructor and method IDs through this value, so all calls on any JSONArray wrapper
		/// look members up on org/json/JSONArray.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that the Java.Lang.Object base uses as the boundary between this binding
		/// type and any managed subclass when it dispatches calls on the Java object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. The member table was built with
		/// typeof(JSONArray), so an instance of a managed subclass has a runtime type different
		/// from this value, and the base class can tell the two apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one. transfer decides whether
		/// this wrapper takes over the reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer). The runtime reaches this constructor when a JSONArray reference comes
		/// back from Java, for example from GetJSONArray or any Put overload.
		/// </summary>
		protected JSONArray (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Parameterless form: base is called with a zero handle and DoNotTransfer, so no Java
		/// object exists yet, and the body creates an empty Java array through the ()V constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JSONArray () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the base constructor chain has already bound this
			// wrapper to a Java object, as happens when Java itself constructs a managed subclass.
			// Creating a second Java instance would leave one of the two without a wrapper, so the
			// constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java constructor: no parameters and a void return.
			const string __id = "()V";
			// The runtime type is passed so that, for a managed subclass, StartCreateInstance can
			// allocate the Java-side subclass instead of a plain org/json/JSONArray. It returns a
			// local reference to the new, not yet constructed, object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle binds this wrapper to the new Java object before FinishCreateInstance runs
			// the Java constructor. TransferLocalRef makes the wrapper take over the local
			// reference from StartCreateInstance instead of leaving it to leak.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object with the same descriptor; the
			// argument pointer is null because ()V takes no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the Java array from any Java object handle through the (Ljava/lang/Object;)V
		/// constructor. Which inputs Java accepts as array-like, and what it throws otherwise, is
		/// decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe JSONArray (global::Java.Lang.Object array) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// stackalloc puts the single argument slot on the stack; it lives only for this
				// call and needs no freeing, which is why the constructor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null. A
				// non-null argument's existing Handle is passed directly, so no new reference is
				// created and there is nothing to delete afterwards.
				__args [0] = new JniArgumentValue ((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
				const string __id = "(Ljava/lang/Object;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps array reachable until the JNI call has returned. Without it, the
				// collector could finalize the wrapper after its Handle was read and release the
				// Java reference while Java is still using it.
				global::System.GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// Parses JSON text: the string is handed to the Java (Ljava/lang/String;)V constructor,
		/// which does the parsing and raises any parse error as a Java exception.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JSONArray (string source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// NewString creates a fresh Java string as a local reference owned by this
			// constructor. It is made before the try, so the finally block only ever deletes a
			// reference that was actually created, whether or not construction throws.
			IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_source);
				const string __id = "(Ljava/lang/String;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting the temporary string reference keeps repeated construction from filling
				// the JNI local reference table; the Java constructor no longer needs it once the
				// call returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
			}
		}

		/// <summary>
		/// Builds the Java array from a managed collection through the (Ljava/util/Collection;)V
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe JSONArray (global::System.Collections.Generic.ICollection<object> collection) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle gives a local reference to a Java collection standing for the
			// managed one. This constructor owns that reference, hence the DeleteLocalRef in the
			// finally block.
			IntPtr native_collection = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (collection);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collection);
				const string __id = "(Ljava/util/Collection;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The temporary reference is released first, then KeepAlive holds the managed
				// collection reachable until this point, so neither is lost while Java is reading
				// the collection.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_collection);
				global::System.GC.KeepAlive (collection);
			}
		}

		/// <summary>
		/// Builds the Java array from a JSONTokener wrapper; the tokener's existing handle is
		/// passed as is, so only its managed lifetime has to be protected.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONTokener;)V", "")]
		public unsafe JSONArray (global::Org.Json.JSONTokener x) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tokener becomes IntPtr.Zero; the Java constructor decides what to do with
				// a null reader.
				__args [0] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				const string __id = "(Lorg/json/JSONTokener;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive stops the tokener wrapper from being collected, and its Java reference
				// released, before the constructor call returns.
				global::System.GC.KeepAlive (x);
			}
		}

		/// <summary>
		/// Cached delegate for the isEmpty callback. It stays null until GetIsEmptyHandler first
		/// runs and is then reused for the life of the process.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the native implementation of isEmpty when
		/// a managed subclass overrides IsEmpty. The first call wraps n_IsEmpty with
		/// JNINativeWrapper.CreateDelegate and stores it in cb_isEmpty, and later calls return the
		/// stored delegate.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Entry point when Java calls isEmpty on an object whose class comes from a managed
		/// subclass: jnienv is the calling thread's JNI environment and native__this is the Java
		/// receiver.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI caller; the wrapper
			// found or made here must not delete it.
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override supplies the value Java
			// receives.
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isEmpty. Its descriptor ()Z means no arguments and a boolean result, so
		/// the value comes back as a primitive with no reference to manage.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";

				// The invoke helper resolves the method ID for the key through _members and calls
				// it on this object's handle. A Java exception thrown there surfaces as a managed
				// exception from this call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Callback for Java get(int) on a managed subclass. A native method returns object results
		/// as references the Java caller then takes, so the managed result is converted to a new
		/// local reference.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Get, so an override decides which element Java sees.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java get with descriptor (I)Ljava/lang/Object;, an int index in and an
		/// object out. The element's concrete Java type depends on what the array holds.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(I)Ljava/lang/Object;", "GetGet_IHandler")]
		public virtual unsafe global::Java.Lang.Object Get (int index)
		{
			const string __id = "get.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index is passed to Java unchanged; no range check happens in C#, so an index
			// such as -1 or Length() reaches Java, and its exception becomes the managed exception
			// from the invoke.
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject with TransferLocalRef takes over the returned local reference and releases
			// it once the wrapper exists; a zero handle gives null. The result is typed
			// Java.Lang.Object, so callers convert it to a more specific wrapper themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getBigDecimal_I;
#pragma warning disable 0169
		static Delegate GetGetBigDecimal_IHandler ()
		{
			if (cb_getBigDecimal_I == null)
				cb_getBigDecimal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBigDecimal_I);
			return cb_getBigDecimal_I;
		}

		static IntPtr n_GetBigDecimal_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBigDecimal (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getBigDecimal; conversion of the stored element to a decimal happens in
		/// Java, and the result is wrapped as Java.Math.BigDecimal with the same reference
		/// hand-over as Get.
		/// </summary>
		[global::Android.Runtime.Register ("getBigDecimal", "(I)Ljava/math/BigDecimal;", "GetGetBigDecimal_IHandler")]
		public virtual unsafe global::Java.Math.BigDecimal GetBigDecimal (int index)
		{
			const string __id = "getBigDecimal.(I)Ljava/math/BigDecimal;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef again: the wrapper owns the result, and the local reference from
			// the call does not outlive this method.
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getBigInteger_I;
#pragma warning disable 0169
		static Delegate GetGetBigInteger_IHandler ()
		{
			if (cb_getBigInteger_I == null)
				cb_getBigInteger_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBigInteger_I);
			return cb_getBigInteger_I;
		}

		static IntPtr n_GetBigInteger_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBigInteger (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getBigInteger, descriptor (I)Ljava/math/BigInteger;; the index handling
		/// and result wrapping follow the same steps as GetBigDecimal.
		/// </summary>
		[global::Android.Runtime.Register ("getBigInteger", "(I)Ljava/math/BigInteger;", "GetGetBigInteger_IHandler")]
		public virtual unsafe global::Java.Math.BigInteger GetBigInteger (int index)
		{
			const string __id = "getBigInteger.(I)Ljava/math/BigInteger;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned reference is wrapped as Java.Math.BigInteger and the local reference is
			// taken over by the wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getBoolean_I;
#pragma warning disable 0169
		static Delegate GetGetBoolean_IHandler ()
		{
			if (cb_getBoolean_I == null)
				cb_getBoolean_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetBoolean_I);
			return cb_getBoolean_I;
		}

		static bool n_GetBoolean_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBoolean (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getBoolean. The (I)Z descriptor returns a primitive, so
		/// InvokeVirtualBooleanMethod hands back a bool and there is no reference to release.
		/// </summary>
		[global::Android.Runtime.Register ("getBoolean", "(I)Z", "GetGetBoolean_IHandler")]
		public virtual unsafe bool GetBoolean (int index)
		{
			const string __id = "getBoolean.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The primitive result is returned unchanged; any conversion or type error from the
			// stored element is raised by Java during the invoke.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getDouble_I;
#pragma warning disable 0169
		static Delegate GetGetDouble_IHandler ()
		{
			if (cb_getDouble_I == null)
				cb_getDouble_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_D) n_GetDouble_I);
			return cb_getDouble_I;
		}

		static double n_GetDouble_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDouble (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getDouble; D in the descriptor is a 64-bit floating value that maps
		/// directly to C# double.
		/// </summary>
		[global::Android.Runtime.Register ("getDouble", "(I)D", "GetGetDouble_IHandler")]
		public virtual unsafe double GetDouble (int index)
		{
			const string __id = "getDouble.(I)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// InvokeVirtualDoubleMethod returns the primitive, so nothing in this method needs
			// freeing.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getEnum_Ljava_lang_Class_I;
#pragma warning disable 0169
		static Delegate GetGetEnum_Ljava_lang_Class_IHandler ()
		{
			if (cb_getEnum_Ljava_lang_Class_I == null)
				cb_getEnum_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetEnum_Ljava_lang_Class_I);
			return cb_getEnum_Ljava_lang_Class_I;
		}

		/// <summary>
		/// Callback for getEnum on a managed subclass: two incoming values, the Java Class
		/// reference and the int index, in descriptor order.
		/// </summary>
		static IntPtr n_GetEnum_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class reference also belongs to the caller and is wrapped with DoNotTransfer
			// before being passed to the virtual method.
			var native_clazz_js = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetEnum (native_clazz_js, index));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getEnum. clazz must be the Java enum class object; JavaTypeParameters
		/// records the Java bound on E, which this signature cannot express, so the result is typed
		/// Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("getEnum", "(Ljava/lang/Class;I)Ljava/lang/Enum;", "GetGetEnum_Ljava_lang_Class_IHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
		public virtual unsafe global::Java.Lang.Object GetEnum (global::Java.Lang.Class clazz, int index)
		{
			const string __id = "getEnum.(Ljava/lang/Class;I)Ljava/lang/Enum;";
			try {
				// Two argument slots, filled in descriptor order: the Class handle first, then the
				// int index. Swapping them would not match (Ljava/lang/Class;I).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the clazz wrapper alive through the call because only its raw handle was
				// placed in the argument block.
				global::System.GC.KeepAlive (clazz);
			}
		}

		static Delegate cb_getFloat_I;
#pragma warning disable 0169
		static Delegate GetGetFloat_IHandler ()
		{
			if (cb_getFloat_I == null)
				cb_getFloat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_GetFloat_I);
			return cb_getFloat_I;
		}

		static float n_GetFloat_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFloat (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getFloat; F is a 32-bit float, which is why the helper is
		/// InvokeVirtualSingleMethod, C#'s single-precision type.
		/// </summary>
		[global::Android.Runtime.Register ("getFloat", "(I)F", "GetGetFloat_IHandler")]
		public virtual unsafe float GetFloat (int index)
		{
			const string __id = "getFloat.(I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The primitive float is returned as is.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getInt_I;
#pragma warning disable 0169
		static Delegate GetGetInt_IHandler ()
		{
			if (cb_getInt_I == null)
				cb_getInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetInt_I);
			return cb_getInt_I;
		}

		static int n_GetInt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetInt (index);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getInt", "(I)I", "GetGetInt_IHandler")]
		public virtual unsafe int GetInt (int index)
		{
			const string __id = "getInt.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// Any narrowing of a stored number to int is done by Java; this method only returns
			// the primitive.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getJSONArray_I;
#pragma warning disable 0169
		static Delegate GetGetJSONArray_IHandler ()
		{
			if (cb_getJSONArray_I == null)
				cb_getJSONArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetJSONArray_I);
			return cb_getJSONArray_I;
		}

		static IntPtr n_GetJSONArray_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetJSONArray (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getJSONArray and wraps the result as Org.Json.JSONArray, which can go
		/// through the protected handle-wrapping constructor when no wrapper exists yet for that
		/// Java object.
		/// </summary>
		[global::Android.Runtime.Register ("getJSONArray", "(I)Lorg/json/JSONArray;", "GetGetJSONArray_IHandler")]
		public virtual unsafe global::Org.Json.JSONArray GetJSONArray (int index)
		{
			const string __id = "getJSONArray.(I)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The nested array's local reference is taken over by its wrapper, so the caller owns
			// a managed object whose lifetime controls the Java reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getJSONObject_I;
#pragma warning disable 0169
		static Delegate GetGetJSONObject_IHandler ()
		{
			if (cb_getJSONObject_I == null)
				cb_getJSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetJSONObject_I);
			return cb_getJSONObject_I;
		}

		static IntPtr n_GetJSONObject_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetJSONObject (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getJSONObject, descriptor (I)Lorg/json/JSONObject;, and wraps the
		/// result as Org.Json.JSONObject.
		/// </summary>
		[global::Android.Runtime.Register ("getJSONObject", "(I)Lorg/json/JSONObject;", "GetGetJSONObject_IHandler")]
		public virtual unsafe global::Org.Json.JSONObject GetJSONObject (int index)
		{
			const string __id = "getJSONObject.(I)Lorg/json/JSONObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Same hand-over as the other object getters: TransferLocalRef, with null for a zero
			// handle.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getLong_I;
#pragma warning disable 0169
		static Delegate GetGetLong_IHandler ()
		{
			if (cb_getLong_I == null)
				cb_getLong_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetLong_I);
			return cb_getLong_I;
		}

		static long n_GetLong_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLong (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getLong; J is JNI's 64-bit integer, so the value comes back through
		/// InvokeVirtualInt64Method as a C# long.
		/// </summary>
		[global::Android.Runtime.Register ("getLong", "(I)J", "GetGetLong_IHandler")]
		public virtual unsafe long GetLong (int index)
		{
			const string __id = "getLong.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// Primitive long returned directly.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getNumber_I;
#pragma warning disable 0169
		static Delegate GetGetNumber_IHandler ()
		{
			if (cb_getNumber_I == null)
				cb_getNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNumber_I);
			return cb_getNumber_I;
		}

		static IntPtr n_GetNumber_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetNumber (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getNumber and wraps the result as Java.Lang.Number, whose concrete Java
		/// subclass depends on the stored element.
		/// </summary>
		[global::Android.Runtime.Register ("getNumber", "(I)Ljava/lang/Number;", "GetGetNumber_IHandler")]
		public virtual unsafe global::Java.Lang.Number GetNumber (int index)
		{
			const string __id = "getNumber.(I)Ljava/lang/Number;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getString_I;
#pragma warning disable 0169
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetString_I);
			return cb_getString_I;
		}

		/// <summary>
		/// Callback for getString on a managed subclass. The override returns a managed string, so
		/// it has to become a new Java string rather than an existing handle.
		/// </summary>
		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates that Java string as a local reference that the Java caller
			// receives as the return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetString (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getString with descriptor (I)Ljava/lang/String;.
		/// </summary>
		[global::Android.Runtime.Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		public virtual unsafe string GetString (int index)
		{
			const string __id = "getString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// JNIEnv.GetString with TransferLocalRef reads the Java string into a managed string
			// and deletes the local reference, so the caller gets a plain C# string with nothing
			// to dispose.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isNull_I;
#pragma warning disable 0169
		static Delegate GetIsNull_IHandler ()
		{
			if (cb_isNull_I == null)
				cb_isNull_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsNull_I);
			return cb_isNull_I;
		}

		static bool n_IsNull_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNull (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isNull, which reports on the element at index as a primitive boolean.
		/// </summary>
		[global::Android.Runtime.Register ("isNull", "(I)Z", "GetIsNull_IHandler")]
		public virtual unsafe bool IsNull (int index)
		{
			const string __id = "isNull.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// Result returned directly; an index outside the array is judged by Java, not checked
			// here.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java iterator, descriptor ()Ljava/util/Iterator;, and is the member that
		/// fulfils Java.Lang.IIterable for this class.
		/// </summary>
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned iterator is wrapped as Java.Util.IIterator, which owns the local
			// reference; stepping it walks the Java array's elements.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_join_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJoin_Ljava_lang_String_Handler ()
		{
			if (cb_join_Ljava_lang_String_ == null)
				cb_join_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Join_Ljava_lang_String_);
			return cb_join_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for join: the separator arrives as a Java string reference that the caller
		/// still owns.
		/// </summary>
		static IntPtr n_Join_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_separator)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the text into a managed string without deleting
			// the caller's reference.
			string separator = global::Android.Runtime.JNIEnv.GetString (native_separator, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.Join (separator));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java join, which builds one string from the elements using separator.
		/// </summary>
		[global::Android.Runtime.Register ("join", "(Ljava/lang/String;)Ljava/lang/String;", "GetJoin_Ljava_lang_String_Handler")]
		public virtual unsafe string Join (string separator)
		{
			const string __id = "join.(Ljava/lang/String;)Ljava/lang/String;";
			// The separator becomes a temporary Java string owned by this method; NewString runs
			// before the try, so the finally only deletes a reference that exists.
			IntPtr native_separator = global::Android.Runtime.JNIEnv.NewString (separator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_separator);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released whether the call returns or throws; the joined result was already
				// converted to managed text by GetString above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_separator);
			}
		}

		static Delegate cb_length;
#pragma warning disable 0169
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
			return cb_length;
		}

		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java length. It is a method, not a property, because the Java member is a
		/// method named length with descriptor ()I.
		/// </summary>
		[global::Android.Runtime.Register ("length", "()I", "GetLengthHandler")]
		public virtual unsafe int Length ()
		{
			const string __id = "length.()I";

			// No arguments, so the argument pointer is null; the int count comes back directly.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_opt_I;
#pragma warning disable 0169
		static Delegate GetOpt_IHandler ()
		{
			if (cb_opt_I == null)
				cb_opt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Opt_I);
			return cb_opt_I;
		}

		static IntPtr n_Opt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Opt (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java opt with one argument. Unlike Get, this overload has no default
		/// parameter; what comes back for a missing index is decided by Java, and a zero handle
		/// becomes null.
		/// </summary>
		[global::Android.Runtime.Register ("opt", "(I)Ljava/lang/Object;", "GetOpt_IHandler")]
		public virtual unsafe global::Java.Lang.Object Opt (int index)
		{
			const string __id = "opt.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as Java.Lang.Object with the local reference taken over.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_optBigDecimal_ILjava_math_BigDecimal_;
#pragma warning disable 0169
		static Delegate GetOptBigDecimal_ILjava_math_BigDecimal_Handler ()
		{
			if (cb_optBigDecimal_ILjava_math_BigDecimal_ == null)
				cb_optBigDecimal_ILjava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_OptBigDecimal_ILjava_math_BigDecimal_);
			return cb_optBigDecimal_ILjava_math_BigDecimal_;
		}

		static IntPtr n_OptBigDecimal_ILjava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptBigDecimal (index, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java optBigDecimal with an explicit fallback. defaultValue may be null,
		/// which is passed as IntPtr.Zero, so Java receives a null default.
		/// </summary>
		[global::Android.Runtime.Register ("optBigDecimal", "(ILjava/math/BigDecimal;)Ljava/math/BigDecimal;", "GetOptBigDecimal_ILjava_math_BigDecimal_Handler")]
		public virtual unsafe global::Java.Math.BigDecimal OptBigDecimal (int index, global::Java.Math.BigDecimal defaultValue)
		{
			const string __id = "optBigDecimal.(ILjava/math/BigDecimal;)Ljava/math/BigDecimal;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// Slot order follows the descriptor (ILjava/math/BigDecimal;): index first, then
				// the default's existing handle, so no new reference is made.
				__args [1] = new JniArgumentValue ((defaultValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		static Delegate cb_optBigInteger_ILjava_math_BigInteger_;
#pragma warning disable 0169
		static Delegate GetOptBigInteger_ILjava_math_BigInteger_Handler ()
		{
			if (cb_optBigInteger_ILjava_math_BigInteger_ == null)
				cb_optBigInteger_ILjava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_OptBigInteger_ILjava_math_BigInteger_);
			return cb_optBigInteger_ILjava_math_BigInteger_;
		}

		static IntPtr n_OptBigInteger_ILjava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptBigInteger (index, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java optBigInteger; index and default are passed and protected exactly as in
		/// OptBigDecimal, only the types differ.
		/// </summary>
		[global::Android.Runtime.Register ("optBigInteger", "(ILjava/math/BigInteger;)Ljava/math/BigInteger;", "GetOptBigInteger_ILjava_math_BigInteger_Handler")]
		public virtual unsafe global::Java.Math.BigInteger OptBigInteger (int index, global::Java.Math.BigInteger defaultValue)
		{
			const string __id = "optBigInteger.(ILjava/math/BigInteger;)Ljava/math/BigInteger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((defaultValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		static Delegate cb_optBoolean_I;
#pragma warning disable 0169
		static Delegate GetOptBoolean_IHandler ()
		{
			if (cb_optBoolean_I == null)
				cb_optBoolean_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OptBoolean_I);
			return cb_optBoolean_I;
		}

		static bool n_OptBoolean_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptBoolean (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument optBoolean, descriptor (I)Z. It has its own handler and delegate cache,
		/// separate from the two-argument form, because Java treats the two as distinct methods.
		/// </summary>
		[global::Android.Runtime.Register ("optBoolean", "(I)Z", "GetOptBoolean_IHandler")]
		public virtual unsafe bool OptBoolean (int index)
		{
			const string __id = "optBoolean.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optBoolean_IZ;
#pragma warning disable 0169
		static Delegate GetOptBoolean_IZHandler ()
		{
			if (cb_optBoolean_IZ == null)
				cb_optBoolean_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_OptBoolean_IZ);
			return cb_optBoolean_IZ;
		}

		static bool n_OptBoolean_IZ (IntPtr jnienv, IntPtr native__this, int index, bool defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptBoolean (index, defaultValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument optBoolean with descriptor (IZ)Z. Example: OptBoolean(4, true) fills the
		/// slots as index 4 then true, and the Java method returns a primitive bool.
		/// </summary>
		[global::Android.Runtime.Register ("optBoolean", "(IZ)Z", "GetOptBoolean_IZHandler")]
		public virtual unsafe bool OptBoolean (int index, bool defaultValue)
		{
			const string __id = "optBoolean.(IZ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			// A bool default travels as a JNI boolean, so there is no reference to manage here.
			__args [1] = new JniArgumentValue (defaultValue);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optDouble_I;
#pragma warning disable 0169
		static Delegate GetOptDouble_IHandler ()
		{
			if (cb_optDouble_I == null)
				cb_optDouble_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_D) n_OptDouble_I);
			return cb_optDouble_I;
		}

		static double n_OptDouble_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptDouble (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument optDouble, descriptor (I)D; the fallback for this form is chosen by Java.
		/// </summary>
		[global::Android.Runtime.Register ("optDouble", "(I)D", "GetOptDouble_IHandler")]
		public virtual unsafe double OptDouble (int index)
		{
			const string __id = "optDouble.(I)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optDouble_ID;
#pragma warning disable 0169
		static Delegate GetOptDouble_IDHandler ()
		{
			if (cb_optDouble_ID == null)
				cb_optDouble_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_D) n_OptDouble_ID);
			return cb_optDouble_ID;
		}

		static double n_OptDouble_ID (IntPtr jnienv, IntPtr native__this, int index, double defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptDouble (index, defaultValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument optDouble, descriptor (ID)D. Example: OptDouble(0, 1.5) sends index 0 and
		/// the default 1.5 in that order.
		/// </summary>
		[global::Android.Runtime.Register ("optDouble", "(ID)D", "GetOptDouble_IDHandler")]
		public virtual unsafe double OptDouble (int index, double defaultValue)
		{
			const string __id = "optDouble.(ID)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (defaultValue);
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optEnum_Ljava_lang_Class_I;
#pragma warning disable 0169
		static Delegate GetOptEnum_Ljava_lang_Class_IHandler ()
		{
			if (cb_optEnum_Ljava_lang_Class_I == null)
				cb_optEnum_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OptEnum_Ljava_lang_Class_I);
			return cb_optEnum_Ljava_lang_Class_I;
		}

		static IntPtr n_OptEnum_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_clazz_js = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptEnum (native_clazz_js, index));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java optEnum without a default. As with GetEnum, the Java enum bound is
		/// recorded by JavaTypeParameters and the result is typed Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("optEnum", "(Ljava/lang/Class;I)Ljava/lang/Enum;", "GetOptEnum_Ljava_lang_Class_IHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
		public virtual unsafe global::Java.Lang.Object OptEnum (global::Java.Lang.Class clazz, int index)
		{
			const string __id = "optEnum.(Ljava/lang/Class;I)Ljava/lang/Enum;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		static Delegate cb_optEnum_Ljava_lang_Class_ILjava_lang_Enum_;
#pragma warning disable 0169
		static Delegate GetOptEnum_Ljava_lang_Class_ILjava_lang_Enum_Handler ()
		{
			if (cb_optEnum_Ljava_lang_Class_ILjava_lang_Enum_ == null)
				cb_optEnum_Ljava_lang_Class_ILjava_lang_Enum_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_OptEnum_Ljava_lang_Class_ILjava_lang_Enum_);
			return cb_optEnum_Ljava_lang_Class_ILjava_lang_Enum_;
		}

		static IntPtr n_OptEnum_Ljava_lang_Class_ILjava_lang_Enum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz, int index, IntPtr native_defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_clazz_js = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, JniHandleOwnership.DoNotTransfer);
			// The default enum value is wrapped with DoNotTransfer, like the receiver and the
			// Class reference before it.
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptEnum (native_clazz_js, index, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-argument optEnum with descriptor (Ljava/lang/Class;ILjava/lang/Enum;): class,
		/// index, then default.
		/// </summary>
		[global::Android.Runtime.Register ("optEnum", "(Ljava/lang/Class;ILjava/lang/Enum;)Ljava/lang/Enum;", "GetOptEnum_Ljava_lang_Class_ILjava_lang_Enum_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
		public virtual unsafe global::Java.Lang.Object OptEnum (global::Java.Lang.Class clazz, int index, global::Java.Lang.Object defaultValue)
		{
			const string __id = "optEnum.(Ljava/lang/Class;ILjava/lang/Enum;)Ljava/lang/Enum;";
			// Unlike the other object arguments in this class, the default is passed as a new
			// local reference made by ToLocalJniHandle instead of its existing Handle. That
			// reference belongs to this method and must be freed in the finally block.
			IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (index);
				// The third slot carries that new reference; clazz in the first slot still uses
				// its existing handle.
				__args [2] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup order: delete the temporary reference, then keep both wrappers alive
				// until here, so none of the handles in the argument block is released during the
				// call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
				global::System.GC.KeepAlive (clazz);
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		static Delegate cb_optFloat_I;
#pragma warning disable 0169
		static Delegate GetOptFloat_IHandler ()
		{
			if (cb_optFloat_I == null)
				cb_optFloat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_F) n_OptFloat_I);
			return cb_optFloat_I;
		}

		static float n_OptFloat_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptFloat (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument optFloat, descriptor (I)F, returning a primitive float.
		/// </summary>
		[global::Android.Runtime.Register ("optFloat", "(I)F", "GetOptFloat_IHandler")]
		public virtual unsafe float OptFloat (int index)
		{
			const string __id = "optFloat.(I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optFloat_IF;
#pragma warning disable 0169
		static Delegate GetOptFloat_IFHandler ()
		{
			if (cb_optFloat_IF == null)
				cb_optFloat_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_F) n_OptFloat_IF);
			return cb_optFloat_IF;
		}

		static float n_OptFloat_IF (IntPtr jnienv, IntPtr native__this, int index, float defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptFloat (index, defaultValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument optFloat, descriptor (IF)F: index then a float default, both primitives.
		/// </summary>
		[global::Android.Runtime.Register ("optFloat", "(IF)F", "GetOptFloat_IFHandler")]
		public virtual unsafe float OptFloat (int index, float defaultValue)
		{
			const string __id = "optFloat.(IF)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (defaultValue);
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optInt_I;
#pragma warning disable 0169
		static Delegate GetOptInt_IHandler ()
		{
			if (cb_optInt_I == null)
				cb_optInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_OptInt_I);
			return cb_optInt_I;
		}

		static int n_OptInt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptInt (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument optInt, descriptor (I)I; the fallback for this form comes from Java.
		/// </summary>
		[global::Android.Runtime.Register ("optInt", "(I)I", "GetOptInt_IHandler")]
		public virtual unsafe int OptInt (int index)
		{
			const string __id = "optInt.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optInt_II;
#pragma warning disable 0169
		static Delegate GetOptInt_IIHandler ()
		{
			if (cb_optInt_II == null)
				cb_optInt_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_OptInt_II);
			return cb_optInt_II;
		}

		static int n_OptInt_II (IntPtr jnienv, IntPtr native__this, int index, int defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptInt (index, defaultValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument optInt, descriptor (II)I. Example: OptInt(3, -1) fills slot 0 with 3 and
		/// slot 1 with -1, so Java reads the index first and the default second.
		/// </summary>
		[global::Android.Runtime.Register ("optInt", "(II)I", "GetOptInt_IIHandler")]
		public virtual unsafe int OptInt (int index, int defaultValue)
		{
			const string __id = "optInt.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			// Both are ints, so swapping the two assignments would still compile but would send
			// the default as the index.
			__args [1] = new JniArgumentValue (defaultValue);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optJSONArray_I;
#pragma warning disable 0169
		static Delegate GetOptJSONArray_IHandler ()
		{
			if (cb_optJSONArray_I == null)
				cb_optJSONArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_OptJSONArray_I);
			return cb_optJSONArray_I;
		}

		static IntPtr n_OptJSONArray_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptJSONArray (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java optJSONArray and wraps any result as a JSONArray; a zero handle from
		/// Java gives null.
		/// </summary>
		[global::Android.Runtime.Register ("optJSONArray", "(I)Lorg/json/JSONArray;", "GetOptJSONArray_IHandler")]
		public virtual unsafe global::Org.Json.JSONArray OptJSONArray (int index)
		{
			const string __id = "optJSONArray.(I)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_optJSONObject_I;
#pragma warning disable 0169
		static Delegate GetOptJSONObject_IHandler ()
		{
			if (cb_optJSONObject_I == null)
				cb_optJSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_OptJSONObject_I);
			return cb_optJSONObject_I;
		}

		static IntPtr n_OptJSONObject_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptJSONObject (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java optJSONObject with the same hand-over; a zero handle gives null.
		/// </summary>
		[global::Android.Runtime.Register ("optJSONObject", "(I)Lorg/json/JSONObject;", "GetOptJSONObject_IHandler")]
		public virtual unsafe global::Org.Json.JSONObject OptJSONObject (int index)
		{
			const string __id = "optJSONObject.(I)Lorg/json/JSONObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_optLong_I;
#pragma warning disable 0169
		static Delegate GetOptLong_IHandler ()
		{
			if (cb_optLong_I == null)
				cb_optLong_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_OptLong_I);
			return cb_optLong_I;
		}

		static long n_OptLong_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptLong (index);
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument optLong, descriptor (I)J.
		/// </summary>
		[global::Android.Runtime.Register ("optLong", "(I)J", "GetOptLong_IHandler")]
		public virtual unsafe long OptLong (int index)
		{
			const string __id = "optLong.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optLong_IJ;
#pragma warning disable 0169
		static Delegate GetOptLong_IJHandler ()
		{
			if (cb_optLong_IJ == null)
				cb_optLong_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_J) n_OptLong_IJ);
			return cb_optLong_IJ;
		}

		static long n_OptLong_IJ (IntPtr jnienv, IntPtr native__this, int index, long defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OptLong (index, defaultValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument optLong, descriptor (IJ)J: an int index and a 64-bit default, in that
		/// order.
		/// </summary>
		[global::Android.Runtime.Register ("optLong", "(IJ)J", "GetOptLong_IJHandler")]
		public virtual unsafe long OptLong (int index, long defaultValue)
		{
			const string __id = "optLong.(IJ)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (defaultValue);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_optNumber_I;
#pragma warning disable 0169
		static Delegate GetOptNumber_IHandler ()
		{
			if (cb_optNumber_I == null)
				cb_optNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_OptNumber_I);
			return cb_optNumber_I;
		}

		static IntPtr n_OptNumber_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptNumber (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument optNumber, wrapping the result as Java.Lang.Number.
		/// </summary>
		[global::Android.Runtime.Register ("optNumber", "(I)Ljava/lang/Number;", "GetOptNumber_IHandler")]
		public virtual unsafe global::Java.Lang.Number OptNumber (int index)
		{
			const string __id = "optNumber.(I)Ljava/lang/Number;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_optNumber_ILjava_lang_Number_;
#pragma warning disable 0169
		static Delegate GetOptNumber_ILjava_lang_Number_Handler ()
		{
			if (cb_optNumber_ILjava_lang_Number_ == null)
				cb_optNumber_ILjava_lang_Number_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_OptNumber_ILjava_lang_Number_);
			return cb_optNumber_ILjava_lang_Number_;
		}

		static IntPtr n_OptNumber_ILjava_lang_Number_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptNumber (index, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument optNumber with a Number default; a null default is passed as IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("optNumber", "(ILjava/lang/Number;)Ljava/lang/Number;", "GetOptNumber_ILjava_lang_Number_Handler")]
		public virtual unsafe global::Java.Lang.Number OptNumber (int index, global::Java.Lang.Number defaultValue)
		{
			const string __id = "optNumber.(ILjava/lang/Number;)Ljava/lang/Number;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// The default's existing handle goes in slot 1, so only KeepAlive is needed
				// afterwards and no reference is deleted.
				__args [1] = new JniArgumentValue ((defaultValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		static Delegate cb_optQuery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOptQuery_Ljava_lang_String_Handler ()
		{
			if (cb_optQuery_Ljava_lang_String_ == null)
				cb_optQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OptQuery_Ljava_lang_String_);
			return cb_optQuery_Ljava_lang_String_;
		}

		static IntPtr n_OptQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonPointer)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string jsonPointer = global::Android.Runtime.JNIEnv.GetString (native_jsonPointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptQuery (jsonPointer));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Text form of optQuery: the pointer expression is sent as a Java string and evaluated
		/// against this array by Java.
		/// </summary>
		[global::Android.Runtime.Register ("optQuery", "(Ljava/lang/String;)Ljava/lang/Object;", "GetOptQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object OptQuery (string jsonPointer)
		{
			const string __id = "optQuery.(Ljava/lang/String;)Ljava/lang/Object;";
			// A temporary Java string owned by this method, made before the try and deleted in the
			// finally.
			IntPtr native_jsonPointer = global::Android.Runtime.JNIEnv.NewString (jsonPointer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonPointer);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonPointer);
			}
		}

		static Delegate cb_optQuery_Lorg_json_JSONPointer_;
#pragma warning disable 0169
		static Delegate GetOptQuery_Lorg_json_JSONPointer_Handler ()
		{
			if (cb_optQuery_Lorg_json_JSONPointer_ == null)
				cb_optQuery_Lorg_json_JSONPointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OptQuery_Lorg_json_JSONPointer_);
			return cb_optQuery_Lorg_json_JSONPointer_;
		}

		static IntPtr n_OptQuery_Lorg_json_JSONPointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonPointer)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonPointer = global::Java.Lang.Object.GetObject<global::Org.Json.JSONPointer> (native_jsonPointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptQuery (jsonPointer));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload of OptQuery that takes an existing JSONPointer wrapper. Passing a string
		/// selects the text form above, passing a JSONPointer selects this one, matched to the two
		/// Java descriptors.
		/// </summary>
		[global::Android.Runtime.Register ("optQuery", "(Lorg/json/JSONPointer;)Ljava/lang/Object;", "GetOptQuery_Lorg_json_JSONPointer_Handler")]
		public virtual unsafe global::Java.Lang.Object OptQuery (global::Org.Json.JSONPointer jsonPointer)
		{
			const string __id = "optQuery.(Lorg/json/JSONPointer;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The pointer's existing handle is used, so unlike the string form there is no
				// temporary reference to delete.
				__args [0] = new JniArgumentValue ((jsonPointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonPointer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (jsonPointer);
			}
		}

		static Delegate cb_optString_I;
#pragma warning disable 0169
		static Delegate GetOptString_IHandler ()
		{
			if (cb_optString_I == null)
				cb_optString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_OptString_I);
			return cb_optString_I;
		}

		static IntPtr n_OptString_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.OptString (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// One-argument optString; the result comes back as a Java string converted to managed
		/// text.
		/// </summary>
		[global::Android.Runtime.Register ("optString", "(I)Ljava/lang/String;", "GetOptString_IHandler")]
		public virtual unsafe string OptString (int index)
		{
			const string __id = "optString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString takes over the returned local reference and deletes it once the text has
			// been read.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_optString_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOptString_ILjava_lang_String_Handler ()
		{
			if (cb_optString_ILjava_lang_String_ == null)
				cb_optString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_OptString_ILjava_lang_String_);
			return cb_optString_ILjava_lang_String_;
		}

		static IntPtr n_OptString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_defaultValue)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming default string is copied to managed text with DoNotTransfer, leaving
			// the caller's reference intact.
			string defaultValue = global::Android.Runtime.JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.OptString (index, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument optString with a string default; the default is converted to a temporary
		/// Java string before the call.
		/// </summary>
		[global::Android.Runtime.Register ("optString", "(ILjava/lang/String;)Ljava/lang/String;", "GetOptString_ILjava_lang_String_Handler")]
		public virtual unsafe string OptString (int index, string defaultValue)
		{
			const string __id = "optString.(ILjava/lang/String;)Ljava/lang/String;";
			// Made before the try and freed in the finally, so the temporary string does not
			// outlive the call even if Java throws.
			IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		static Delegate cb_put_Z;
#pragma warning disable 0169
		static Delegate GetPut_ZHandler ()
		{
			if (cb_put_Z == null)
				cb_put_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Put_Z);
			return cb_put_Z;
		}

		/// <summary>
		/// Callback for put(boolean) on a managed subclass; the JSONArray the override returns is
		/// converted to a new local reference for Java.
		/// </summary>
		static IntPtr n_Put_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument put(boolean), descriptor (Z)Lorg/json/JSONArray;. The one-argument put
		/// forms append a value, and the Java method returns the array so calls can be chained.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Z)Lorg/json/JSONArray;", "GetPut_ZHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (bool value)
		{
			const string __id = "put.(Z)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned array reference is wrapped through GetObject with TransferLocalRef, so
			// the chained value is a managed JSONArray.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_D;
#pragma warning disable 0169
		static Delegate GetPut_DHandler ()
		{
			if (cb_put_D == null)
				cb_put_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_Put_D);
			return cb_put_D;
		}

		static IntPtr n_Put_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// put(double), descriptor (D)... C# picks this overload for a double argument, such as
		/// Put(2.5).
		/// </summary>
		[global::Android.Runtime.Register ("put", "(D)Lorg/json/JSONArray;", "GetPut_DHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (double value)
		{
			const string __id = "put.(D)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_F;
#pragma warning disable 0169
		static Delegate GetPut_FHandler ()
		{
			if (cb_put_F == null)
				cb_put_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_Put_F);
			return cb_put_F;
		}

		static IntPtr n_Put_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// put(float), descriptor (F)...; a float literal such as Put(2.5f) binds here instead of
		/// the double form.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(F)Lorg/json/JSONArray;", "GetPut_FHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (float value)
		{
			const string __id = "put.(F)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_I;
#pragma warning disable 0169
		static Delegate GetPut_IHandler ()
		{
			if (cb_put_I == null)
				cb_put_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Put_I);
			return cb_put_I;
		}

		static IntPtr n_Put_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// put(int), descriptor (I).... Put(7) binds here and appends 7, whereas Put(1, 7) binds to
		/// the two-int overload and passes 1 as the index.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(I)Lorg/json/JSONArray;", "GetPut_IHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int value)
		{
			const string __id = "put.(I)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_IZ;
#pragma warning disable 0169
		static Delegate GetPut_IZHandler ()
		{
			if (cb_put_IZ == null)
				cb_put_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_Put_IZ);
			return cb_put_IZ;
		}

		static IntPtr n_Put_IZ (IntPtr jnienv, IntPtr native__this, int index, bool value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with a boolean value, descriptor (IZ); the index always comes first in the
		/// argument block.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(IZ)Lorg/json/JSONArray;", "GetPut_IZHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, bool value)
		{
			const string __id = "put.(IZ)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_ID;
#pragma warning disable 0169
		static Delegate GetPut_IDHandler ()
		{
			if (cb_put_ID == null)
				cb_put_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_L) n_Put_ID);
			return cb_put_ID;
		}

		static IntPtr n_Put_ID (IntPtr jnienv, IntPtr native__this, int index, double value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with a double value, descriptor (ID).
		/// </summary>
		[global::Android.Runtime.Register ("put", "(ID)Lorg/json/JSONArray;", "GetPut_IDHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, double value)
		{
			const string __id = "put.(ID)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_IF;
#pragma warning disable 0169
		static Delegate GetPut_IFHandler ()
		{
			if (cb_put_IF == null)
				cb_put_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_L) n_Put_IF);
			return cb_put_IF;
		}

		static IntPtr n_Put_IF (IntPtr jnienv, IntPtr native__this, int index, float value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with a float value, descriptor (IF).
		/// </summary>
		[global::Android.Runtime.Register ("put", "(IF)Lorg/json/JSONArray;", "GetPut_IFHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, float value)
		{
			const string __id = "put.(IF)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_II;
#pragma warning disable 0169
		static Delegate GetPut_IIHandler ()
		{
			if (cb_put_II == null)
				cb_put_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Put_II);
			return cb_put_II;
		}

		static IntPtr n_Put_II (IntPtr jnienv, IntPtr native__this, int index, int value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with an int value, descriptor (II). Both arguments are ints, so their order
		/// is what separates index from value: Put(2, 9) sends index 2 and value 9.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(II)Lorg/json/JSONArray;", "GetPut_IIHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, int value)
		{
			const string __id = "put.(II)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPut_ILjava_lang_Object_Handler ()
		{
			if (cb_put_ILjava_lang_Object_ == null)
				cb_put_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Put_ILjava_lang_Object_);
			return cb_put_ILjava_lang_Object_;
		}

		static IntPtr n_Put_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with any Java object, descriptor (ILjava/lang/Object;); a null value is sent
		/// as IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(ILjava/lang/Object;)Lorg/json/JSONArray;", "GetPut_ILjava_lang_Object_Handler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, global::Java.Lang.Object value)
		{
			const string __id = "put.(ILjava/lang/Object;)Lorg/json/JSONArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// The value's existing handle is used and protected by KeepAlive in the finally,
				// not copied into a new reference.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_put_ILjava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetPut_ILjava_util_Collection_Handler ()
		{
			if (cb_put_ILjava_util_Collection_ == null)
				cb_put_ILjava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Put_ILjava_util_Collection_);
			return cb_put_ILjava_util_Collection_;
		}

		static IntPtr n_Put_ILjava_util_Collection_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is wrapped as an ICollection<object> with
			// DoNotTransfer, so the override sees it without taking ownership of the caller's
			// reference.
			var value = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with a managed collection. Overload choice follows the static type, so a
		/// List&lt;object&gt; binds here rather than to the Java.Lang.Object form.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(ILjava/util/Collection;)Lorg/json/JSONArray;", "GetPut_ILjava_util_Collection_Handler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, global::System.Collections.Generic.ICollection<object> value)
		{
			const string __id = "put.(ILjava/util/Collection;)Lorg/json/JSONArray;";
			// The collection is turned into a local Java reference owned here; the finally block
			// deletes it after the call and keeps the managed collection reachable until then.
			IntPtr native_value = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_put_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetPut_ILjava_util_Map_Handler ()
		{
			if (cb_put_ILjava_util_Map_ == null)
				cb_put_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Put_ILjava_util_Map_);
			return cb_put_ILjava_util_Map_;
		}

		static IntPtr n_Put_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is wrapped as an IDictionary<object, object> without taking
			// ownership.
			var value = global::Android.Runtime.JavaDictionary<object, object>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with a managed dictionary, descriptor (ILjava/util/Map;); its temporary Java
		/// reference is handled like the collection form's.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(ILjava/util/Map;)Lorg/json/JSONArray;", "GetPut_ILjava_util_Map_Handler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, global::System.Collections.Generic.IDictionary<object, object> value)
		{
			const string __id = "put.(ILjava/util/Map;)Lorg/json/JSONArray;";
			IntPtr native_value = global::Android.Runtime.JavaDictionary<object, object>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_put_IJ;
#pragma warning disable 0169
		static Delegate GetPut_IJHandler ()
		{
			if (cb_put_IJ == null)
				cb_put_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_L) n_Put_IJ);
			return cb_put_IJ;
		}

		static IntPtr n_Put_IJ (IntPtr jnienv, IntPtr native__this, int index, long value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (index, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Indexed put with a long value, descriptor (IJ); Put(0, 7L) lands here because of the
		/// long literal.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(IJ)Lorg/json/JSONArray;", "GetPut_IJHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (int index, long value)
		{
			const string __id = "put.(IJ)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_put_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_lang_Object_Handler ()
		{
			if (cb_put_Ljava_lang_Object_ == null)
				cb_put_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Put_Ljava_lang_Object_);
			return cb_put_Ljava_lang_Object_;
		}

		static IntPtr n_Put_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument put of any Java object, descriptor (Ljava/lang/Object;); appends the
		/// value, with null sent as IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/lang/Object;)Lorg/json/JSONArray;", "GetPut_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Org.Json.JSONArray Put (global::Java.Lang.Object value)
		{
			const string __id = "put.(Ljava/lang/Object;)Lorg/json/JSONArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_put_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_util_Collection_Handler ()
		{
			if (cb_put_Ljava_util_Collection_ == null)
				cb_put_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Put_Ljava_util_Collection_);
			return cb_put_Ljava_util_Collection_;
		}

		static IntPtr n_Put_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument put of a managed collection, descriptor (Ljava/util/Collection;); the
		/// collection is converted to a temporary local reference that the finally deletes.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/util/Collection;)Lorg/json/JSONArray;", "GetPut_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Org.Json.JSONArray Put (global::System.Collections.Generic.ICollection<object> value)
		{
			const string __id = "put.(Ljava/util/Collection;)Lorg/json/JSONArray;";
			IntPtr native_value = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_put_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetPut_Ljava_util_Map_Handler ()
		{
			if (cb_put_Ljava_util_Map_ == null)
				cb_put_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Put_Ljava_util_Map_);
			return cb_put_Ljava_util_Map_;
		}

		static IntPtr n_Put_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Android.Runtime.JavaDictionary<object, object>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument put of a managed dictionary, descriptor (Ljava/util/Map;); same
		/// temporary-reference cleanup as the collection form.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(Ljava/util/Map;)Lorg/json/JSONArray;", "GetPut_Ljava_util_Map_Handler")]
		public virtual unsafe global::Org.Json.JSONArray Put (global::System.Collections.Generic.IDictionary<object, object> value)
		{
			const string __id = "put.(Ljava/util/Map;)Lorg/json/JSONArray;";
			IntPtr native_value = global::Android.Runtime.JavaDictionary<object, object>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_put_J;
#pragma warning disable 0169
		static Delegate GetPut_JHandler ()
		{
			if (cb_put_J == null)
				cb_put_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Put_J);
			return cb_put_J;
		}

		static IntPtr n_Put_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument put(long), descriptor (J)...; Put(7L) binds here, while a plain Put(7)
		/// binds to the int form.
		/// </summary>
		[global::Android.Runtime.Register ("put", "(J)Lorg/json/JSONArray;", "GetPut_JHandler")]
		public virtual unsafe global::Org.Json.JSONArray Put (long value)
		{
			const string __id = "put.(J)Lorg/json/JSONArray;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_query_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetQuery_Ljava_lang_String_Handler ()
		{
			if (cb_query_Ljava_lang_String_ == null)
				cb_query_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Query_Ljava_lang_String_);
			return cb_query_Ljava_lang_String_;
		}

		static IntPtr n_Query_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonPointer)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string jsonPointer = global::Android.Runtime.JNIEnv.GetString (native_jsonPointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Query (jsonPointer));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Text form of query: the pointer expression is sent as a temporary Java string and
		/// evaluated by Java against this array.
		/// </summary>
		[global::Android.Runtime.Register ("query", "(Ljava/lang/String;)Ljava/lang/Object;", "GetQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object Query (string jsonPointer)
		{
			const string __id = "query.(Ljava/lang/String;)Ljava/lang/Object;";
			IntPtr native_jsonPointer = global::Android.Runtime.JNIEnv.NewString (jsonPointer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonPointer);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonPointer);
			}
		}

		static Delegate cb_query_Lorg_json_JSONPointer_;
#pragma warning disable 0169
		static Delegate GetQuery_Lorg_json_JSONPointer_Handler ()
		{
			if (cb_query_Lorg_json_JSONPointer_ == null)
				cb_query_Lorg_json_JSONPointer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Query_Lorg_json_JSONPointer_);
			return cb_query_Lorg_json_JSONPointer_;
		}

		static IntPtr n_Query_Lorg_json_JSONPointer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonPointer)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonPointer = global::Java.Lang.Object.GetObject<global::Org.Json.JSONPointer> (native_jsonPointer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Query (jsonPointer));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JSONPointer form of query; the pointer wrapper's existing handle is passed and kept
		/// alive through the call.
		/// </summary>
		[global::Android.Runtime.Register ("query", "(Lorg/json/JSONPointer;)Ljava/lang/Object;", "GetQuery_Lorg_json_JSONPointer_Handler")]
		public virtual unsafe global::Java.Lang.Object Query (global::Org.Json.JSONPointer jsonPointer)
		{
			const string __id = "query.(Lorg/json/JSONPointer;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonPointer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonPointer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (jsonPointer);
			}
		}

		static Delegate cb_remove_I;
#pragma warning disable 0169
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Remove_I);
			return cb_remove_I;
		}

		static IntPtr n_Remove_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Remove (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java remove and returns the removed element wrapped as Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("remove", "(I)Ljava/lang/Object;", "GetRemove_IHandler")]
		public virtual unsafe global::Java.Lang.Object Remove (int index)
		{
			const string __id = "remove.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned reference is taken over by GetObject; a zero handle gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_similar_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSimilar_Ljava_lang_Object_Handler ()
		{
			if (cb_similar_Ljava_lang_Object_ == null)
				cb_similar_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Similar_Ljava_lang_Object_);
			return cb_similar_Ljava_lang_Object_;
		}

		static bool n_Similar_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var other = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_other, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Similar (other);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java similar, which compares this array with other on the Java side and
		/// returns a primitive boolean; a null other is passed as IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("similar", "(Ljava/lang/Object;)Z", "GetSimilar_Ljava_lang_Object_Handler")]
		public virtual unsafe bool Similar (global::Java.Lang.Object other)
		{
			const string __id = "similar.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// The boolean result is returned inside the try, so KeepAlive in the finally still
				// runs after the call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (other);
			}
		}

		static Delegate cb_toJSONObject_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetToJSONObject_Lorg_json_JSONArray_Handler ()
		{
			if (cb_toJSONObject_Lorg_json_JSONArray_ == null)
				cb_toJSONObject_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToJSONObject_Lorg_json_JSONArray_);
			return cb_toJSONObject_Lorg_json_JSONArray_;
		}

		static IntPtr n_ToJSONObject_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_names)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The names array from Java is wrapped as a JSONArray without taking ownership of the
			// caller's reference.
			var names = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_names, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJSONObject (names));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java toJSONObject, passing a second array of names; the Java side builds the
		/// resulting JSONObject from the two arrays.
		/// </summary>
		[global::Android.Runtime.Register ("toJSONObject", "(Lorg/json/JSONArray;)Lorg/json/JSONObject;", "GetToJSONObject_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSONObject (global::Org.Json.JSONArray names)
		{
			const string __id = "toJSONObject.(Lorg/json/JSONArray;)Lorg/json/JSONObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((names == null) ? IntPtr.Zero : ((global::Java.Lang.Object) names).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (names);
			}
		}

		static Delegate cb_toList;
#pragma warning disable 0169
		static Delegate GetToListHandler ()
		{
			if (cb_toList == null)
				cb_toList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToList);
			return cb_toList;
		}

		static IntPtr n_ToList (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override returns a managed IList, which JavaList converts to a local Java list
			// reference for the caller.
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.ToList ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java toList, descriptor ()Ljava/util/List;.
		/// </summary>
		[global::Android.Runtime.Register ("toList", "()Ljava/util/List;", "GetToListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> ToList ()
		{
			const string __id = "toList.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// JavaList.FromJniHandle takes over the returned local reference and presents the Java
			// list as an IList of Java.Lang.Object; element wrappers still need casting by the
			// caller.
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toString_I;
#pragma warning disable 0169
		static Delegate GetToString_IHandler ()
		{
			if (cb_toString_I == null)
				cb_toString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ToString_I);
			return cb_toString_I;
		}

		static IntPtr n_ToString_I (IntPtr jnienv, IntPtr native__this, int indentFactor)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's managed string becomes a new Java string for the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToString (indentFactor));
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from the parameterless object ToString: this overload forwards to Java
		/// toString(int) with an indentation factor, for example ToString(2) sends 2.
		/// </summary>
		[global::Android.Runtime.Register ("toString", "(I)Ljava/lang/String;", "GetToString_IHandler")]
		public virtual unsafe string ToString (int indentFactor)
		{
			const string __id = "toString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (indentFactor);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java string result is read into managed text and its local reference deleted.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_write_Ljava_io_Writer_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_Writer_Handler ()
		{
			if (cb_write_Ljava_io_Writer_ == null)
				cb_write_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Write_Ljava_io_Writer_);
			return cb_write_Ljava_io_Writer_;
		}

		static IntPtr n_Write_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Writer reference from Java is wrapped with DoNotTransfer before being passed to
			// the override.
			var writer = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Write (writer));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java write with one Writer; Java writes the array's text into it and returns
		/// a Writer, which is wrapped here.
		/// </summary>
		[global::Android.Runtime.Register ("write", "(Ljava/io/Writer;)Ljava/io/Writer;", "GetWrite_Ljava_io_Writer_Handler")]
		public virtual unsafe global::Java.IO.Writer Write (global::Java.IO.Writer writer)
		{
			const string __id = "write.(Ljava/io/Writer;)Ljava/io/Writer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((writer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) writer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (writer);
			}
		}

		static Delegate cb_write_Ljava_io_Writer_II;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_Writer_IIHandler ()
		{
			if (cb_write_Ljava_io_Writer_II == null)
				cb_write_Ljava_io_Writer_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Write_Ljava_io_Writer_II);
			return cb_write_Ljava_io_Writer_II;
		}

		static IntPtr n_Write_Ljava_io_Writer_II (IntPtr jnienv, IntPtr native__this, IntPtr native_writer, int indentFactor, int indent)
		{
			global::Org.Json.JSONArray __this = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var writer = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Write (writer, indentFactor, indent));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java write with indentation control; the descriptor (Ljava/io/Writer;II)
		/// fixes the order of writer, indentFactor, indent.
		/// </summary>
		[global::Android.Runtime.Register ("write", "(Ljava/io/Writer;II)Ljava/io/Writer;", "GetWrite_Ljava_io_Writer_IIHandler")]
		public virtual unsafe global::Java.IO.Writer Write (global::Java.IO.Writer writer, int indentFactor, int indent)
		{
			const string __id = "write.(Ljava/io/Writer;II)Ljava/io/Writer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Example: Write(w, 2, 4) fills the three slots with w's handle, 2 and 4; the two
				// ints are easy to swap, and Java would then read them the other way round.
				__args [0] = new JniArgumentValue ((writer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) writer).Handle);
				__args [1] = new JniArgumentValue (indentFactor);
				__args [2] = new JniArgumentValue (indent);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (writer);
			}
		}

		/// <summary>
		/// Shared member table for the whole class, keyed by the JNI class name and the managed
		/// type. Every constructor and invoke above resolves its Java constructor or method through
		/// it, and the Threshold and JniPeerMembers overrides hand it to the base class. C# static
		/// initialisation runs it before any member uses it, although it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONArray", typeof (global::Org.Json.JSONArray));
	}
}
