using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calberel.Tracker {
	/// <summary>
	/// <para>Use the methods of this classes to set the order properties.</para><para>This will allow you to send an order into the following actions:</para><para></para>
	/// <para></para>
	/// </summary>
	/// <remarks>
	///  <para>Use the methods of this classes to set the order properties.</para>   <para>This will allow you to send an order into the following actions:</para>   <para></para>   
	/// </remarks>
	/// <java-name>
	/// com/calberel/tracker/Order
	/// </java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/Order", DoNotGenerateAcw=true)]
	public class Order : global::Com.Calberel.Tracker.BusinessObject {

		/// <summary>
		/// Raw JNI class handle taken from the member table; the table owns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// <para>Check the confirmation state of an order</para>
		/// </summary>
		/// <java-name>
		/// isConfirmationRequired
		/// </java-name>
		public virtual unsafe bool IsConfirmationRequired {
			// Register sits on the getter because the Java member is a method. Its third argument
			// names the connector method below, which is found only by that string, so renaming
			// one means renaming the other.
			[Register ("isConfirmationRequired", "()Z", "GetIsConfirmationRequiredHandler")]
			get {
				const string __id = "isConfirmationRequired.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Created on first use and then kept, so every Java call through this entry reuses one
		/// delegate and it stays referenced.
		/// </summary>
		static Delegate? cb_isConfirmationRequired;
#pragma warning disable 0169
		static Delegate GetIsConfirmationRequiredHandler ()
		{
			if (cb_isConfirmationRequired == null)
				cb_isConfirmationRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfirmationRequired);
			return cb_isConfirmationRequired;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. The reference to the Java object is borrowed
		/// from the caller's JNI frame, hence DoNotTransfer. The value comes from the virtual
		/// managed property, so a managed override is honoured.
		/// </summary>
		static bool n_IsConfirmationRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConfirmationRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Check whether the customer is a new one or not.</para> 
		/// </summary>
		/// <java-name>
		/// isNewCustomer
		/// </java-name>
		public virtual unsafe bool IsNewCustomer {
			[Register ("isNewCustomer", "()Z", "GetIsNewCustomerHandler")]
			get {
				const string __id = "isNewCustomer.()Z";
				try {
					// Read from the Java object on every access.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_isNewCustomer;
#pragma warning disable 0169
		static Delegate GetIsNewCustomerHandler ()
		{
			if (cb_isNewCustomer == null)
				cb_isNewCustomer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNewCustomer);
			return cb_isNewCustomer;
		}

		/// <summary>
		/// The reference to the Java object is borrowed, so it is not deleted here.
		/// </summary>
		static bool n_IsNewCustomer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNewCustomer;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the order's custom variables.</para>
		/// </summary>
		/// <returns>
		/// <para>An instance of the class that contains all custom variables.</para>
		/// </returns>
		/// <java-name>
		/// CustomVars
		/// </java-name>
		[Register ("CustomVars", "()Lcom/calberel/tracker/OrderCustomVars;", "GetCustomVarsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderCustomVars? CustomVars ()
		{
			// The wrapper takes over the returned local reference, so repeated calls do not pile
			// up local references.
			const string __id = "CustomVars.()Lcom/calberel/tracker/OrderCustomVars;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderCustomVars> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_CustomVars;
#pragma warning disable 0169
		static Delegate GetCustomVarsHandler ()
		{
			if (cb_CustomVars == null)
				cb_CustomVars = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CustomVars);
			return cb_CustomVars;
		}

		static IntPtr n_CustomVars (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a fresh local reference to the Java object behind the managed result.
			return JNIEnv.ToLocalJniHandle (__this.CustomVars ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the order delivery's characteristics.</para>
		/// </summary>
		/// <returns>
		/// <para>An instance of the OrderDelivery class that contains all delivery variables.</para>
		/// </returns>
		/// <java-name>
		/// Delivery
		/// </java-name>
		[Register ("Delivery", "()Lcom/calberel/tracker/OrderDelivery;", "GetDeliveryHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderDelivery? Delivery ()
		{
			// Same pattern as CustomVars: a no-argument call whose returned local reference
			// becomes owned by the wrapper.
			const string __id = "Delivery.()Lcom/calberel/tracker/OrderDelivery;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDelivery> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_Delivery;
#pragma warning disable 0169
		static Delegate GetDeliveryHandler ()
		{
			if (cb_Delivery == null)
				cb_Delivery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Delivery);
			return cb_Delivery;
		}

		static IntPtr n_Delivery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result of the virtual Delivery method is returned, so a managed override decides
			// what Java sees.
			return JNIEnv.ToLocalJniHandle (__this.Delivery ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the order discount's characteristics.</para>
		/// </summary>
		/// <returns>
		/// <para>An instance of the class that contains all discount variables.</para>
		/// </returns>
		/// <java-name>
		/// Discount
		/// </java-name>
		[Register ("Discount", "()Lcom/calberel/tracker/OrderDiscount;", "GetDiscountHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderDiscount? Discount ()
		{
			// The returned local reference becomes owned by the wrapper.
			const string __id = "Discount.()Lcom/calberel/tracker/OrderDiscount;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderDiscount> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_Discount;
#pragma warning disable 0169
		static Delegate GetDiscountHandler ()
		{
			if (cb_Discount == null)
				cb_Discount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Discount);
			return cb_Discount;
		}

		static IntPtr n_Discount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual Discount method is called, so a managed override is used here too.
			return JNIEnv.ToLocalJniHandle (__this.Discount ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets whether the order confirmation is needed or not.</para>
		/// </summary>
		/// <returns>
		/// <para>Instance of the class so you can chain the methods</para>
		/// </returns>
		/// <java-name>
		/// setConfirmationRequired
		/// </java-name>
		[Register ("setConfirmationRequired", "(Z)Lcom/calberel/tracker/Order;", "GetSetConfirmationRequired_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order? SetConfirmationRequired (bool confirmationRequired)
		{
			const string __id = "setConfirmationRequired.(Z)Lcom/calberel/tracker/Order;";
			try {
				// One argument slot on the stack, valid only for the duration of this call. The
				// boolean travels as JNI type Z.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (confirmationRequired);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns an Order so setters can be chained. The wrapper takes
				// ownership of that local reference and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setConfirmationRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetConfirmationRequired_ZHandler ()
		{
			if (cb_setConfirmationRequired_Z == null)
				cb_setConfirmationRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetConfirmationRequired_Z);
			return cb_setConfirmationRequired_Z;
		}

		static IntPtr n_SetConfirmationRequired_Z (IntPtr jnienv, IntPtr native__this, bool confirmationRequired)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed setter's result is handed back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetConfirmationRequired (confirmationRequired));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets whether the customer is a new one or not.</para>
		/// </summary>
		/// <returns>
		/// <para>Instance of the class so you can chain the methods</para>
		/// </returns>
		/// <java-name>
		/// setNewCustomer
		/// </java-name>
		[Register ("setNewCustomer", "(Z)Lcom/calberel/tracker/Order;", "GetSetNewCustomer_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order? SetNewCustomer (bool newCustomer)
		{
			const string __id = "setNewCustomer.(Z)Lcom/calberel/tracker/Order;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag is passed as JNI type Z in a single stack slot.
				__args [0] = new JniArgumentValue (newCustomer);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Order is wrapped from a local reference the wrapper now owns.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setNewCustomer_Z;
#pragma warning disable 0169
		static Delegate GetSetNewCustomer_ZHandler ()
		{
			if (cb_setNewCustomer_Z == null)
				cb_setNewCustomer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetNewCustomer_Z);
			return cb_setNewCustomer_Z;
		}

		static IntPtr n_SetNewCustomer_Z (IntPtr jnienv, IntPtr native__this, bool newCustomer)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as above: a new local reference to the returned Order.
			return JNIEnv.ToLocalJniHandle (__this.SetNewCustomer (newCustomer));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the identifier of the order. You should get a unique on for every order.</para>
		/// </summary>
		/// <returns>
		/// <para>Instance of the class so you can chain the methods</para>
		/// </returns>
		/// <java-name>
		/// setOrderId
		/// </java-name>
		[Register ("setOrderId", "(Ljava/lang/String;)Lcom/calberel/tracker/Order;", "GetSetOrderId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order? SetOrderId (string? orderId)
		{
			const string __id = "setOrderId.(Ljava/lang/String;)Lcom/calberel/tracker/Order;";
			// The Java copy of orderId is a local reference created here. The finally block
			// deletes it whether or not the Java call throws.
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_orderId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		/// <summary>
		/// Cache fields carry the Java parameter types in their names, so a method with other
		/// parameter types needs a field of its own.
		/// </summary>
		static Delegate? cb_setOrderId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrderId_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderId_Ljava_lang_String_ == null)
				cb_setOrderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOrderId_Ljava_lang_String_);
			return cb_setOrderId_Ljava_lang_String_;
		}

		static IntPtr n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference belongs to the Java caller, so it is read without
			// taking ownership.
			string? orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a new local reference that Java owns once this call
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.SetOrderId (orderId));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the payment method used by your customer.</para>
		/// </summary>
		/// <returns>
		/// <para>Instance of the class so you can chain the methods</para>
		/// </returns>
		/// <java-name>
		/// setPaymentMethod
		/// </java-name>
		[Register ("setPaymentMethod", "(I)Lcom/calberel/tracker/Order;", "GetSetPaymentMethod_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order? SetPaymentMethod (int paymentMethod)
		{
			const string __id = "setPaymentMethod.(I)Lcom/calberel/tracker/Order;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed through unchanged as JNI type I. No range check is made on this side.
				__args [0] = new JniArgumentValue (paymentMethod);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setPaymentMethod_I;
#pragma warning disable 0169
		static Delegate GetSetPaymentMethod_IHandler ()
		{
			if (cb_setPaymentMethod_I == null)
				cb_setPaymentMethod_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetPaymentMethod_I);
			return cb_setPaymentMethod_I;
		}

		static IntPtr n_SetPaymentMethod_I (IntPtr jnienv, IntPtr native__this, int paymentMethod)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int arrives from Java unchanged and is forwarded to the virtual setter.
			return JNIEnv.ToLocalJniHandle (__this.SetPaymentMethod (paymentMethod));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the order status.</para>
		/// </summary>
		/// <returns>
		/// <para>Instance of the class so you can chain the methods</para>
		/// </returns>
		/// <java-name>
		/// setStatus
		/// </java-name>
		[Register ("setStatus", "(I)Lcom/calberel/tracker/Order;", "GetSetStatus_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order? SetStatus (int status)
		{
			const string __id = "setStatus.(I)Lcom/calberel/tracker/Order;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The status is passed unchanged. Any validation happens on the Java side, not
				// here.
				__args [0] = new JniArgumentValue (status);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setStatus_I;
#pragma warning disable 0169
		static Delegate GetSetStatus_IHandler ()
		{
			if (cb_setStatus_I == null)
				cb_setStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetStatus_I);
			return cb_setStatus_I;
		}

		static IntPtr n_SetStatus_I (IntPtr jnienv, IntPtr native__this, int status)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual setter, so managed overrides receive Java calls.
			return JNIEnv.ToLocalJniHandle (__this.SetStatus (status));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the order turnover.</para>
		/// </summary>
		/// <returns>
		/// <para>Instance of the class so you can chain the methods</para>
		/// </returns>
		/// <java-name>
		/// setTurnover
		/// </java-name>
		[Register ("setTurnover", "(D)Lcom/calberel/tracker/Order;", "GetSetTurnover_DHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Order? SetTurnover (double turnover)
		{
			const string __id = "setTurnover.(D)Lcom/calberel/tracker/Order;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed as JNI type D, a 64-bit double, with no rounding or validation here.
				__args [0] = new JniArgumentValue (turnover);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setTurnover_D;
#pragma warning disable 0169
		static Delegate GetSetTurnover_DHandler ()
		{
			if (cb_setTurnover_D == null)
				cb_setTurnover_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetTurnover_D);
			return cb_setTurnover_D;
		}

		static IntPtr n_SetTurnover_D (IntPtr jnienv, IntPtr native__this, double turnover)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The double is forwarded unchanged to the virtual setter.
			return JNIEnv.ToLocalJniHandle (__this.SetTurnover (turnover));
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for com/calberel/tracker/Order. Every "name.signature" string in this type
		/// is looked up against it. The name part is case-sensitive, so Amount, CustomVars,
		/// Delivery and Discount must stay capitalised exactly as written, or the lookup fails at
		/// call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Order", typeof (Order));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell this type apart from managed
		/// subclasses when choosing how to dispatch a call.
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
		/// Used by the runtime to wrap an existing Java object; no Java object is created.
		/// Protected, so instances reach managed code from the Java side.
		/// </summary>
		protected Order (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// <para>Amount of the order.</para> 
		/// </summary>
		/// <java-name>
		/// Amount
		/// </java-name>
		[Register ("Amount", "()Lcom/calberel/tracker/OrderAmount;", "GetAmountHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderAmount? Amount ()
		{
			// The returned local reference is handed to the wrapper, which releases it.
			const string __id = "Amount.()Lcom/calberel/tracker/OrderAmount;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderAmount> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_Amount;
#pragma warning disable 0169
		static Delegate GetAmountHandler ()
		{
			if (cb_Amount == null)
				cb_Amount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Amount);
			return cb_Amount;
		}

		static IntPtr n_Amount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java gets a new local reference to the managed result.
			return JNIEnv.ToLocalJniHandle (__this.Amount ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the order ID   The identifier of the order. You should get a unique on for every order.</para>
		/// </summary>
		/// <java-name>
		/// getOrderId
		/// </java-name>
		public virtual unsafe string? OrderId {
			[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
			get {
				const string __id = "getOrderId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java string is converted to a managed string, and its local reference is
					// released.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getOrderId;
#pragma warning disable 0169
		static Delegate GetGetOrderIdHandler ()
		{
			if (cb_getOrderId == null)
				cb_getOrderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderId);
			return cb_getOrderId;
		}

		static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the object-returning entries, a fresh Java string is built from the managed
			// value.
			return JNIEnv.NewString (__this.OrderId);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the mean of payment used by your customer.</para>
		/// </summary>
		/// <returns>
		/// <para>Integer value for the payment mean</para><para></para>
		/// </returns>
		/// <java-name>
		/// getPaymentMethod
		/// </java-name>
		public virtual unsafe int PaymentMethod {
			[Register ("getPaymentMethod", "()I", "GetGetPaymentMethodHandler")]
			get {
				const string __id = "getPaymentMethod.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getPaymentMethod;
#pragma warning disable 0169
		static Delegate GetGetPaymentMethodHandler ()
		{
			if (cb_getPaymentMethod == null)
				cb_getPaymentMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPaymentMethod);
			return cb_getPaymentMethod;
		}

		static int n_GetPaymentMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual managed property, so overrides of PaymentMethod apply to Java
			// callers.
			return __this.PaymentMethod;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the order status  The state of the order. Mandatory state for e-commerce reports  Default: 0.</para>
		/// </summary>
		/// <returns>
		/// <para>Integer value for the order status</para>
		/// </returns>
		/// <java-name>
		/// getStatus
		/// </java-name>
		public virtual unsafe int Status {
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				try {
					// Read from the Java object on every access; nothing is cached here.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual Status property is used, so an override decides what Java sees.
			return __this.Status;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the order turnover  The turnover of your order. Mandatory unit for e-commerce reports  Default: 0</para>
		/// </summary>
		/// <returns>
		/// <para>Double value for the turnover of the order</para>
		/// </returns>
		/// <java-name>
		/// getTurnover
		/// </java-name>
		public virtual unsafe double Turnover {
			[Register ("getTurnover", "()D", "GetGetTurnoverHandler")]
			get {
				const string __id = "getTurnover.()D";
				try {
					// Read as a 64-bit double directly from the Java object on each access.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getTurnover;
#pragma warning disable 0169
		static Delegate GetGetTurnoverHandler ()
		{
			if (cb_getTurnover == null)
				cb_getTurnover = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetTurnover);
			return cb_getTurnover;
		}

		static double n_GetTurnover (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Order __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual Turnover property is used, so an override applies.
			return __this.Turnover;
		}
#pragma warning restore 0169
	}
}
