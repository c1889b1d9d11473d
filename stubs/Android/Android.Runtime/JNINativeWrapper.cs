// Stand-in for Android.Runtime.JNINativeWrapper (Mono.Android.dll): wraps the managed callbacks
// that Java would call. No Java calls in here, so the delegate is handed back as it is.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}
}
