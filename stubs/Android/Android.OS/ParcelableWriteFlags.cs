// Stand-in for Android.OS.ParcelableWriteFlags (Mono.Android.dll): the flags of Parcelable.writeToParcel.
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
	}
}
