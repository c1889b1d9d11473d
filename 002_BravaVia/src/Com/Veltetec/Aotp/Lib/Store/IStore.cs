using System;
using Java.Interop;
namespace Com.Veltetec.Aotp.Lib.Store {
	/// <java-name>com/veltetec/aotp/lib/store/Store</java-name>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/store/Store", "", "Com.Veltetec.Aotp.Lib.Store.IStoreInvoker")]
	public interface IStore : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// <para>Loads the Account.</para>
		/// </summary>
		/// <returns>
		/// <para>The Account.</para>
		/// </returns>
		/// <java-name>load</java-name>
		[global::Android.Runtime.Register ("load", "(Ljava/lang/String;)Lcom/veltetec/aotp/lib/Account;", "GetLoad_Ljava_lang_String_Handler:Com.Veltetec.Aotp.Lib.Store.IStoreInvoker, CALRELIX")]
		global::Com.Veltetec.Aotp.Lib.Account Load (string p0);


		/// <summary>
		/// <para>Loads all Account.</para>
		/// </summary>
		/// <returns>
		/// <para>All Account.</para>
		/// </returns>
		/// <java-name>loadAll</java-name>
		[global::Android.Runtime.Register ("loadAll", "()[Lcom/veltetec/aotp/lib/Account;", "GetLoadAllHandler:Com.Veltetec.Aotp.Lib.Store.IStoreInvoker, CALRELIX")]
		global::Com.Veltetec.Aotp.Lib.Account[] LoadAll ();


		/// <summary>
		/// <para>Remove account.</para>
		/// </summary>
		/// <java-name>remove</java-name>
		[global::Android.Runtime.Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Com.Veltetec.Aotp.Lib.Store.IStoreInvoker, CALRELIX")]
		void Remove (string p0);


		/// <summary>
		/// <para>Save account.</para>
		/// </summary>
		/// <java-name>save</java-name>
		[global::Android.Runtime.Register ("save", "(Lcom/veltetec/aotp/lib/Account;)V", "GetSave_Lcom_veltetec_aotp_lib_Account_Handler:Com.Veltetec.Aotp.Lib.Store.IStoreInvoker, CALRELIX")]
		void Save (global::Com.Veltetec.Aotp.Lib.Account p0);

	}
}
