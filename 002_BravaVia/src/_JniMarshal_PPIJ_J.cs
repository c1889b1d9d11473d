/*
 * Delegate type for a native callback taking environment pointer, handle, int and long, returning
 * long.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate long
	_JniMarshal_PPIJ_J (IntPtr jnienv, IntPtr klass, int p0, long p1);
