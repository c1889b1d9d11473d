/*
 * Wraps a Java OrderDiscount object so .NET code can read its two discount amounts and promotional
 * code and change them through Java setters. Each member builds a "name.signature" id, resolves it
 * through the shared _members table and invokes the Java method virtually on the wrapped object.
 * Every bound Java method also has a static connector, a lazily cached delegate and an n_
 * callback, which together let Java calls reach a managed subclass that overrides the member.
 * Strings cross the boundary as JNI local references that the methods create and release around
 * each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker;

/// <summary>
/// Binds the existing Java class com/calberel/tracker/OrderDiscount. DoNotGenerateAcw stops a Java
/// wrapper class from being generated, because the Java side already defines it. .NET instances
/// exist only as wrappers around Java objects, built through the protected handle constructor.
/// </summary>
[global::Android.Runtime.Register ("com/calberel/tracker/OrderDiscount", DoNotGenerateAcw=true)]
public class OrderDiscount : global::Java.Lang.Object {
	/// <summary>
	/// One peer-member table for this bound class, keyed by the JNI class name and this managed
	/// type. Every invocation below resolves and caches its Java method id through it, so the name
	/// must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/OrderDiscount", typeof (OrderDiscount));

	/// <summary>
	/// JNI handle of the Java class, read from the peer type held by _members.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Hands the base Java.Lang.Object this class's table, so member lookups made through the base
	/// resolve against OrderDiscount rather than a parent class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give the base class the Java class handle and managed type
	/// this binding stands for, both read from _members.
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
	/// Builds a wrapper over an existing Java reference. The transfer value tells the base
	/// constructor whether the wrapper takes over that reference or leaves it with the caller.
	/// </summary>
	protected OrderDiscount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	public unsafe virtual double DiscountTaxFree {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='getDiscountTaxFree' and count(parameter)=0]"
		[Register ("getDiscountTaxFree", "()D", "GetGetDiscountTaxFreeHandler")]
		get {
			// The id joins the Java method name and its JNI signature. "()D" means no parameters
			// and a double result, so the lookup binds getDiscountTaxFree exactly.
			const string __id = "getDiscountTaxFree.()D";
			try {
				// The argument pointer is null because the method takes none. The call is virtual,
				// so an override in a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached connector delegate. It stays null until the handler is first requested and is reused
	/// after that.
	/// </summary>
	static Delegate? cb_getDiscountTaxFree;
#pragma warning disable 0169
	static Delegate GetGetDiscountTaxFreeHandler ()
	{
		if (cb_getDiscountTaxFree is null)
			cb_getDiscountTaxFree = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDiscountTaxFree);
		return cb_getDiscountTaxFree;
	}

	/// <summary>
	/// Entry point from Java. It looks up the managed wrapper for the Java this with DoNotTransfer,
	/// because the JNI reference stays owned by the caller. It then reads the virtual property, so
	/// a managed override supplies the value.
	/// </summary>
	static double n_GetDiscountTaxFree (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DiscountTaxFree;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same path as DiscountTaxFree, bound to getDiscountTaxIncluded with signature "()D".
	/// </summary>
	public unsafe virtual double DiscountTaxIncluded {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='getDiscountTaxIncluded' and count(parameter)=0]"
		[Register ("getDiscountTaxIncluded", "()D", "GetGetDiscountTaxIncludedHandler")]
		get {
			const string __id = "getDiscountTaxIncluded.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getDiscountTaxIncluded;
#pragma warning disable 0169
	static Delegate GetGetDiscountTaxIncludedHandler ()
	{
		if (cb_getDiscountTaxIncluded is null)
			cb_getDiscountTaxIncluded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDiscountTaxIncluded);
		return cb_getDiscountTaxIncluded;
	}

	/// <summary>
	/// The double goes back to Java as is, because primitive results need no reference handling.
	/// </summary>
	static double n_GetDiscountTaxIncluded (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DiscountTaxIncluded;
	}
#pragma warning restore 0169

	public unsafe virtual string? PromotionalCode {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='getPromotionalCode' and count(parameter)=0]"
		[Register ("getPromotionalCode", "()Ljava/lang/String;", "GetGetPromotionalCodeHandler")]
		get {
			// "()Ljava/lang/String;" marks an object result, so the object-returning invoke is
			// used instead of the double one.
			const string __id = "getPromotionalCode.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef turns the returned local reference into a .NET
				// string and releases the reference, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_getPromotionalCode;
#pragma warning disable 0169
	static Delegate GetGetPromotionalCodeHandler ()
	{
		if (cb_getPromotionalCode is null)
			cb_getPromotionalCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPromotionalCode);
		return cb_getPromotionalCode;
	}

	static IntPtr n_GetPromotionalCode (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a new Java string as a local reference, which goes back to Java as the
		// return value.
		return JNIEnv.NewString (__this.PromotionalCode);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='set' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
	[Register ("set", "(DDLjava/lang/String;)Lcom/calberel/tracker/Order;", "GetSet_DDLjava_lang_String_Handler")]
	public unsafe virtual global::Com.Calberel.Tracker.Order? Set (double discountTaxFree, double discountTaxIncluded, string? promotionalCode)
	{
		// The .NET string is copied into a Java string local reference before the call. The outer
		// finally deletes that reference whether the call returns or throws.
		IntPtr native_promotionalCode = JNIEnv.NewString (promotionalCode);
		try {
			// Slots follow the signature "(DDLjava/lang/String;)": two doubles, then a string. For
			// example, Set(1.5, 1.8, code) fills slots 0, 1 and 2 with 1.5, 1.8 and the string's
			// handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (discountTaxFree);
			__args [1] = new JniArgumentValue (discountTaxIncluded);
			__args [2] = new JniArgumentValue (native_promotionalCode);
			const string __id = "set.(DDLjava/lang/String;)Lcom/calberel/tracker/Order;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as an Order, the type after ")" in the signature, and not
				// as an OrderDiscount. TransferLocalRef gives the returned reference to that
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		} finally {
			JNIEnv.DeleteLocalRef (native_promotionalCode);
		}
	}

	static Delegate? cb_set_DDLjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSet_DDLjava_lang_String_Handler ()
	{
		if (cb_set_DDLjava_lang_String_ is null)
			cb_set_DDLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDDL_L) n_Set_DDLjava_lang_String_);
		return cb_set_DDLjava_lang_String_;
	}

	static IntPtr n_Set_DDLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double discountTaxFree, double discountTaxIncluded, IntPtr native_promotionalCode)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer reads the caller's string reference without deleting it, because Java
		// still owns it.
		string? promotionalCode = JNIEnv.GetString (native_promotionalCode, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle turns the managed result into a local reference that Java receives as
		// the return value.
		return JNIEnv.ToLocalJniHandle (__this.Set (discountTaxFree, discountTaxIncluded, promotionalCode));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='setDiscountTaxFree' and count(parameter)=1 and parameter[1][@type='double']]"
	[Register ("setDiscountTaxFree", "(D)Lcom/calberel/tracker/OrderDiscount;", "GetSetDiscountTaxFree_DHandler")]
	public unsafe virtual global::Com.Calberel.Tracker.OrderDiscount? SetDiscountTaxFree (double discountTaxFree)
	{
		// "(D)" is a single double parameter, so one argument slot is enough.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (discountTaxFree);
		const string __id = "setDiscountTaxFree.(D)Lcom/calberel/tracker/OrderDiscount;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Unlike Set, this returns an OrderDiscount, so the result can take further setter
			// calls, for example SetDiscountTaxFree(2.0)?.SetPromotionalCode(code).
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_setDiscountTaxFree_D;
#pragma warning disable 0169
	static Delegate GetSetDiscountTaxFree_DHandler ()
	{
		if (cb_setDiscountTaxFree_D is null)
			cb_setDiscountTaxFree_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetDiscountTaxFree_D);
		return cb_setDiscountTaxFree_D;
	}

	static IntPtr n_SetDiscountTaxFree_D (IntPtr jnienv, IntPtr native__this, double discountTaxFree)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetDiscountTaxFree (discountTaxFree));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='setDiscountTaxIncluded' and count(parameter)=1 and parameter[1][@type='double']]"
	[Register ("setDiscountTaxIncluded", "(D)Lcom/calberel/tracker/OrderDiscount;", "GetSetDiscountTaxIncluded_DHandler")]
	public unsafe virtual global::Com.Calberel.Tracker.OrderDiscount? SetDiscountTaxIncluded (double discountTaxIncluded)
	{
		// Same layout as SetDiscountTaxFree: one double slot for the "(D)" signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (discountTaxIncluded);
		const string __id = "setDiscountTaxIncluded.(D)Lcom/calberel/tracker/OrderDiscount;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_setDiscountTaxIncluded_D;
#pragma warning disable 0169
	static Delegate GetSetDiscountTaxIncluded_DHandler ()
	{
		if (cb_setDiscountTaxIncluded_D is null)
			cb_setDiscountTaxIncluded_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetDiscountTaxIncluded_D);
		return cb_setDiscountTaxIncluded_D;
	}

	static IntPtr n_SetDiscountTaxIncluded_D (IntPtr jnienv, IntPtr native__this, double discountTaxIncluded)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual managed setter and hands Java a local reference to whatever it
		// returns.
		return JNIEnv.ToLocalJniHandle (__this.SetDiscountTaxIncluded (discountTaxIncluded));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDiscount']/method[@name='setPromotionalCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setPromotionalCode", "(Ljava/lang/String;)Lcom/calberel/tracker/OrderDiscount;", "GetSetPromotionalCode_Ljava_lang_String_Handler")]
	public unsafe virtual global::Com.Calberel.Tracker.OrderDiscount? SetPromotionalCode (string? promotionalCode)
	{
		// The Java string made here is a local reference. The finally below deletes it after the
		// call, even if the call throws.
		IntPtr native_promotionalCode = JNIEnv.NewString (promotionalCode);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_promotionalCode);
			const string __id = "setPromotionalCode.(Ljava/lang/String;)Lcom/calberel/tracker/OrderDiscount;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		} finally {
			JNIEnv.DeleteLocalRef (native_promotionalCode);
		}
	}

	static Delegate? cb_setPromotionalCode_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPromotionalCode_Ljava_lang_String_Handler ()
	{
		if (cb_setPromotionalCode_Ljava_lang_String_ is null)
			cb_setPromotionalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPromotionalCode_Ljava_lang_String_);
		return cb_setPromotionalCode_Ljava_lang_String_;
	}

	static IntPtr n_SetPromotionalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_promotionalCode)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming string reference is read without taking ownership, then passed to the
		// virtual setter so a managed override receives a .NET string.
		string? promotionalCode = JNIEnv.GetString (native_promotionalCode, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetPromotionalCode (promotionalCode));
	}
#pragma warning restore 0169

}
