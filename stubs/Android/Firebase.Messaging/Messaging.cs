// Stand-in for Firebase.Messaging (binding package Xamarin.Firebase.Messaging): the messaging service
// and its messages. No Firebase backend is reached: the registration token is one made for the install
// (the run); a message comes when the host delivers one to the app's messaging service.
using System.Collections.Generic;
using Android.Content;

namespace Firebase.Messaging
{
	public partial class RemoteMessage : Java.Lang.Object
	{
		readonly Notification notification;

		/// <summary>A message as Firebase hands it to the app's messaging service: its data and, for a
		/// notification message, the notification's title and body (the host delivers it).</summary>
		public RemoteMessage (IDictionary<string, string> data, string title = null, string body = null)
		{
			Data = data ?? new Dictionary<string, string> ();
			if (title != null || body != null)
				notification = new Notification { Title = title, Body = body };
		}

		public IDictionary<string, string> Data { get; }

		public Notification GetNotification () => notification;

		public partial class Notification : Java.Lang.Object
		{
			public string Title { get; set; }

			public string Body { get; set; }
		}
	}

	public partial class FirebaseMessagingService : Android.App.Service
	{
		public virtual void OnNewToken (string token)
		{
		}

		public virtual void OnMessageReceived (RemoteMessage message)
		{
		}
	}

	public partial class FirebaseMessaging : Java.Lang.Object
	{
		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging ();

		static readonly Java.Lang.String token = new Java.Lang.String ("fcm-" + System.Guid.NewGuid ().ToString ("N"));

		public Android.Gms.Tasks.Task GetToken () => Android.Gms.Tasks.Task.FromResult (token);
	}
}
