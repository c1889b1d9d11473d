using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Util {
	/// <summary>
	/// <para>description : common constants class containing all constants used for database</para>
	/// <java-name>
	/// com/ca/mobile3ds/util/DBConstants
	/// </java-name>
	/// </summary>
	[global::Android.Runtime.Register ("com/ca/mobile3ds/util/DBConstants", DoNotGenerateAcw=true)]
	public partial class DBConstants : global::Java.Lang.Object {

		/// <summary>
		/// <para>account id column name in DB table</para>
		/// <java-name>
		/// COLUMN_ACCOUNT_ID
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_ACCOUNT_ID")]
		public const string ColumnAccountId = (string) "ACCOUNTID";

		/// <summary>
		/// <para>account type column name in DB table</para>
		/// <java-name>
		/// COLUMN_ACCOUNT_TYPE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_ACCOUNT_TYPE")]
		public const string ColumnAccountType = (string) "ACCOUNTTYPE";

		/// <summary>
		/// <para>device credential column name in DB table</para>
		/// <java-name>
		/// COLUMN_DEVICECREDENTIAL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_DEVICECREDENTIAL")]
		public const string ColumnDevicecredential = (string) "DEVICECREDENTIAL";

		/// <summary>
		/// <para>device credential Profile column name in DB table</para>
		/// <java-name>
		/// COLUMN_DEVICE_CRED_PROFILE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_DEVICE_CRED_PROFILE")]
		public const string ColumnDeviceCredProfile = (string) "DEVICECREDPROFILE";

		/// <summary>
		/// <para>display name column name in DB table</para>
		/// <java-name>
		/// COLUMN_DISPLAYNAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_DISPLAYNAME")]
		public const string ColumnDisplayname = (string) "DISPLAYNAME";

		/// <summary>
		/// <para>user auth modality column name in DB table</para>
		/// <java-name>
		/// COLUMN_MODALITY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_MODALITY")]
		public const string ColumnModality = (string) "MODALITY";

		/// <summary>
		/// <para>organisation name column name in DB table</para>
		/// <java-name>
		/// COLUMN_ORG_NAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_ORG_NAME")]
		public const string ColumnOrgName = (string) "ORGNAME";

		/// <summary>
		/// <para>servercolumn name in DB table</para>
		/// <java-name>
		/// COLUMN_SERVERURL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_SERVERURL")]
		public const string ColumnServerurl = (string) "SERVERURL";

		/// <summary>
		/// <para>status column name in DB table  </para>
		/// <java-name>
		/// COLUMN_STATUS
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_STATUS")]
		public const string ColumnStatus = (string) "STATUS";

		/// <summary>
		/// <para>user credential column in DB table</para>
		/// <java-name>
		/// COLUMN_USERCREDENTIAL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_USERCREDENTIAL")]
		public const string ColumnUsercredential = (string) "USERCREDENTIAL";

		/// <summary>
		/// <para>user credential profile column name in DB table</para>
		/// <java-name>
		/// COLUMN_USER_CRED_PROFILE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COLUMN_USER_CRED_PROFILE")]
		public const string ColumnUserCredProfile = (string) "USERCREDPROFILE";

		/// <summary>
		/// <para>query for copying data to temp table</para>
		/// <java-name>
		/// COPY_TABLE_CARDINFO_TEMP
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COPY_TABLE_CARDINFO_TEMP")]
		public const string CopyTableCardinfoTemp = (string) "INSERT INTO TEMP SELECT * FROM  CAACCOUNTS";

		/// <summary>
		/// <para>query for copying data from temp table</para>
		/// <java-name>
		/// COPY_TABLE_TEMP_CARDINFO
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("COPY_TABLE_TEMP_CARDINFO")]
		public const string CopyTableTempCardinfo = (string) "INSERT INTO  CAACCOUNTS  SELECT * FROM TEMP";

		/// <summary>
		/// <para>query for creating database table</para>
		/// <java-name>
		/// CREATE_MODALITY_TABLE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("CREATE_MODALITY_TABLE")]
		public const string CreateModalityTable = (string) "CREATE TABLE IF NOT EXISTS SAUSERAUTHMODALITIES (MODALITY INT(1),STATUS INT(1),PRIMARY KEY(MODALITY))";

		/// <summary>
		/// <para>query for creating database table</para>
		/// <java-name>
		/// CREATE_TABLE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("CREATE_TABLE")]
		public const string CreateTable = (string) "create table if not exists CAACCOUNTS (ACCOUNTID VARCHAR(100),ACCOUNTTYPE VARCHAR(20),DEVICECREDPROFILE VARCHAR(100),USERCREDPROFILE VARCHAR(100),ORGNAME VARCHAR(50),SERVERURL VARCHAR(255),DISPLAYNAME VARCHAR(50),DEVICECREDENTIAL VARCHAR(512),USERCREDENTIAL VARCHAR(512),PRIMARY KEY(ACCOUNTID,ACCOUNTTYPE))";

		/// <summary>
		/// <para>query for creating temp table</para>
		/// <java-name>
		/// CREATE_TEMPORARY_TABLE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("CREATE_TEMPORARY_TABLE")]
		public const string CreateTemporaryTable = (string) "create table if not exists TEMP (ACCOUNTID VARCHAR(100),ACCOUNTTYPE VARCHAR(20),DEVICECREDPROFILE VARCHAR(100),USERCREDPROFILE VARCHAR(100),ORGNAME VARCHAR(50),SERVERURL VARCHAR(255),DISPLAYNAME VARCHAR(50),DEVICECREDENTIAL VARCHAR(512),USERCREDENTIAL VARCHAR(512),PRIMARY KEY(ACCOUNTID,ACCOUNTTYPE))";

		/// <summary>
		/// <para>database version</para>
		/// <java-name>
		/// DATABASE_VERSION
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DATABASE_VERSION")]
		public const int DatabaseVersion = (int) 1;

		/// <summary>
		/// <para>DB error string</para>
		/// <java-name>
		/// DB_ERROR
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DB_ERROR")]
		public const string DbError = (string) "Database Error";

		/// <summary>
		/// <para>Android database name</para>
		/// <java-name>
		/// DB_NAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DB_NAME")]
		public const string DbName = (string) "Mobile3DS";

		/// <summary>
		/// <para>query to delete all entries in db</para>
		/// <java-name>
		/// DELETE_ALL_ACCOUNTS_QUERY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DELETE_ALL_ACCOUNTS_QUERY")]
		public const string DeleteAllAccountsQuery = (string) "delete from CAACCOUNTS";

		/// <summary>
		/// <para>query for deleting all entries in db</para>
		/// <java-name>
		/// DELETE_ALL_AUTH_TYPES_QUERY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DELETE_ALL_AUTH_TYPES_QUERY")]
		public const string DeleteAllAuthTypesQuery = (string) "delete from SAUSERAUTHMODALITIES";

		/// <summary>
		/// <para>query for deleting all entries except master credentials</para>
		/// <java-name>
		/// DELETE_ALL_WITHOUT_MASTER_ACCOUNT
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DELETE_ALL_WITHOUT_MASTER_ACCOUNT")]
		public const string DeleteAllWithoutMasterAccount = (string) "delete from CAACCOUNTS where ACCOUNTTYPE != 'MASTER'";

		/// <summary>
		/// <para>drop table query</para>
		/// <java-name>
		/// DROP_TABLE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DROP_TABLE")]
		public const string DropTable = (string) "drop table ";

		/// <summary>
		/// <para>MASTER string</para>
		/// <java-name>
		/// MASTER_ACCOUNT_TYPE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("MASTER_ACCOUNT_TYPE")]
		public const string MasterAccountType = (string) "MASTER";

		/// <summary>
		/// <para>organisation name parameter</para>
		/// <java-name>
		/// ORGNAME_WHERE_CLAUSE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ORGNAME_WHERE_CLAUSE")]
		public const string OrgnameWhereClause = (string) "ORGNAME = ?";

		/// <summary>
		/// <para>query for server url</para>
		/// <java-name>
		/// QUERY_COUNT_SERVER_URL_ENTRY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("QUERY_COUNT_SERVER_URL_ENTRY")]
		public const string QueryCountServerUrlEntry = (string) "SELECT COUNT(*) FROM CAACCOUNTS WHERE SERVERURL= ?";

		/// <summary>
		/// <para>TABLE name</para>
		/// <java-name>
		/// TABLE_NAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("TABLE_NAME")]
		public const string TableName = (string) "CAACCOUNTS";

		/// <summary>
		/// <para>User authentication modalities table name</para>
		/// <java-name>
		/// TABLE_USER_AUTHENTICATION_MODALITIES
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("TABLE_USER_AUTHENTICATION_MODALITIES")]
		public const string TableUserAuthenticationModalities = (string) "SAUSERAUTHMODALITIES";

		/// <summary>
		/// <para>TEMP name</para>
		/// <java-name>
		/// TEMP_TABLE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("TEMP_TABLE")]
		public const string TempTable = (string) "TEMP";

		/// <summary>
		/// <para>where clause</para>
		/// <java-name>
		/// WHERE_CLAUSE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("WHERE_CLAUSE")]
		public const string WhereClause = (string) "ACCOUNTID = ? AND ACCOUNTTYPE = ?";

		/// <summary>
		/// <para>where clause for user authentication modality</para>
		/// <java-name>
		/// WHERE_CLAUSE_MODALITY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("WHERE_CLAUSE_MODALITY")]
		public const string WhereClauseModality = (string) "MODALITY = ?";
		/// <summary>
		/// Columns is the one member here that is not a compile-time constant, so it is read from
		/// the Java class at every access rather than baked in.
		/// </summary>
		[global::Android.Runtime.Register ("COLUMNS")]
		public static global::System.Collections.Generic.IList<string?> Columns {
			// Each get crosses into Java and builds a new managed list, so callers that use the
			// columns in a loop should read the property once and keep the result.
			get {
				// The field id pairs the Java field name with its JNI type signature, an array of
				// java.lang.String; changing either part makes the lookup fail at run time.
				const string __id = "COLUMNS.[Ljava/lang/String;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// it must not be deleted again here.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ColumnsModality is the column list for the modality table and is fetched from Java on
		/// each access, the same way as Columns.
		/// </summary>
		[global::Android.Runtime.Register ("COLUMNS_MODALITY")]
		public static global::System.Collections.Generic.IList<string?> ColumnsModality {
			// A new list is built on every read, so changes made to one returned list do not show
			// up in the next read.
			get {
				// This id must match the Java field name and its String array signature exactly,
				// or the static field lookup fails.
				const string __id = "COLUMNS_MODALITY.[Ljava/lang/String;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The returned list owns the local reference handed over here.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// class_ref gives the JNI handle of the Java class for other bindings in this assembly; it
		/// comes from the shared peer members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType tie this wrapper to the DBConstants
		/// Java class so the runtime can find its fields and methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold class is the Java class this binding maps to, and the runtime uses it
			// to decide how calls are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The threshold type is the managed peer type named in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps a Java object that already exists; transfer says whether this
		/// wrapper now owns the JNI reference.
		/// </summary>
		protected DBConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here must match the Register attribute on the class, or members
		/// resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/ca/mobile3ds/util/DBConstants", typeof (DBConstants));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='DBConstants']/constructor[@name='DBConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DBConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may have already bound a Java object during base
			// construction, so a second instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Start and Finish run as a pair around SetHandle, so the Java constructor runs only
			// after the managed peer holds the new handle.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The wrapper takes over the local reference from StartCreateInstance.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
