// Stand-in for Android.Runtime.IJavaObject (Mono.Android.dll): an object with a Java handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
