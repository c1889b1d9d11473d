/*
 * Wraps com/calberel/tracker/OrderCustomVars, a Java class that extends java.util.ArrayList, so
 * the list members come from the base wrapper. Only a public constructor and Add(int, string) are
 * declared here. The constructor creates the Java object through the shared _members table. Add
 * converts its string to a Java string, calls the Java add and returns the list wrapper, while
 * n_Add_ILjava_lang_String_ is the reverse path from Java into a managed override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[Register ("com/calberel/tracker/OrderCustomVars", DoNotGenerateAcw=true)]
	public partial class OrderCustomVars : global::Java.Util.ArrayList {

		/// <summary>
		/// Caches method IDs for the OrderCustomVars Java class; both the constructor and Add
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/OrderCustomVars", typeof (OrderCustomVars));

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
		/// Wraps an existing Java list reference without creating a Java object.
		/// </summary>
		protected OrderCustomVars (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderCustomVars']/constructor[@name='OrderCustomVars' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OrderCustomVars () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// ()V is the signature of the Java no-argument constructor.
			const string __id = "()V";

			// A non-zero handle means a peer was attached before this body ran, so returning early
			// avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create its own Java class instead of
				// OrderCustomVars. The handle must be set before FinishCreateInstance runs the
				// Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		static Delegate? cb_add_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdd_ILjava_lang_String_Handler ()
		{
			if (cb_add_ILjava_lang_String_ == null)
				cb_add_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Add_ILjava_lang_String_);
			return cb_add_ILjava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is read with DoNotTransfer because the caller still owns that
		/// reference.
		/// </summary>
		static IntPtr n_Add_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int varId, IntPtr native_value)
		{
			global::Com.Calberel.Tracker.OrderCustomVars __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderCustomVars> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Add (varId, value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderCustomVars']/method[@name='add' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(ILjava/lang/String;)Lcom/calberel/tracker/OrderCustomVars;", "GetAdd_ILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.OrderCustomVars? Add (int varId, string? value)
		{
			const string __id = "add.(ILjava/lang/String;)Lcom/calberel/tracker/OrderCustomVars;";
			// The Java string is created before the try, and the finally deletes it even when add
			// throws, so Add(5, "x") leaves no extra local reference behind.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (varId);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed as OrderCustomVars, which allows chained Add calls.
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.OrderCustomVars> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
