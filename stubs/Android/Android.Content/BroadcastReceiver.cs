// Stand-in for Android.Content.BroadcastReceiver and IntentFilter (Mono.Android.dll), with
// Context.RegisterReceiver: no system broadcast reaches a receiver here.

namespace Android.Content
{
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public partial class IntentFilter : Java.Lang.Object
	{
		public IntentFilter (string action)
		{
			Action = action;
		}

		public string Action { get; }
	}

	public abstract partial class Context
	{
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			return null;
		}
	}
}
