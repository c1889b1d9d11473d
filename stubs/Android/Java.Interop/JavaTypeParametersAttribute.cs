// Stand-in for Java.Interop.JavaTypeParametersAttribute (Java.Interop.dll): the Java generic
// parameters of a bound type, kept as metadata.
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public string [] TypeParameters { get; }

		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}
	}
}
