// Stand-in for Firebase and Firebase.Messaging (binding packages Xamarin.Firebase.Common and
// Xamarin.Firebase.Messaging): app initialisation and the messaging service. No Firebase backend
// is reached: no token, no message.
using System.Collections.Generic;
using Android.Content;

namespace Firebase
{
	public sealed class FirebaseApp : Java.Lang.Object
	{
		public static FirebaseApp InitializeApp (Context context) => null;
	}
}
