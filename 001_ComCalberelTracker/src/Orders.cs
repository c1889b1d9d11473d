/*
 * Wraps a Java Orders object whose Java class derives from Helper. It calls the Java add methods
 * with an order id and a turnover, one overload also passing an int status, and wraps the Order
 * each call returns. Both overloads follow the same path as the bound members of OrderDiscount: an
 * id lookup through _members, a virtual call, and a string local reference released in a finally.
 * Each also has a lazily cached connector and an n_ callback, so Java calls can reach a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker;

/// <summary>
/// Binds the Java class com/calberel/tracker/Orders, which derives from Helper on both sides. No
/// Java wrapper class is generated for it.
/// </summary>
[global::Android.Runtime.Register ("com/calberel/tracker/Orders", DoNotGenerateAcw=true)]
public class Orders : global::Com.Calberel.Tracker.Helper {
	/// <summary>
	/// A separate table keyed by the Orders class name, so lookups resolve against Orders rather
	/// than against Helper.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Orders", typeof (Orders));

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
	/// Passes the Java reference and its ownership mode on to the Helper constructor, which wraps
	/// it.
	/// </summary>
	protected Orders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Orders']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
	[Register ("add", "(Ljava/lang/String;D)Lcom/calberel/tracker/Order;", "GetAdd_Ljava_lang_String_DHandler")]
	public unsafe virtual global::Com.Calberel.Tracker.Order? Add (string? orderId, double turnover)
	{
		// The order id becomes a Java string local reference, which is deleted in the outer
		// finally whether the call returns or throws.
		IntPtr native_orderId = JNIEnv.NewString (orderId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_orderId);
			__args [1] = new JniArgumentValue (turnover);
			// The signature in the id picks the Java overload. Add("A1", 10.5) binds
			// "(Ljava/lang/String;D)", and the three-argument form binds "(Ljava/lang/String;DI)".
			const string __id = "add.(Ljava/lang/String;D)Lcom/calberel/tracker/Order;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned Order reference to its managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		} finally {
			JNIEnv.DeleteLocalRef (native_orderId);
		}
	}

	static Delegate? cb_add_Ljava_lang_String_D;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on the first Add names this method. It creates the delegate over
	/// n_Add_Ljava_lang_String_D once and then returns the cached one.
	/// </summary>
	static Delegate GetAdd_Ljava_lang_String_DHandler ()
	{
		if (cb_add_Ljava_lang_String_D is null)
			cb_add_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_Add_Ljava_lang_String_D);
		return cb_add_Ljava_lang_String_D;
	}

	static IntPtr n_Add_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId, double turnover)
	{
		// DoNotTransfer leaves both incoming references owned by the Java caller. The string is
		// copied into a .NET string before the virtual Add runs.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Add (orderId, turnover));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Orders']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
	[Register ("add", "(Ljava/lang/String;DI)Lcom/calberel/tracker/Order;", "GetAdd_Ljava_lang_String_DIHandler")]
	public unsafe virtual global::Com.Calberel.Tracker.Order? Add (string? orderId, double turnover, int status)
	{
		IntPtr native_orderId = JNIEnv.NewString (orderId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_orderId);
			__args [1] = new JniArgumentValue (turnover);
			// The status goes in the third slot as an int, matching the trailing "I" in the
			// signature.
			__args [2] = new JniArgumentValue (status);
			const string __id = "add.(Ljava/lang/String;DI)Lcom/calberel/tracker/Order;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		} finally {
			JNIEnv.DeleteLocalRef (native_orderId);
		}
	}

	static Delegate? cb_add_Ljava_lang_String_DI;
#pragma warning disable 0169
	static Delegate GetAdd_Ljava_lang_String_DIHandler ()
	{
		if (cb_add_Ljava_lang_String_DI is null)
			cb_add_Ljava_lang_String_DI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDI_L) n_Add_Ljava_lang_String_DI);
		return cb_add_Ljava_lang_String_DI;
	}

	static IntPtr n_Add_Ljava_lang_String_DI (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId, double turnover, int status)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
		// Runs the three-argument virtual Add, so a managed override handles the call, and returns
		// its Order to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.Add (orderId, turnover, status));
	}
#pragma warning restore 0169

}
