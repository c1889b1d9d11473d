// Stand-in for Microsoft.Maui.MauiAppCompatActivity (MAUI's Android platform layer): the activity
// that makes MAUI create the App and its window. OnCreate resolves IApplication from the
// MauiApplication's services, gives it an application handler with a MauiContext, creates the
// window and tells it it was created, so MAUI runs the App's OnStart. The activity's OnCreate
// lifecycle event is raised first, as MAUI does. The window is told when the activity stops (the app
// goes to the background: the App's OnSleep) and resumes after it (the App's OnResume).
using Android.OS;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.LifecycleEvents;

namespace Microsoft.Maui
{
	public partial class MauiAppCompatActivity : global::AndroidX.AppCompat.App.AppCompatActivity
	{
		IWindow window;
		bool stopped;

		protected internal override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = this;

			var services = IPlatformApplication.Current.Services;
			services.GetService<ILifecycleEventService> ()?.InvokeEvents<AndroidLifecycle.OnCreate> (nameof (AndroidLifecycle.OnCreate), del => del (this, savedInstanceState));

			var application = services.GetRequiredService<IApplication> ();
			var mauiContext = new MauiContext (services);
			var handler = new PlainApplicationHandler ();
			handler.SetMauiContext (mauiContext);
			handler.SetVirtualView (application);
			if (IPlatformApplication.Current is MauiApplication mauiApplication)
				mauiApplication.Application = application;

			window = application.CreateWindow (new ActivationState (mauiContext));
			window.Created ();
		}

		protected internal override void OnResume ()
		{
			base.OnResume ();
			Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = this;
			if (stopped) {
				stopped = false;
				window?.Resumed ();
			}
		}

		protected internal override void OnStop ()
		{
			base.OnStop ();
			stopped = true;
			window?.Stopped ();
		}

		/// <summary>The application handler without an Android application behind it: on net10.0 the
		/// stock one cannot create a platform element, so the element is a plain object.</summary>
		sealed partial class PlainApplicationHandler : ApplicationHandler
		{
			protected override object CreatePlatformElement () => new object ();
		}
	}
}
