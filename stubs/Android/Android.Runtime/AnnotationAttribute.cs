// Stand-in for Android.Runtime.AnnotationAttribute (Mono.Android.dll): the Java annotation a bound
// attribute stands for. Metadata only.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}
}
