// Stand-in for what MAUI's Android platform layer provides to Essentials and to the dispatcher:
// device information (an Android phone), preferences kept in memory, the app's folders in a
// folder of this machine, a launcher that notes what it was asked to open, and a dispatcher that
// runs work on the UI thread (the main looper), one piece after another, as MAUI's Android dispatcher
// does; its timers tick there too. MauiApplication.OnCreate installs them. Essentials
// takes its implementations through internal setters, hence the reflection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Handler = Android.OS.Handler;
using Looper = Android.OS.Looper;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui
{
	static partial class PlatformServices
	{
		internal static void Install ()
		{
			DispatcherProvider.SetCurrent (new HostDispatcherProvider ());
			Set (typeof (DeviceInfo), "SetCurrent", new HostDeviceInfo ());
			Set (typeof (Preferences), "SetDefault", new HostPreferences ());
			Set (typeof (FileSystem), "SetCurrent", new HostFileSystem ());
			Set (typeof (Launcher), "SetDefault", new HostLauncher ());
			// On Android the personal (documents) folder is the app's files folder.
			Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", FileSystem.AppDataDirectory);
		}

		static void Set (Type essential, string setter, object implementation) =>
			essential.GetMethod (setter, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke (null, new[] { implementation });

		sealed class HostDispatcherProvider : IDispatcherProvider
		{
			readonly HostDispatcher dispatcher = new HostDispatcher ();
			public IDispatcher GetForCurrentThread () => dispatcher;
		}

		sealed class HostDispatcher : IDispatcher
		{
			readonly Handler handler = new Handler (Looper.MainLooper);
			public bool IsDispatchRequired => !handler.Looper.IsCurrentThread;
			public bool Dispatch (Action action) => handler.Post (action);
			public bool DispatchDelayed (TimeSpan delay, Action action) => handler.PostDelayed (action, (long) delay.TotalMilliseconds);
			public IDispatcherTimer CreateTimer () => new HostTimer (handler);
		}

		/// <summary>A timer whose ticks are posted to the UI thread, each after the interval.</summary>
		sealed class HostTimer (Handler handler) : IDispatcherTimer
		{
			int run;
			public TimeSpan Interval { get; set; }
			public bool IsRepeating { get; set; } = true;
			public bool IsRunning { get; private set; }
			public event EventHandler Tick;
			public void Start ()
			{
				if (IsRunning) return;
				IsRunning = true;
				var mine = System.Threading.Interlocked.Increment (ref run);
				handler.PostDelayed (() => OnTick (mine), (long) Interval.TotalMilliseconds);
			}
			void OnTick (int mine)
			{
				if (mine != run) return;
				Tick?.Invoke (this, EventArgs.Empty);
				if (mine != run) return;
				if (IsRepeating) handler.PostDelayed (() => OnTick (mine), (long) Interval.TotalMilliseconds);
				else Stop ();
			}
			public void Stop ()
			{
				if (!IsRunning) return;
				IsRunning = false;
				System.Threading.Interlocked.Increment (ref run);
			}
		}

		sealed class HostDeviceInfo : IDeviceInfo
		{
			public string Model => "Host";
			public string Manufacturer => "Host";
			public string Name => Environment.MachineName;
			public string VersionString => "14";
			public Version Version => new Version (14, 0);
			public DevicePlatform Platform => DevicePlatform.Android;
			public DeviceIdiom Idiom => DeviceIdiom.Phone;
			public DeviceType DeviceType => DeviceType.Virtual;
		}

		sealed class HostPreferences : IPreferences
		{
			readonly Dictionary<string, object> values = new Dictionary<string, object> ();
			static string Key (string key, string sharedName) => (sharedName ?? "") + "/" + key;
			public bool ContainsKey (string key, string sharedName = null) { lock (values) return values.ContainsKey (Key (key, sharedName)); }
			public void Remove (string key, string sharedName = null) { lock (values) values.Remove (Key (key, sharedName)); }
			public void Clear (string sharedName = null) { lock (values) values.Clear (); }
			public void Set<T> (string key, T value, string sharedName = null) { lock (values) values[Key (key, sharedName)] = value; }
			public T Get<T> (string key, T defaultValue, string sharedName = null)
			{
				lock (values) return values.TryGetValue (Key (key, sharedName), out var v) && v is T t ? t : defaultValue;
			}
		}

		sealed class HostFileSystem : IFileSystem
		{
			// Each run is a fresh install: its own folder.
			static readonly string Root = Path.Combine (Path.GetTempPath (), "MyAccountsHost", Environment.ProcessId.ToString ());
			public string CacheDirectory => Directory.CreateDirectory (Path.Combine (Root, "cache")).FullName;
			public string AppDataDirectory => Directory.CreateDirectory (Path.Combine (Root, "files")).FullName;
			public Task<Stream> OpenAppPackageFileAsync (string filename) => Task.FromResult<Stream> (File.OpenRead (Path.Combine (AppContext.BaseDirectory, filename)));
			public Task<bool> AppPackageFileExistsAsync (string filename) => Task.FromResult (File.Exists (Path.Combine (AppContext.BaseDirectory, filename)));
		}

		sealed class HostLauncher : ILauncher
		{
			public Task<bool> CanOpenAsync (Uri uri) => Task.FromResult (true);
			public Task<bool> OpenAsync (Uri uri) { Console.WriteLine ($"(opens {uri})"); return Task.FromResult (true); }
			public Task<bool> OpenAsync (OpenFileRequest request) { Console.WriteLine ($"(opens {request.File?.FullPath})"); return Task.FromResult (true); }
			public Task<bool> TryOpenAsync (Uri uri) => OpenAsync (uri);
		}
	}
}
