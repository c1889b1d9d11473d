// Stand-in for Android.OS.Looper (Mono.Android.dll): the main looper is the phone's UI thread, one
// dedicated thread that runs the messages of its queue one after another. Its SynchronizationContext
// posts to that queue, so an await in work started on the UI thread comes back to it, as Android's
// main thread does. Work that throws ends the app, as on a phone.
using System;
using System.Threading;

namespace Android.OS
{
	public sealed partial class Looper : Java.Lang.Object
	{
		[ThreadStatic]
		static Looper current;

		public static Looper MainLooper { get; } = StartMain ();

		public static Looper MyLooper () => current;

		public MessageQueue Queue { get; } = new MessageQueue ();

		public bool IsCurrentThread => current == this;

		static Looper StartMain ()
		{
			var looper = new Looper ();
			new System.Threading.Thread (looper.Loop) { Name = "main", IsBackground = true }.Start ();
			return looper;
		}

		void Loop ()
		{
			current = this;
			SynchronizationContext.SetSynchronizationContext (new LooperContext (new Handler (this)));
			while (true)
				Queue.Next () ();
		}

		sealed class LooperContext (Handler handler) : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => handler.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state)
			{
				if (handler.Looper.IsCurrentThread) { d (state); return; }
				using var done = new ManualResetEventSlim ();
				handler.Post (() => { try { d (state); } finally { done.Set (); } });
				done.Wait ();
			}

			public override SynchronizationContext CreateCopy () => this;
		}
	}
}
