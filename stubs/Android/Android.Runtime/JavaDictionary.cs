// Stand-in for Android.Runtime.JavaDictionary and JavaDictionary<K, V> (Mono.Android.dll): the
// java.util.HashMap a managed dictionary is handed to Java as, and back. The map is kept under its
// stand-in handle.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public partial class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JNIEnv.Take (handle, transfer) is IDictionary map))
				return null;
			var copy = new Hashtable ();
			foreach (DictionaryEntry entry in map)
				copy [entry.Key] = entry.Value;
			return copy;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var copy = new Hashtable ();
			foreach (DictionaryEntry entry in dictionary)
				copy [entry.Key] = entry.Value;
			return JNIEnv.Keep (copy);
		}
	}

	public partial class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JNIEnv.Take (handle, transfer) is IDictionary<K, V> map ? new Dictionary<K, V> (map) : null;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			return dictionary == null ? IntPtr.Zero : JNIEnv.Keep (new Dictionary<K, V> (dictionary));
		}
	}
}
