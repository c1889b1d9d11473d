// Stand-in for Java.Lang.Enum (Mono.Android.dll): the managed peer of a java.lang.Enum, base of the
// bindings' enum classes.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
