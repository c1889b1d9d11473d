// Stand-in for Android.Runtime.JavaArray<T> (Mono.Android.dll): a Java array read as a managed list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public partial class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JNIEnv.Take (handle, transfer) is IEnumerable items ? items.Cast<T> ().ToList () : null;
		}
	}
}
