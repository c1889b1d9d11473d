// Stand-in for Java.Lang.Boolean (Mono.Android.dll): the managed peer of a java.lang.Boolean. The
// boxed value is kept with the peer, so it reads back without Java.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		readonly bool value;

		public Boolean (bool value)
		{
			this.value = value;
		}

		public Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public bool BooleanValue ()
		{
			return value;
		}
	}
}
