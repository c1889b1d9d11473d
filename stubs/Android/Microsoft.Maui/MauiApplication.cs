// Stand-in for Microsoft.Maui.MauiApplication (MAUI's Android platform layer): the Android
// application that builds the MauiApp. OnCreate calls CreateMauiApp() and keeps its services,
// also as IPlatformApplication.Current (the platform's Essentials and dispatcher are installed first); the App itself is created by MauiAppCompatActivity.
using System;
using Android.Runtime;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
	public abstract partial class MauiApplication : global::Android.App.Application, IPlatformApplication
	{
		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership)
		{
			Current = this;
		}

		public static MauiApplication Current { get; private set; }

		public IServiceProvider Services { get; protected set; }

		public IApplication Application { get; protected internal set; }

		protected abstract MauiApp CreateMauiApp ();

		public override void OnCreate ()
		{
			PlatformServices.Install ();
			var mauiApp = CreateMauiApp ();
			Services = mauiApp.Services;
			IPlatformApplication.Current = this;
			base.OnCreate ();
		}
	}
}
