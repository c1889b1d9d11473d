// Stand-in for Android.Manifest.Permission (Mono.Android.dll): the permission names the app asks for.
namespace Android
{
	public static partial class Manifest
	{
		public static partial class Permission
		{
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
			public const string ReadMediaAudio = "android.permission.READ_MEDIA_AUDIO";
			public const string ReadMediaImages = "android.permission.READ_MEDIA_IMAGES";
			public const string ReadMediaVideo = "android.permission.READ_MEDIA_VIDEO";
		}
	}

	// Stand-in for Android.Resource (Mono.Android.dll): the platform's own resource ids the app names.
	public static partial class Resource
	{
		public static partial class Color
		{
			public const int Transparent = 17170445;
		}
	}
}
