// Stand-in for the manifest attributes of Android.App (Mono.Android.dll): [Activity], [Application],
// [Service], [IntentFilter]. They only carry what the manifest would say.
using System;
using Android.Content.PM;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		/// <summary>
		/// Only these three properties are declared; Mono.Android's ActivityAttribute also has
		/// Label, Icon, Exported, LaunchMode and more.
		/// </summary>
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly)]
	public sealed partial class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions)
		{
			Actions = actions;
		}

		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
		public string DataPathPrefix { get; set; }
		public bool AutoVerify { get; set; }
	}
}
