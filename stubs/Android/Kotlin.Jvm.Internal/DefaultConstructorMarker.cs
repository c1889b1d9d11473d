// Stand-in for Kotlin.Jvm.Internal.DefaultConstructorMarker (binding package Xamarin.Kotlin.StdLib): the
// managed peer of a kotlin.jvm.internal.DefaultConstructorMarker. Only what the built files use.
using System;
using Android.Runtime;

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public partial class DefaultConstructorMarker : Java.Lang.Object
	{
		protected DefaultConstructorMarker ()
		{
		}

		protected DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
