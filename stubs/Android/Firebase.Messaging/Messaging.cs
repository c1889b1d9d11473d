// Stand-in for Firebase.Messaging (binding package Xamarin.Firebase.Messaging): the messaging service
// and its messages. No Firebase backend is reached: the registration token is one made for the install
// (the run), and no message comes.
using System.Collections.Generic;
using Android.Content;

namespace Firebase.Messaging
{
	public partial class RemoteMessage : Java.Lang.Object
	{
		public IDictionary<string, string> Data { get; } = new Dictionary<string, string> ();

		public Notification GetNotification () => null;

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
