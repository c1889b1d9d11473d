/*
 * Delegate type for a native callback taking environment pointer, handle and two ints, returning
 * int.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate int
	_JniMarshal_PPII_I (IntPtr jnienv, IntPtr klass, int p0, int p1);
