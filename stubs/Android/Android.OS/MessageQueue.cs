// Stand-in for Android.OS.MessageQueue (Mono.Android.dll): a looper's messages in the order they are
// due (a later message due at the same time runs after those posted before it).
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	public sealed partial class MessageQueue : Java.Lang.Object
	{
		readonly List<(long Due, Action Action)> messages = new List<(long, Action)> ();

		/// <summary>No message is due now (the looper waits).</summary>
		public bool IsIdle {
			get { lock (messages) return messages.Count == 0 || messages [0].Due > System.Environment.TickCount64; }
		}

		internal void Enqueue (Action action, long delayMillis)
		{
			var due = System.Environment.TickCount64 + Math.Max (0, delayMillis);
			lock (messages) {
				var at = messages.FindIndex (m => m.Due > due);
				messages.Insert (at < 0 ? messages.Count : at, (due, action));
				Monitor.PulseAll (messages);
			}
		}

		internal Action Next ()
		{
			lock (messages) {
				while (true) {
					if (messages.Count == 0) {
						Monitor.Wait (messages);
						continue;
					}
					var wait = messages [0].Due - System.Environment.TickCount64;
					if (wait > 0) {
						Monitor.Wait (messages, (int) wait);
						continue;
					}
					var action = messages [0].Action;
					messages.RemoveAt (0);
					return action;
				}
			}
		}
	}
}
