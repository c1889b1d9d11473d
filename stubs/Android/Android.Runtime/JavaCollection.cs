// Stand-in for Android.Runtime.JavaCollection<T> (Mono.Android.dll): the java.util.Collection a
// managed collection is handed to Java as, and back. It is kept under its stand-in handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public partial class JavaCollection<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JNIEnv.Take (handle, transfer) is IEnumerable items ? items.Cast<T> ().ToList () : null;
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.Keep (items.ToList ());
		}
	}
}
