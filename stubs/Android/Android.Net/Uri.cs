// Stand-in for Android.Net.Uri (Mono.Android.dll): a parsed URI string.
namespace Android.Net
{
	public partial class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}
}
