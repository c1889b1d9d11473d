// Stand-in for Java.Lang.Character (Mono.Android.dll): the managed peer of a java.lang.Character.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Object
	{
		public Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
