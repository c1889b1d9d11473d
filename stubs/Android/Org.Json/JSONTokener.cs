// Stand-in for Org.Json.JSONTokener (Mono.Android.dll): the managed peer of an org.json.JSONTokener, which Android ships.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONTokener", DoNotGenerateAcw = true)]
	public partial class JSONTokener : Java.Lang.Object
	{
		protected JSONTokener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
