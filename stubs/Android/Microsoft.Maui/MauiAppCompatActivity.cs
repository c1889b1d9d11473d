// Stand-in for Microsoft.Maui.MauiAppCompatActivity (MAUI's Android platform layer): the activity
// that makes MAUI create the App and its window. OnCreate resolves IApplication from the
// MauiApplication's services, gives it an application handler with a MauiContext and creates the
// window; OnPostCreate (Android calls it after OnCreate) tells the window, once, that it was created,
// as MAUI does there, so MAUI runs the App's OnStart. The activity's OnCreate lifecycle event is
// raised first, as MAUI does. A later activity (a link tapped while the app runs starts a new
// MainActivity) shows the app's window, already created, and the App goes on.
// The window is told when the activity stops (the app goes to the background: the App's OnSleep) and
// resumes after it (the App's OnResume). The back key goes to the popup shown, as the popup library's
// back handling takes it first (its OnBackButtonPressed; unhandled, the popup is removed), else to the
// window (the top modal page's or the page's OnBackButtonPressed: a navigation page pops); unhandled,
// the activity's own back finishes it.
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
		bool stopped, windowToCreate;

		protected internal override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = this;

			var services = IPlatformApplication.Current.Services;
			services.GetService<ILifecycleEventService> ()?.InvokeEvents<AndroidLifecycle.OnCreate> (nameof (AndroidLifecycle.OnCreate), del => del (this, savedInstanceState));

			var application = services.GetRequiredService<IApplication> ();
			if (application.Windows.Count > 0) {
				window = application.Windows [0];
				return;
			}
			var mauiContext = new MauiContext (services);
			var handler = new PlainApplicationHandler ();
			handler.SetMauiContext (mauiContext);
			handler.SetVirtualView (application);
			if (IPlatformApplication.Current is MauiApplication mauiApplication)
				mauiApplication.Application = application;

			window = application.CreateWindow (new ActivationState (mauiContext));
			windowToCreate = true;
		}

		protected internal override void OnPostCreate (Bundle savedInstanceState)
		{
			base.OnPostCreate (savedInstanceState);
			if (windowToCreate) {
				windowToCreate = false;
				window.Created ();
			}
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

		public override void OnBackPressed ()
		{
			var popups = Mopups.Services.MopupService.Instance;
			if (popups.PopupStack.Count > 0) {
				if (!popups.PopupStack [^1].SendBackButtonPressed ())
					_ = popups.PopAsync ();
				return;
			}
			if (window?.BackButtonClicked () != true)
				base.OnBackPressed ();
		}

		/// <summary>The application handler without an Android application behind it: on net10.0 the
		/// stock one cannot create a platform element, so the element is a plain object.</summary>
		sealed partial class PlainApplicationHandler : ApplicationHandler
		{
			protected override object CreatePlatformElement () => new object ();
		}
	}
}
