/*
 * Exposes a Java object of class com/calberel/tracker/OrderDelivery to C#: two double shipping-fee
 * getters, a string delivery-method getter, and four setters. Outgoing calls use the method IDs
 * cached in _members. Each n_ method, whose delegate is built once by its Get...Handler, carries
 * Java calls back into possibly overridden managed members. String arguments are turned into Java
 * strings and freed in a finally. Set returns an Order, while the single-value setters return this
 * delivery type.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[Register ("com/calberel/tracker/OrderDelivery", DoNotGenerateAcw=true)]
	public partial class OrderDelivery : global::Java.Lang.Object {

		/// <summary>
		/// Per-class lookup table; every "name.signature" id below is resolved against this Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/OrderDelivery", typeof (OrderDelivery));

		/// <summary>
		/// JNI class handle; new hides the base member so this type's class is returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the per-class table makes members resolve against OrderDelivery rather
			// than the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify the bound Java class and managed type; the
			// runtime uses them when choosing virtual or non-virtual dispatch for subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the peer owns it or only borrows
		/// it.
		/// </summary>
		protected OrderDelivery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getDeliveryMethod;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then reused; the Register attribute on DeliveryMethod names this method
		/// as a string.
		/// </summary>
		static Delegate GetGetDeliveryMethodHandler ()
		{
			if (cb_getDeliveryMethod == null)
				cb_getDeliveryMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeliveryMethod);
			return cb_getDeliveryMethod;
		}

		/// <summary>
		/// Runs when Java calls getDeliveryMethod. It reads the managed, possibly overridden,
		/// property and returns it as a new Java string, a local reference the caller owns.
		/// </summary>
		static IntPtr n_GetDeliveryMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OrderDelivery __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeliveryMethod);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()Ljava/lang/String; means no arguments and a String result, so the object
		/// invoke helper is used, and the returned reference is converted to a C# string.
		/// </summary>
		public virtual unsafe string? DeliveryMethod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']/method[@name='getDeliveryMethod' and count(parameter)=0]"
			[Register ("getDeliveryMethod", "()Ljava/lang/String;", "GetGetDeliveryMethodHandler")]
			get {
				const string __id = "getDeliveryMethod.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef converts the Java string and releases its local reference
					// in one step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getShippingFeesTaxFree;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, wrapping n_GetShippingFeesTaxFree.
		/// </summary>
		static Delegate GetGetShippingFeesTaxFreeHandler ()
		{
			if (cb_getShippingFeesTaxFree == null)
				cb_getShippingFeesTaxFree = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetShippingFeesTaxFree);
			return cb_getShippingFeesTaxFree;
		}

		/// <summary>
		/// Borrows the caller's reference to find the peer, then returns the managed double
		/// unchanged.
		/// </summary>
		static double n_GetShippingFeesTaxFree (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OrderDelivery __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShippingFeesTaxFree;
		}
#pragma warning restore 0169

		/// <summary>
		/// ()D: no arguments and a double result, so args is null.
		/// </summary>
		public virtual unsafe double ShippingFeesTaxFree {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']/method[@name='getShippingFeesTaxFree' and count(parameter)=0]"
			[Register ("getShippingFeesTaxFree", "()D", "GetGetShippingFeesTaxFreeHandler")]
			get {
				const string __id = "getShippingFeesTaxFree.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getShippingFeesTaxIncluded;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the getShippingFeesTaxIncluded reverse path.
		/// </summary>
		static Delegate GetGetShippingFeesTaxIncludedHandler ()
		{
			if (cb_getShippingFeesTaxIncluded == null)
				cb_getShippingFeesTaxIncluded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetShippingFeesTaxIncluded);
			return cb_getShippingFeesTaxIncluded;
		}

		static double n_GetShippingFeesTaxIncluded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OrderDelivery __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShippingFeesTaxIncluded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever getShippingFeesTaxIncluded yields on the Java side; it is not compared
		/// with ShippingFeesTaxFree here.
		/// </summary>
		public virtual unsafe double ShippingFeesTaxIncluded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']/method[@name='getShippingFeesTaxIncluded' and count(parameter)=0]"
			[Register ("getShippingFeesTaxIncluded", "()D", "GetGetShippingFeesTaxIncludedHandler")]
			get {
				const string __id = "getShippingFeesTaxIncluded.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the reverse-call delegate of set(double, double, String).
		/// </summary>
		static Delegate? cb_set_DDLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSet_DDLjava_lang_String_Handler ()
		{
			if (cb_set_DDLjava_lang_String_ == null)
				cb_set_DDLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDDL_L) n_Set_DDLjava_lang_String_);
			return cb_set_DDLjava_lang_String_;
		}

		/// <summary>
		/// The doubles arrive unboxed and the string is copied from the caller's reference, which
		/// this method does not delete. The Order returned by the managed Set goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Set_DDLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, double shippingFeesTaxFree, double shippingFeesTaxIncluded, IntPtr native_deliveryMethod)
		{
			global::Com.Calberel.Tracker.OrderDelivery __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string deliveryMethod = JNIEnv.GetString (native_deliveryMethod, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Set (shippingFeesTaxFree, shippingFeesTaxIncluded, deliveryMethod));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']/method[@name='set' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
		[Register ("set", "(DDLjava/lang/String;)Lcom/calberel/tracker/Order;", "GetSet_DDLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order? Set (double shippingFeesTaxFree, double shippingFeesTaxIncluded, string? deliveryMethod)
		{
			// The signature (DDLjava/lang/String;)Lcom/calberel/tracker/Order; takes two doubles
			// and a String and returns an Order, not this OrderDelivery.
			const string __id = "set.(DDLjava/lang/String;)Lcom/calberel/tracker/Order;";
			// The Java string is created before the try so that the finally can always delete it.
			IntPtr native_deliveryMethod = JNIEnv.NewString (deliveryMethod);
			try {
				// The slots must follow the signature: slot 0 holds the tax-free fee, slot 1 the
				// tax-included fee, and slot 2 the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (shippingFeesTaxFree);
				__args [1] = new JniArgumentValue (shippingFeesTaxIncluded);
				__args [2] = new JniArgumentValue (native_deliveryMethod);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed over to the wrapper lookup, so only the
				// argument string needs deleting.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure, so a throwing Java set still frees the
				// delivery-method string.
				JNIEnv.DeleteLocalRef (native_deliveryMethod);
			}
		}

		static Delegate? cb_setDeliveryMethod_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the setDeliveryMethod reverse path.
		/// </summary>
		static Delegate GetSetDeliveryMethod_Ljava_lang_String_Handler ()
		{
			if (cb_setDeliveryMethod_Ljava_lang_String_ == null)
				cb_setDeliveryMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDeliveryMethod_Ljava_lang_String_);
			return cb_setDeliveryMethod_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument without taking ownership, calls the managed setter, and
		/// returns its result as a new local reference.
		/// </summary>
		static IntPtr n_SetDeliveryMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deliveryMethod)
		{
			global::Com.Calberel.Tracker.OrderDelivery __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string deliveryMethod = JNIEnv.GetString (native_deliveryMethod, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetDeliveryMethod (deliveryMethod));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']/method[@name='setDeliveryMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDeliveryMethod", "(Ljava/lang/String;)Lcom/calberel/tracker/OrderDelivery;", "GetSetDeliveryMethod_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderDelivery? SetDeliveryMethod (string? deliveryMethod)
		{
			// One String in and an OrderDelivery out, so the setters can be chained.
			const string __id = "setDeliveryMethod.(Ljava/lang/String;)Lcom/calberel/tracker/OrderDelivery;";
			IntPtr native_deliveryMethod = JNIEnv.NewString (deliveryMethod);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deliveryMethod);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string whether or not setDeliveryMethod throws.
				JNIEnv.DeleteLocalRef (native_deliveryMethod);
			}
		}

		static Delegate? cb_setShippingFeesTaxFree_D;
#pragma warning disable 0169
		static Delegate GetSetShippingFeesTaxFree_DHandler ()
		{
			if (cb_setShippingFeesTaxFree_D == null)
				cb_setShippingFeesTaxFree_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetShippingFeesTaxFree_D);
			return cb_setShippingFeesTaxFree_D;
		}

		/// <summary>
		/// Reverse path for setShippingFeesTaxFree; the double passes through unchanged.
		/// </summary>
		static IntPtr n_SetShippingFeesTaxFree_D (IntPtr jnienv, IntPtr native__this, double shippingFeesTaxFree)
		{
			global::Com.Calberel.Tracker.OrderDelivery __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetShippingFeesTaxFree (shippingFeesTaxFree));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']/method[@name='setShippingFeesTaxFree' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setShippingFeesTaxFree", "(D)Lcom/calberel/tracker/OrderDelivery;", "GetSetShippingFeesTaxFree_DHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderDelivery? SetShippingFeesTaxFree (double shippingFeesTaxFree)
		{
			// One double in and an OrderDelivery out. No string is involved, so there is nothing
			// to free in the finally.
			const string __id = "setShippingFeesTaxFree.(D)Lcom/calberel/tracker/OrderDelivery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shippingFeesTaxFree);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_setShippingFeesTaxIncluded_D;
#pragma warning disable 0169
		static Delegate GetSetShippingFeesTaxIncluded_DHandler ()
		{
			if (cb_setShippingFeesTaxIncluded_D == null)
				cb_setShippingFeesTaxIncluded_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetShippingFeesTaxIncluded_D);
			return cb_setShippingFeesTaxIncluded_D;
		}

		/// <summary>
		/// Reverse path for setShippingFeesTaxIncluded, borrowing the caller's reference to find
		/// the peer.
		/// </summary>
		static IntPtr n_SetShippingFeesTaxIncluded_D (IntPtr jnienv, IntPtr native__this, double shippingFeesTaxIncluded)
		{
			global::Com.Calberel.Tracker.OrderDelivery __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetShippingFeesTaxIncluded (shippingFeesTaxIncluded));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']/method[@name='setShippingFeesTaxIncluded' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setShippingFeesTaxIncluded", "(D)Lcom/calberel/tracker/OrderDelivery;", "GetSetShippingFeesTaxIncluded_DHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderDelivery? SetShippingFeesTaxIncluded (double shippingFeesTaxIncluded)
		{
			// Mirrors SetShippingFeesTaxFree for the tax-included fee; the result is whatever
			// OrderDelivery the Java method returns.
			const string __id = "setShippingFeesTaxIncluded.(D)Lcom/calberel/tracker/OrderDelivery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shippingFeesTaxIncluded);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
