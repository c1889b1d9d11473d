// Stand-in for Java.IO.File (Mono.Android.dll): a path on the file system.
namespace Java.IO
{
	public partial class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			AbsolutePath = pathname;
		}

		public string AbsolutePath { get; }

		public bool SetReadable (bool readable) => System.IO.File.Exists (AbsolutePath);
	}
}
