// Stand-in for Org.Json.JSONException (Mono.Android.dll): the managed peer of an
// org.json.JSONException, which Android ships.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONException", DoNotGenerateAcw = true)]
	public partial class JSONException : Java.Lang.Exception
	{
		protected JSONException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
