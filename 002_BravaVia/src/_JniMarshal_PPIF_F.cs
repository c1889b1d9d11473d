/*
 * Delegate type for a native callback taking environment pointer, handle, int and float, returning
 * float.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate float
	_JniMarshal_PPIF_F (IntPtr jnienv, IntPtr klass, int p0, float p1);
