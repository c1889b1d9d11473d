// Stand-in for Android.Database.Sqlite.SQLiteDatabase (Mono.Android.dll): the managed peer of
// an android.database.sqlite.SQLiteDatabase. Only what the built files use.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public partial class SQLiteDatabase : Java.Lang.Object
	{
		protected SQLiteDatabase ()
		{
		}

		protected SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
