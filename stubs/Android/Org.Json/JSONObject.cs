// Stand-in for Org.Json.JSONObject (Mono.Android.dll): the managed peer of an org.json.JSONObject,
// which Android ships; one made by the stand-in keeps its JSON text.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
		readonly string json;

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal JSONObject (string json)
		{
			this.json = json;
		}

		public override string ToString () => json ?? base.ToString ();
	}
}
