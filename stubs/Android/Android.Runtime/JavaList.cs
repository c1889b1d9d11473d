// Stand-in for Android.Runtime.JavaList and JavaList<T> (Mono.Android.dll): the java.util.List a
// managed list is handed to Java as, and back. The list is kept under its stand-in handle; a list made by
// a Java class the stand-in runs holds its objects' handles, read back as their peers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public partial class JavaList
	{
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JNIEnv.Take (handle, transfer) is IEnumerable items ? new ArrayList (items.Cast<object> ().ToList ()) : null;
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.Keep (new ArrayList (items));
		}
	}

	public partial class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JNIEnv.Take (handle, transfer) is IEnumerable items
				? items.Cast<object> ().Select (item => item is IntPtr peer ? (T) (object) Java.Lang.Object.GetObject (peer, JniHandleOwnership.DoNotTransfer, typeof (T)) : (T) item).ToList ()
				: null;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.Keep (items.ToList ());
		}
	}
}
