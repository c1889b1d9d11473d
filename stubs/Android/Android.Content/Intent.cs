// Stand-in for Android.Content.Intent and ActivityFlags (Mono.Android.dll): a message asking for an
// action. It keeps what is put in it; nothing delivers it.
using System;
using System.Collections.Generic;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x4000000,
		ClearWhenTaskReset = 0x80000,
		GrantReadUriPermission = 1,
		NewTask = 0x10000000,
		NoHistory = 0x40000000,
	}

	public partial class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string ActionCloseSystemDialogs = "android.intent.action.CLOSE_SYSTEM_DIALOGS";

		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();

		public Intent (string action)
		{
			Action = action;
		}

		/// <summary>
		/// Both arguments are ignored, where Mono.Android's Intent names the component of the given
		/// class as its target.
		/// </summary>
		public Intent (Context packageContext, Type type)
		{
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public string Action { get; }

		public Android.Net.Uri Data { get; private set; }

		public string Type { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public string DataString => Data?.ToString ();

		public Intent SetDataAndType (Android.Net.Uri data, string type)
		{
			Data = data;
			Type = type;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public string GetStringExtra (string name) => extras.TryGetValue (name, out var value) ? value : null;
	}
}
