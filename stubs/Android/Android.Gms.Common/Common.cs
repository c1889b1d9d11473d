// Stand-in for Android.Gms.Common (binding package Xamarin.GooglePlayServices.Basement): whether
// Google Play services is on the device. This host has none, so it reports it missing.
using Android.Content;

namespace Android.Gms.Common
{
	public partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
	}

	public partial class GoogleApiAvailability : Java.Lang.Object
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.ServiceMissing;
	}
}
