// Stand-in for Android.Runtime.GeneratedEnumAttribute (Mono.Android.dll): marks a parameter or
// return value bound from a Java int constant as a managed enum. Metadata only.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}
}
