/*
 * Delegate type for a native callback taking environment pointer, handle, int and bool, returning
 * bool.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate bool
	_JniMarshal_PPIZ_Z (IntPtr jnienv, IntPtr klass, int p0, bool p1);
