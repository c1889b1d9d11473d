// Stand-in for Java.Math.BigDecimal (Mono.Android.dll): the managed peer of a java.math.BigDecimal.
using System;
using Android.Runtime;

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public partial class BigDecimal : Java.Lang.Number
	{
		protected BigDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
