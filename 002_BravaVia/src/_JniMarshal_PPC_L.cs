/*
 * Delegate type for a native callback taking environment pointer, handle and char, returning an
 * IntPtr.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

delegate IntPtr
	_JniMarshal_PPC_L (IntPtr jnienv, IntPtr klass, char p0);
