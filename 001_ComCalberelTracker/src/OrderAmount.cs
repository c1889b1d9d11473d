/*
 * Exposes a Java object of class com/calberel/tracker/OrderAmount to C# through JNI, with three
 * double getters and four setters. Each member forwards to the Java method named in its Register
 * attribute, using the method IDs cached in the shared _members table. Calls from C# go out
 * through the InstanceMethods invoke helpers. Each n_ method is the reverse path, letting a Java
 * caller reach a managed override; the matching Get...Handler builds that delegate on first use
 * and caches it. Setters return the Java result wrapped as a managed peer: an OrderAmount for the
 * single-value setters, an Order for Set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker;

[global::Android.Runtime.RegisterAttribute("com/calberel/tracker/OrderAmount", DoNotGenerateAcw=true)]
public partial class OrderAmount : global::Java.Lang.Object {
	/// <summary>
	/// Per-class table that resolves each "name.signature" id used below to a JNI method ID and
	/// caches it. Every invoke in this class goes through it, so the class string must match the
	/// Java class exactly or the lookups cannot succeed.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/OrderAmount", typeof (OrderAmount));

	/// <summary>
	/// JNI class handle for the Java type; new hides the inherited member, so code here gets this
	/// class rather than the base one.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning the per-class table makes the runtime resolve members against OrderAmount
		// instead of against Java.Lang.Object.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		// binds; the runtime uses them when choosing between virtual and non-virtual calls for
		// managed subclasses.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference and creates no Java object; transfer says whether this peer
	/// takes over the JNI reference or only borrows it.
	/// </summary>
	protected OrderAmount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Holds the reverse-call delegate once GetGetAmountTaxFreeHandler has built it; it stays null
	/// until then.
	/// </summary>
	static Delegate? cb_getAmountTaxFree;
#pragma warning disable 0169
	static Delegate GetGetAmountTaxFreeHandler ()
	{
		// If two first calls race, each builds an equivalent delegate and the later assignment is
		// kept.
		if (cb_getAmountTaxFree == null)
			cb_getAmountTaxFree = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAmountTaxFree);
		return cb_getAmountTaxFree;
	}

	/// <summary>
	/// Runs when Java calls getAmountTaxFree. It finds the managed peer without taking ownership,
	/// because the incoming reference belongs to the JNI caller, then reads the virtual property so
	/// that a managed override supplies the value.
	/// </summary>
	static double n_GetAmountTaxFree (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.OrderAmount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AmountTaxFree;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signature ()D means no arguments and a double result, which is why args is null and the
	/// double invoke helper is used.
	/// </summary>
	public virtual unsafe double AmountTaxFree {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']/method[@name='getAmountTaxFree' and count(parameter)=0]"
		[Register ("getAmountTaxFree", "()D", "GetGetAmountTaxFreeHandler")]
		get {
			const string __id = "getAmountTaxFree.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getAmountTaxIncluded;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy caching as the tax-free handler, here wrapping n_GetAmountTaxIncluded.
	/// </summary>
	static Delegate GetGetAmountTaxIncludedHandler ()
	{
		if (cb_getAmountTaxIncluded == null)
			cb_getAmountTaxIncluded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAmountTaxIncluded);
		return cb_getAmountTaxIncluded;
	}

	static double n_GetAmountTaxIncluded (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.OrderAmount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AmountTaxIncluded;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns whatever getAmountTaxIncluded yields on the Java side; nothing here checks it
	/// against AmountTaxFree or TaxAmount.
	/// </summary>
	public virtual unsafe double AmountTaxIncluded {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']/method[@name='getAmountTaxIncluded' and count(parameter)=0]"
		[Register ("getAmountTaxIncluded", "()D", "GetGetAmountTaxIncludedHandler")]
		get {
			const string __id = "getAmountTaxIncluded.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_getTaxAmount;
#pragma warning disable 0169
	/// <summary>
	/// Builds and caches the delegate for the getTaxAmount reverse path.
	/// </summary>
	static Delegate GetGetTaxAmountHandler ()
	{
		if (cb_getTaxAmount == null)
			cb_getTaxAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetTaxAmount);
		return cb_getTaxAmount;
	}

	static double n_GetTaxAmount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Calberel.Tracker.OrderAmount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TaxAmount;
	}
#pragma warning restore 0169

	/// <summary>
	/// Reads getTaxAmount with no arguments; the double comes back unboxed from the JNI call.
	/// </summary>
	public virtual unsafe double TaxAmount {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']/method[@name='getTaxAmount' and count(parameter)=0]"
		[Register ("getTaxAmount", "()D", "GetGetTaxAmountHandler")]
		get {
			const string __id = "getTaxAmount.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cache for the reverse-call delegate of set(double, double, double).
	/// </summary>
	static Delegate? cb_set_DDD;
#pragma warning disable 0169
	static Delegate GetSet_DDDHandler ()
	{
		if (cb_set_DDD == null)
			cb_set_DDD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDDD_L) n_Set_DDD);
		return cb_set_DDD;
	}

	/// <summary>
	/// The three doubles arrive unboxed and the managed Set runs, possibly overridden. Its Order
	/// result is returned as a new local JNI reference, which the Java caller then owns.
	/// </summary>
	static IntPtr n_Set_DDD (IntPtr jnienv, IntPtr native__this, double amountTaxFree, double amountTaxIncluded, double taxAmount)
	{
		global::Com.Calberel.Tracker.OrderAmount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Set (amountTaxFree, amountTaxIncluded, taxAmount));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']/method[@name='set' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
	[Register ("set", "(DDD)Lcom/calberel/tracker/Order;", "GetSet_DDDHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.Order? Set (double amountTaxFree, double amountTaxIncluded, double taxAmount)
	{
		// The id splits at the first dot: the name is set, and the signature
		// (DDD)Lcom/calberel/tracker/Order; means three doubles in and an Order object out. So the
		// result is an Order, not this OrderAmount.
		const string __id = "set.(DDD)Lcom/calberel/tracker/Order;";
		try {
			// Arguments live on the stack only for this call. Their order must match the three D's
			// in the signature; swapping two assignments would pass amounts in the wrong slots
			// without any error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (amountTaxFree);
			__args [1] = new JniArgumentValue (amountTaxIncluded);
			__args [2] = new JniArgumentValue (taxAmount);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper lookup, which
			// releases it, so no separate delete is needed.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_setAmountTaxFree_D;
#pragma warning disable 0169
	static Delegate GetSetAmountTaxFree_DHandler ()
	{
		if (cb_setAmountTaxFree_D == null)
			cb_setAmountTaxFree_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetAmountTaxFree_D);
		return cb_setAmountTaxFree_D;
	}

	/// <summary>
	/// Forwards a Java setAmountTaxFree call to the managed, possibly overridden, SetAmountTaxFree
	/// and returns its result as a new local reference.
	/// </summary>
	static IntPtr n_SetAmountTaxFree_D (IntPtr jnienv, IntPtr native__this, double amountTaxFree)
	{
		global::Com.Calberel.Tracker.OrderAmount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetAmountTaxFree (amountTaxFree));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']/method[@name='setAmountTaxFree' and count(parameter)=1 and parameter[1][@type='double']]"
	[Register ("setAmountTaxFree", "(D)Lcom/calberel/tracker/OrderAmount;", "GetSetAmountTaxFree_DHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.OrderAmount? SetAmountTaxFree (double amountTaxFree)
	{
		// Signature (D)Lcom/calberel/tracker/OrderAmount; takes one double and returns an
		// OrderAmount, so calls can be chained.
		const string __id = "setAmountTaxFree.(D)Lcom/calberel/tracker/OrderAmount;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (amountTaxFree);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_setAmountTaxIncluded_D;
#pragma warning disable 0169
	static Delegate GetSetAmountTaxIncluded_DHandler ()
	{
		if (cb_setAmountTaxIncluded_D == null)
			cb_setAmountTaxIncluded_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetAmountTaxIncluded_D);
		return cb_setAmountTaxIncluded_D;
	}

	/// <summary>
	/// Reverse path for setAmountTaxIncluded, with the same borrowing of the incoming reference as
	/// the other n_ methods.
	/// </summary>
	static IntPtr n_SetAmountTaxIncluded_D (IntPtr jnienv, IntPtr native__this, double amountTaxIncluded)
	{
		global::Com.Calberel.Tracker.OrderAmount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetAmountTaxIncluded (amountTaxIncluded));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']/method[@name='setAmountTaxIncluded' and count(parameter)=1 and parameter[1][@type='double']]"
	[Register ("setAmountTaxIncluded", "(D)Lcom/calberel/tracker/OrderAmount;", "GetSetAmountTaxIncluded_DHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.OrderAmount? SetAmountTaxIncluded (double amountTaxIncluded)
	{
		// One double argument, as in SetAmountTaxFree; the returned OrderAmount is whatever object
		// the Java method returns.
		const string __id = "setAmountTaxIncluded.(D)Lcom/calberel/tracker/OrderAmount;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (amountTaxIncluded);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_setTaxAmount_D;
#pragma warning disable 0169
	static Delegate GetSetTaxAmount_DHandler ()
	{
		if (cb_setTaxAmount_D == null)
			cb_setTaxAmount_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetTaxAmount_D);
		return cb_setTaxAmount_D;
	}

	/// <summary>
	/// Reverse path for setTaxAmount; the double is passed through unchanged.
	/// </summary>
	static IntPtr n_SetTaxAmount_D (IntPtr jnienv, IntPtr native__this, double taxAmount)
	{
		global::Com.Calberel.Tracker.OrderAmount __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetTaxAmount (taxAmount));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']/method[@name='setTaxAmount' and count(parameter)=1 and parameter[1][@type='double']]"
	[Register ("setTaxAmount", "(D)Lcom/calberel/tracker/OrderAmount;", "GetSetTaxAmount_DHandler")]
	public virtual unsafe global::Com.Calberel.Tracker.OrderAmount? SetTaxAmount (double taxAmount)
	{
		const string __id = "setTaxAmount.(D)Lcom/calberel/tracker/OrderAmount;";
		try {
			// A one-slot stack array is enough for the single D in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (taxAmount);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

}
