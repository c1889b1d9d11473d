/*
 * Delegate type for a native callback taking environment pointer, handle, int and long, returning
 * an IntPtr.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate IntPtr
	_JniMarshal_PPIJ_L (IntPtr jnienv, IntPtr klass, int p0, long p1);
