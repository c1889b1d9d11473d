// Stand-in for the notification API of Android.App (Mono.Android.dll): NotificationManager,
// NotificationChannel, Notification.Builder, PendingIntent, Service. Nothing is shown.
using System;
using Android.Content;

namespace Android.App
{
	public enum NotificationImportance
	{
		Default = 3,
	}

	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 0x8000000,
		Immutable = 0x4000000,
	}

	public partial class NotificationManager : Java.Lang.Object
	{
		/// <summary>The device's notification service, which Context.GetSystemService gives.</summary>
		internal static NotificationManager Device { get; } = new NotificationManager ();

		public void CancelAll ()
		{
		}

		public void CreateNotificationChannel (NotificationChannel channel)
		{
		}

		/// <summary>
		/// Nothing is posted here; on Android, Notify shows the notification and replaces any
		/// earlier one posted with the same id.
		/// </summary>
		public void Notify (int id, Notification notification)
		{
		}
	}

	public partial class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
		}
	}

	public partial class Notification : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public Builder (Context context)
			{
			}

			public Builder (Context context, string channelId)
			{
			}

			public Builder SetSmallIcon (int icon) => this;
			public Builder SetContentTitle (string title) => this;
			public Builder SetContentText (string text) => this;
			public Builder SetAutoCancel (bool autoCancel) => this;
			public Builder SetContentIntent (PendingIntent intent) => this;
			public Notification Build () => new Notification ();
		}
	}

	public partial class PendingIntent : Java.Lang.Object
	{
		/// <summary>
		/// Always gives null, where Android returns a PendingIntent that starts the activity with
		/// these flags.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => null;
	}

	public abstract partial class Service : ContextWrapper
	{
		public virtual void OnCreate ()
		{
		}
	}
}
