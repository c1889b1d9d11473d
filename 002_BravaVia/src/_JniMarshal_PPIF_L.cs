/*
 * Delegate type for a native callback taking environment pointer, handle, int and float, returning
 * an IntPtr.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate IntPtr
	_JniMarshal_PPIF_L (IntPtr jnienv, IntPtr klass, int p0, float p1);
