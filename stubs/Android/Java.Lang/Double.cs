// Stand-in for Java.Lang.Double (Mono.Android.dll): the managed peer of a java.lang.Double. The
// boxed value is kept with the peer, so it reads back without Java.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Object
	{
		readonly double value;

		public Double (double value)
		{
			this.value = value;
		}

		public Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public double DoubleValue ()
		{
			return value;
		}
	}
}
