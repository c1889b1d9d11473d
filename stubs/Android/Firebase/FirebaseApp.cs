// Stand-in for Firebase.FirebaseApp (binding package Xamarin.Firebase.Common): no Firebase app is
// initialised here.
using System.Collections.Generic;
using Android.Content;

namespace Firebase
{
	public sealed partial class FirebaseApp : Java.Lang.Object
	{
		public static FirebaseApp InitializeApp (Context context) => null;
	}
}
