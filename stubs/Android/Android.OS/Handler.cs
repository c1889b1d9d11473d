// Stand-in for Android.OS.Handler (Mono.Android.dll): posts work to a looper's queue, at once or
// after a delay, to be run on the looper's thread.
using System;

namespace Android.OS
{
	public partial class Handler : Java.Lang.Object
	{
		public Handler (Looper looper)
		{
			Looper = looper;
		}

		public Looper Looper { get; }

		public bool Post (Action action) => PostDelayed (action, 0);

		public bool PostDelayed (Action action, long delayMillis)
		{
			Looper.Queue.Enqueue (action, delayMillis);
			return true;
		}
	}
}
