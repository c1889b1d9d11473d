/*
 * Delegate type for a native callback taking environment pointer, handle and int, returning char.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate char
	_JniMarshal_PPI_C (IntPtr jnienv, IntPtr klass, int p0);
