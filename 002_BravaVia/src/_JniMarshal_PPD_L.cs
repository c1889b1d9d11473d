/*
 * Delegate type for a native callback taking environment pointer, handle and double, returning an
 * IntPtr.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate IntPtr
	_JniMarshal_PPD_L (IntPtr jnienv, IntPtr klass, double p0);
