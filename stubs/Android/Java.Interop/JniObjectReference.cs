// Stand-in for Java.Interop.JniObjectReference (Java.Interop.dll): a JNI object reference.
// Here it is only the handle value; no JVM stands behind it.
using System;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public IntPtr Handle { get; }

		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}
	}
}
