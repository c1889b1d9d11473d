// Stand-in for Java.Lang.String (Mono.Android.dll): the managed peer of a java.lang.String. The
// text is kept with the peer, so it reads back without Java.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object
	{
		readonly string value;

		public String (string value)
		{
			this.value = value;
		}

		public String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			value = JNIEnv.GetString (javaReference, JniHandleOwnership.DoNotTransfer);
		}

		public override string ToString ()
		{
			return value;
		}
	}
}
