using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calberel.Tracker {
	/// <summary>
	/// <para>This class allows you to post impression, touch, or get Action and AdContent. </para><para>To know how to use this class, please refer to the guide.</para>
	/// <para></para>
	/// </summary>
	/// <remarks>
	///  <para> This class allows you to <code data-lang="java">post impression</code>, <code data-lang="java">touch</code>,             or <code data-lang="java">get Action and AdContent</code>. </para>   <para>To know how to use this class, please refer to the guide.</para>   
	/// </remarks>
	[global::Android.Runtime.Register ("com/calberel/tracker/OnAppAd", DoNotGenerateAcw=true)]
	public abstract class OnAppAd : global::Com.Calberel.Tracker.BusinessObject {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Return action relative to impression.</summary>
		/// <returns>Return the <c>Action</c> enum value.</returns>
		/// <remarks>
		///  <para>Return action relative to impression. </para>   <para></para>   <para>Note: Available in Android SDK v2.7.0 </para>
		/// </remarks>
		[Register ("getAction", "()Lcom/calberel/tracker/OnAppAd$Action;", "GetGetActionHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.OnAppAd.Action GetAction ()
		{
			// TransferLocalRef lets the wrapper take over and release the returned local
			// reference, so repeated calls do not pile up references.
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd.Action> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAction.()Lcom/calberel/tracker/OnAppAd$Action;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Created once and held in a static field, so the delegate stays referenced while Java may
		/// call through it.
		/// </summary>
		static Delegate? cb_getAction;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the name given in the Register attribute on the matching method, so
		/// renaming it means updating that string too.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the caller's JNI frame, so the
			// wrapper must not delete it.
			global::Com.Calberel.Tracker.OnAppAd __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference, which Java owns once the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.GetAction ());
		}
#pragma warning restore 0169

		static Delegate? cb_sendImpression;
#pragma warning disable 0169
		static Delegate GetSendImpressionHandler ()
		{
			if (cb_sendImpression == null)
				cb_sendImpression = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendImpression);
			return cb_sendImpression;
		}

		/// <summary>
		/// Java calls land here. The reference is borrowed, and the virtual SendImpression runs, so
		/// a managed override is honoured.
		/// </summary>
		static void n_SendImpression (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OnAppAd __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendImpression ();
		}
#pragma warning restore 0169

		/// <summary>Set impression.</summary>
		/// <remarks>
		///  <para>Set impression. </para>   <para></para>   <para>Note: Available in Android SDK v2.7.0 </para>
		/// </remarks>
		[Register ("sendImpression", "()V", "GetSendImpressionHandler")]
		public virtual unsafe void SendImpression ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendImpression.()V", this, null);
		}

		static Delegate? cb_sendTouch;
#pragma warning disable 0169
		static Delegate GetSendTouchHandler ()
		{
			if (cb_sendTouch == null)
				cb_sendTouch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendTouch);
			return cb_sendTouch;
		}

		/// <summary>
		/// Same pattern as n_SendImpression: a borrowed reference, then a virtual call.
		/// </summary>
		static void n_SendTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.OnAppAd __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendTouch ();
		}
#pragma warning restore 0169

		/// <summary>To send a touch for an impression.</summary>
		/// <remarks>
		///  <para>To send a touch for an impression. </para>   <para></para>   <para>Note: Available in Android SDK v2.7.0 </para>
		/// </remarks>
		[Register ("sendTouch", "()V", "GetSendTouchHandler")]
		public virtual unsafe void SendTouch ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendTouch.()V", this, null);
		}

		/// <summary>
		/// Member table for the Java class. Every "name.signature" string in this type is resolved
		/// against it, so each one must match the Java declaration exactly or the call fails at run
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/OnAppAd", typeof (OnAppAd));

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
		/// Used by the runtime to wrap an existing Java object; no Java object is created here.
		/// </summary>
		protected OnAppAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Describe impression's action.</para>
		/// </summary>
		/// <java-name>
		/// com/calberel/tracker/OnAppAd$Action
		/// </java-name>
		[global::Android.Runtime.Register ("com/calberel/tracker/OnAppAd$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// <para>Action type of impression.</para>
			/// </summary>
			/// <java-name>
			/// Touch
			/// </java-name>
			[Register ("Touch")]
			public static global::Com.Calberel.Tracker.OnAppAd.Action Touch {
				get {
					// Each read performs a JNI static field lookup; nothing is cached on the
					// managed side.
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd.Action> (_members.StaticFields.GetObjectValue ("Touch.Lcom/calberel/tracker/OnAppAd$Action;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Action type of impression.</para>
			/// </summary>
			/// <java-name>
			/// View
			/// </java-name>
			[Register ("View")]
			public static global::Com.Calberel.Tracker.OnAppAd.Action View {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd.Action> (_members.StaticFields.GetObjectValue ("View.Lcom/calberel/tracker/OnAppAd$Action;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/OnAppAd$Action", typeof (global::Com.Calberel.Tracker.OnAppAd.Action));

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

			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// <para>Method to return impression action value.</para>
			/// </summary>
			/// <java-name>
			/// stringValue
			/// </java-name>
			[Register ("stringValue", "()Ljava/lang/String;", "")]
			public unsafe string? StringValue ()
			{
				const string __id = "stringValue.()Ljava/lang/String;";

				// Abstract dispatch means the Java runtime always picks the implementation on the
				// constant's actual class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Returns the enum constant of this type with the specified name. The string must match exactly an identifier used to declare an enum constant in this type. (Extraneous whitespace characters are not permitted.)</para>
			/// </summary>
			/// <returns>
			/// <para>the enum constant with the specified name</para>
			/// </returns>
			/// <java-name>
			/// valueOf
			/// </java-name>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/calberel/tracker/OnAppAd$Action;", "")]
			public static unsafe global::Com.Calberel.Tracker.OnAppAd.Action ValueOf (string name)
			{
				// A local reference is created here. The finally block deletes it even when
				// valueOf throws, for example for a name that matches no constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One-element argument buffer on the stack, valid only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/calberel/tracker/OnAppAd$Action;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OnAppAd.Action> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// <para>Returns an array containing the constants of this enum type, in the order they are declared.</para>
			/// </summary>
			/// <returns>
			/// <para>an array containing the constants of this enum type, in the order they are declared</para>
			/// </returns>
			/// <java-name>
			/// values
			/// </java-name>
			[Register ("values", "()[Lcom/calberel/tracker/OnAppAd$Action;", "")]
			public static unsafe global::Com.Calberel.Tracker.OnAppAd.Action[]? Values ()
			{
				const string __id = "values.()[Lcom/calberel/tracker/OnAppAd$Action;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array becomes a managed array in declaration order, and its local
				// reference is released.
				return (global::Com.Calberel.Tracker.OnAppAd.Action[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.OnAppAd.Action));
			}
		}
	}

	/// <summary>
	/// Concrete peer used when Java hands back an OnAppAd, since the abstract base cannot be
	/// instantiated. It registers under the same Java class name and keeps its own member table
	/// keyed to this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/OnAppAd", DoNotGenerateAcw=true)]
	internal class OnAppAdInvoker : global::Com.Calberel.Tracker.OnAppAd {

		public OnAppAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/OnAppAd", typeof (OnAppAdInvoker));
	}
}
