/*
 * This activity is the app's Android entry point. On creation it starts Firebase and passes the
 * launch intent to the push libraries, styles the status bar and records the screen size in
 * density-independent units. It also starts the Dorroro and AppsFlyer SDKs and forwards any deep
 * link URI to the shared App. Tablets are locked to landscape and phones to portrait in OnCreate,
 * OnResume and OnConfigurationChanged. A home-button watcher sets the static IsHomePressed flag,
 * which OnPause reads to decide whether to close open popups. Back presses are ignored while a
 * LoaderPage is on the popup stack, and AttachBaseContext pins the font scale to 1.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Com.Appsflyer;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Droid.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared.Spinners;
using Firebase;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using Plugin.Fingerprint;
using Mopups.Services;
using Plugin.Firebase.CloudMessaging;
using Microsoft.Maui.Controls;
using DorroroAndroid;
using Plugin.FirebasePushNotification;

namespace MesComptes
{
    /// <summary>
    /// Screen size, orientation and keyboard changes are listed, so they reach
    /// OnConfigurationChanged rather than recreating the activity, and links using the
    /// oneymescomptes scheme open this activity.
    /// </summary>
    [Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    [IntentFilter(new[] { Android.Content.Intent.ActionView },
    Categories = new[] { Android.Content.Intent.ActionView, Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
        DataScheme = "oneymescomptes",
        DataHost = "",
        DataPathPrefix = "/",
    AutoVerify = true)]
    public class MainActivity : MauiAppCompatActivity
    {
        internal static readonly string CHANNEL_ID = "default_notification_fa";
        internal static readonly int NOTIFICATION_ID = 100;
        private string[] RequiredPermissions = new[] 
        { 
            Android.Manifest.Permission.ReadMediaAudio,
            Android.Manifest.Permission.ReadMediaImages,
            Android.Manifest.Permission.ReadMediaVideo,
            Android.Manifest.Permission.PostNotifications,
        };
        // Assigned in OnResume, so it holds the most recently resumed activity and is reachable
        // from static code.
        internal static MainActivity MainActivityInstance { get; set; }
        // Written by the home watcher callbacks and read by OnPause.
        internal static bool IsHomePressed { get; set; } = false; 

        // Receives HomeWatcher callbacks. Any press other than home clears the flag, so a later
        // pause from another cause closes popups again.
        class MyHomeImpleWatcher : HomeButtonListenerHelper
        {
            public void onHomeLongPressed()
            {
                IsHomePressed = true;
            }

            public void onHomePressed()
            {
                IsHomePressed = true;
            }

            public void onElsePress()
            {
                IsHomePressed = false;
            }
        }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Firebase is initialised before the push plugin processes the launch intent.
            FirebaseApp.InitializeApp(this);
            FirebasePushNotificationManager.ProcessIntent(this, Intent, true);

            // The white status bar is paired with the light-status-bar flag so that its icons are
            // drawn dark and stay visible.
            this.Window.SetStatusBarColor(new Android.Graphics.Color(255, 255, 255));
            this.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LightStatusBar;
            if ((int)Build.VERSION.SdkInt >= 21)
                this.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);

            // Pixel size divided by density gives density-independent units, truncated by the
            // cast; for example, 2400 px at density 3.0 gives 800.
            App.ScreenHeight = (int)(this.Resources.DisplayMetrics.HeightPixels / this.Resources.DisplayMetrics.Density);
            App.ScreenWidth = (int)(this.Resources.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Density);
            InitDorroro();
            MyHomeImpleWatcher mHomeWatcher = new MyHomeImpleWatcher();

            HomeWatcher mHomeKeyWatcher = new HomeWatcher(this);
            mHomeKeyWatcher.setOnHomePressedListener(mHomeWatcher);
            mHomeKeyWatcher.startWatch();

            // Other idioms, such as desktop or TV, keep the default orientation.
            if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                RequestedOrientation = ScreenOrientation.Landscape;
            }
            else if (DeviceInfo.Idiom == DeviceIdiom.Phone)
            {
                RequestedOrientation = ScreenOrientation.Portrait;
            }

            // Intent forwarding, channel creation and clearing pending notifications run only when
            // Play services reports Success; otherwise all three are skipped.
            if (CheckIfGooglePlayServicesIsInstalled())
            {
                HandleIntent(Intent);
                CreateNotificationChannelIfNeeded();
                App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();
            }

            // The fingerprint plugin shows its prompt on this activity.
            CrossFingerprint.SetCurrentActivityResolver(() => this);

            InitAppsFlyer();

            // The runtime request is made only on Android 13 and later, where this permission
            // exists, and only while it is not yet granted; 1 is the request code.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu && ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.PostNotifications) != Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new[] { Android.Manifest.Permission.PostNotifications }, 1);
            }

            var intent = Intent;
            // DataString is null when the intent carries no URI; a non-empty one is parsed into a
            // Uri and handed to the MAUI app-link handler.
            var deeplink = intent?.DataString;
            if (!string.IsNullOrEmpty(deeplink))
            {
                App.CurrentApp.SendOnAppLinkRequestReceived(new Uri(deeplink));
            }
        }

        protected override void OnResume()
        {
            // Set before base.OnResume so the static reference is current as soon as resumption
            // starts.
            MainActivityInstance = this;

            base.OnResume();
            if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                RequestedOrientation = ScreenOrientation.Landscape;
                return;
            }

            if (DeviceInfo.Idiom == DeviceIdiom.Phone)
            {
                RequestedOrientation = ScreenOrientation.Portrait;
            }

        }

        protected override void OnPause()
        {

            try
            {
                // A pause caused by the home button keeps popups so they are still shown on
                // return; any other pause closes all of them with animation. Exceptions are
                // swallowed so that base.OnPause is always reached.
                if (!IsHomePressed)
                {
                    var mopupService = MopupService.Instance;
                    if (mopupService.PopupStack.Count() != 0)
                    {
                        mopupService.PopAllAsync(true);
                    }
                }
            }
            catch (Exception)
            {
                //ignored 
            }
            base.OnPause();
        }

        public override void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            // The portrait and landscape cases both reapply the idiom's fixed orientation, undoing
            // a rotation; Undefined and any other value leave it unchanged.
            switch (newConfig.Orientation)
            {
                case Android.Content.Res.Orientation.Undefined:
                    break;
                case Android.Content.Res.Orientation.Portrait:
                    if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
                    {
                        RequestedOrientation = ScreenOrientation.Landscape;
                        break;
                    }
                    if (DeviceInfo.Idiom == DeviceIdiom.Phone)
                    {
                        RequestedOrientation = ScreenOrientation.Portrait;
                        break;
                    }
                    break;
                case Android.Content.Res.Orientation.Landscape:
                    if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
                    {
                        RequestedOrientation = ScreenOrientation.Landscape;
                        break;
                    }
                    if (DeviceInfo.Idiom == DeviceIdiom.Phone)
                    {
                        RequestedOrientation = ScreenOrientation.Portrait;
                        break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void InitDorroro()
        {
            //Init Dorroro Android sdk
            if (Convert.ToInt32(DeviceInfo.VersionString.Split('.')[0]) >= 8)
            {
                Dorroro.Instance.Initialize(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, "DORRORO_APP_ID");
            }
        }

        void InitAppsFlyer()
        {
            AppsFlyerLib.Instance.Start(Application, "APPSFLYER_DEV_KEY");
            // Agreement to adverts sets opt-out to false, and refusal sets it to true.
            bool optIn = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserAgreementAdverts;
            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().SetOptOut(!optIn);
        }

        private bool CheckIfGooglePlayServicesIsInstalled()
        {
            // Any result other than Success, such as missing, outdated or disabled services,
            // returns false.
            int queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (queryResult == ConnectionResult.Success)
            {
                System.Diagnostics.Debug.WriteLine("Google Play services is installed on this device.");
                return true;
            }
            return false;
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Reached when the running activity receives a new intent, for example from a
            // notification tap; it is forwarded to Firebase Cloud Messaging like the launch
            // intent.
            HandleIntent(intent);
        }

        static void HandleIntent(Intent intent)
        {
            FirebaseCloudMessagingImplementation.OnNewIntent(intent);
        }

        void CreateNotificationChannelIfNeeded()
        {
            // Notification channels exist only from API 26, so earlier versions skip channel
            // setup.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                return;
            }

            CreateNotificationChannel();
        }

        void CreateNotificationChannel()
        {
            // The channel id is the package name plus ".general", so "a.b" becomes "a.b.general".
            // Creating a channel with an existing id does not duplicate it.
            var channelId = $"{PackageName}.general";
            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            var channel = new NotificationChannel(channelId, "General", NotificationImportance.Default);

            notificationManager.CreateNotificationChannel(channel);

            // The messaging plugin posts its notifications to this channel with this small icon.
            FirebaseCloudMessagingImplementation.ChannelId = channelId;
            FirebaseCloudMessagingImplementation.SmallIconRef = Resource.Drawable.ic_notification;
        }

        public override void OnBackPressed()
        {
            var containsLoaderWindow = false;

            // The scan stops at the first LoaderPage, and only the exact type matches, so
            // subclasses do not block the back press.
            foreach (var page in MopupService.Instance.PopupStack)
            {
                if (page.GetType() == typeof(LoaderPage))
                {
                    containsLoaderWindow = true;
                    break;
                }
            }

            if (!containsLoaderWindow)
            {
                base.OnBackPressed();
            }
        }

        protected override void AttachBaseContext(Context @base)
        {
            // The base configuration is copied with FontScale forced to 1, so the system text size
            // does not resize the layout. The override is applied before the base context is
            // attached so that resources are built with it.
            var config = new Android.Content.Res.Configuration(@base.Resources.Configuration);
            config.FontScale = 1f;
            ApplyOverrideConfiguration(config);

            base.AttachBaseContext(@base);
        }
    }
}
