/*
 * Delegate type for a native callback taking environment pointer, handle, int and double,
 * returning double.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate double
	_JniMarshal_PPID_D (IntPtr jnienv, IntPtr klass, int p0, double p1);
