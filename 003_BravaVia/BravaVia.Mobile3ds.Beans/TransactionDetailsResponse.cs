// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.ca.mobile3ds.beans.TransactionDetailsResponse, the pending 3-D Secure transaction the SDK reads for the app.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/TransactionDetailsResponse", DoNotGenerateAcw=true)]
	public partial class TransactionDetailsResponse : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table through which each getter below finds its Java getter by name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/TransactionDetailsResponse", typeof (TransactionDetailsResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime builds instances only from Java references it wraps; no public constructor
		/// exists.
		/// </summary>
		protected TransactionDetailsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read calls the Java getter again, and nothing is cached. The returned local
		/// reference becomes a .NET string, and TransferLocalRef releases it.
		/// </summary>
		public virtual unsafe string AutoEnrollId {
			[Register ("getAutoEnrollId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAutoEnrollId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the error code through the Java getter on every access, in the same way as
		/// AutoEnrollId.
		/// </summary>
		public virtual unsafe string ErrorCode {
			[Register ("getErrorCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the status through the Java getter on every access.
		/// </summary>
		public virtual unsafe string Status {
			[Register ("getStatus", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the transaction id through the Java getter on every access.
		/// </summary>
		public virtual unsafe string TransactionId {
			[Register ("getTransactionId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTransactionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the transaction message through the Java getter on every access.
		/// </summary>
		public virtual unsafe string TransactionMessage {
			[Register ("getTransactionMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTransactionMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
