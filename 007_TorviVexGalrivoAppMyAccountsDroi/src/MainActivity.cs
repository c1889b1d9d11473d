/*
 * Boots the Android host for the Xamarin.Forms app. OnCreate sets layouts, theme, screen size,
 * plugins, notifications and tracking in a fixed order, then loads an App. That App opens on a
 * strong-authentication transaction page when the launch intent carries an account id.
 * InitIdiomFix overwrites Device.Idiom from Xamarin.Essentials, and OnCreate, OnResume and
 * OnConfigurationChanged all read it to lock phones to portrait and tablets to landscape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Com.Appsflyer;
using Firebase;

using Plugin.CurrentActivity;
using Plugin.DownloadManager;
using Plugin.DownloadManager.Abstractions;

using Rg.Plugins.Popup;

using TorviVex.Galrivo.App.MyAccounts.Resources;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Plugin.Fingerprint;

using OxyPlot.Xamarin.Forms.Platform.Android;

namespace TorviVex.Galrivo.App.MyAccounts.Droid
{
    /// <summary>
    /// This is the launcher activity and starts with the splash theme. Because screen size,
    /// orientation and keyboard changes are listed, Android calls OnConfigurationChanged instead of
    /// recreating the activity. The intent filter lets browsable view intents with the custom
    /// scheme open it.
    /// </summary>
    [Activity(Icon = "@drawable/icon"
   , Theme = "@style/splashscreen"
   , MainLauncher = true
   , ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    [IntentFilter(
    new[] { Android.Content.Intent.ActionView },
    Categories = new[] { Android.Content.Intent.ActionView, Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
    DataScheme = "oneymescomptes",
    DataHost = "",
    DataPathPrefix = "/",
    AutoVerify = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        internal static readonly string CHANNEL_ID = "default_notification_fa";
        internal static readonly int NOTIFICATION_ID = 100;

        protected override void OnCreate(Bundle bundle)
        {
            // Tab and toolbar layouts are assigned before base.OnCreate, which reads them when it
            // builds the Forms activity.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = TorviVex.Galrivo.App.MyAccounts.Droid.Resource.Layout.Toolbar;

            if ((int)Build.VERSION.SdkInt >= 21)
            {
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            }

            // Screen size is stored in density-independent units. For example, a 1080x1920 px
            // screen at density 3.0 gives App.ScreenWidth 360 and App.ScreenHeight 640, and the
            // int cast truncates any fraction.
            App.ScreenHeight = (int)(Resources.DisplayMetrics.HeightPixels / Resources.DisplayMetrics.Density);
            App.ScreenWidth = (int)(Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density);

            PlotViewRenderer.Init();
            InitFollowAnaltics();

            // Forms flags have to be set before Forms.Init further down.
            Xamarin.Forms.Forms.SetFlags(new string[] { "Expander_Experimental" });

            SetTheme(Resource.Style.MainTheme);
            base.OnCreate(bundle);
            // The idiom is fixed here so the orientation switch below sees the Essentials-derived
            // value. It is fixed again after Forms.Init, which assigns its own idiom.
            InitIdiomFix();

            // Phones lock to portrait and tablets to landscape; any other idiom leaves the
            // orientation as it is.
            switch (Device.Idiom)
            {
                case TargetIdiom.Phone:
                    this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                    break;
                case TargetIdiom.Tablet:
                    this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                    break;
                default:
                    break;
            }
            
            InitDownloadManager();

            Rg.Plugins.Popup.Popup.Init(this, bundle);
            Xamarin.Forms.Forms.Init(this, bundle);
            InitIdiomFix();
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this, bundle);
            
            // Firebase, the notification channel and clearing pending notifications are all
            // skipped when Play services report anything but success.
            if (CheckIfGooglePlayServicesIsInstalled())
            {
                FirebaseApp.InitializeApp(this);
                CreateNotificationChannel();
                Xamarin.Forms.DependencyService.Get<INotificationService>().ClearPendingNotifications();
            }

            CrossFingerprint.SetCurrentActivityResolver(() => this);

            // This runs after Forms.Init because InitAppsFlyer resolves services through
            // DependencyService.
            InitAppsFlyer();

            // A launch intent with a non-empty account_id opens the app on
            // StrongAuthTransactionDetails, passing the account id, account type and transaction
            // id; the last two may be null. If the Extras bundle is missing, the ?. yields null
            // and the default App is loaded.
            if (!string.IsNullOrEmpty(Intent.Extras?.GetString("account_id")))
            {
                var account_id = Intent.Extras.GetString("account_id");
                var account_Type = Intent.Extras.GetString("account_type");
                var transaction_id = Intent.Extras.GetString("sa_transaction_id");
                LoadApplication(new App(typeof(StrongAuthTransactionDetails), account_id, account_Type, transaction_id));
            }
            else
            {
                LoadApplication(new App());
            }
        }

        // Reapplies the idiom orientation lock each time the activity returns to the foreground.
        protected override void OnResume()
        {
            base.OnResume();
            
            switch (Device.Idiom)
            {
                case TargetIdiom.Phone:
                    this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                    break;
                case TargetIdiom.Tablet:
                    this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                    break;
                default:
                    break;
            }
        }

        // Android calls this instead of recreating the activity for the listed changes. Whether
        // the new orientation is portrait or landscape, the lock is reset from the idiom alone;
        // other orientation values change nothing.
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            
            switch (newConfig.Orientation)
            {
                case Android.Content.Res.Orientation.Portrait:
                    switch (Device.Idiom)
                    {
                        case TargetIdiom.Phone:
                            this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                            break;
                        case TargetIdiom.Tablet:
                            this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                            break;
                        default:
                            break;
                    }
                    break;
                case Android.Content.Res.Orientation.Landscape:
                    switch (Device.Idiom)
                    {
                        case TargetIdiom.Phone:
                            this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                            break;
                        case TargetIdiom.Tablet:
                            this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        private void InitDownloadManager()
        {
            // Each download is saved in the app-specific external Downloads folder, named after
            // the last segment of its URL path. For example, the path /docs/statement.pdf becomes
            // Downloads/statement.pdf. A path ending in '/' yields an empty name, and Path.Combine
            // then returns the folder itself.
            CrossDownloadManager.Current.PathNameForDownloadedFile = new System.Func<IDownloadFile, string>(file => {
                var filename = Android.Net.Uri.Parse(file.Url).Path.Split('/').Last();
                var localPath = System.IO.Path.Combine(this.ApplicationContext.GetExternalFilesDir(Android.OS.Environment.DirectoryDownloads).AbsolutePath, filename);
                return localPath;
            });

            ((CrossDownloadManager.Current as Plugin.DownloadManager.DownloadManagerImplementation) as Plugin.DownloadManager.DownloadManagerImplementation).NotificationVisibility = DownloadVisibility.VisibleNotifyCompleted;
            ((CrossDownloadManager.Current as Plugin.DownloadManager.DownloadManagerImplementation) as Plugin.DownloadManager.DownloadManagerImplementation).IsVisibleInDownloadsUi = true;
        }

        private void InitAppsFlyer()
        {
            // Tracking starts first and is then opted out whenever the stored advert consent is
            // false; for example, UserAgreementAdverts false gives SetOptOut(true).
            AppsFlyerLib.Instance.Start(this.Application, "YOUR_APPSFLYER_DEV_KEY");
            var userAgreementAdverts = DependencyService.Get<ICredentialsService>().UserAgreementAdverts;
            DependencyService.Get<IAppsFlyerTracker>().SetOptOut(!userAgreementAdverts);
        }

        private void InitFollowAnaltics()
        {
        }

        private bool CheckIfGooglePlayServicesIsInstalled()
        {
            // Only ConnectionResult.Success counts as installed; any other result code returns
            // false.
            int resultCode = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode == Android.Gms.Common.ConnectionResult.Success)
            {
                return true;
            }

            return false;
        }


        private void CreateNotificationChannel()
        {
            // Notification channels exist only from API 26, so older versions return without
            // creating one.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID,
                    "FCM Notifications",
                    NotificationImportance.Default)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        private static void InitIdiomFix()
        {
            Dictionary<Xamarin.Essentials.DeviceIdiom, Xamarin.Forms.TargetIdiom> dictionary = new Dictionary<Xamarin.Essentials.DeviceIdiom, Xamarin.Forms.TargetIdiom>
            {
                [Xamarin.Essentials.DeviceIdiom.Desktop] = Xamarin.Forms.TargetIdiom.Desktop,
                [Xamarin.Essentials.DeviceIdiom.Phone] = Xamarin.Forms.TargetIdiom.Phone,
                [Xamarin.Essentials.DeviceIdiom.Tablet] = Xamarin.Forms.TargetIdiom.Tablet,
                [Xamarin.Essentials.DeviceIdiom.Unknown] = Xamarin.Forms.TargetIdiom.Unsupported,
                [Xamarin.Essentials.DeviceIdiom.Watch] = Xamarin.Forms.TargetIdiom.Watch,
                [Xamarin.Essentials.DeviceIdiom.TV] = Xamarin.Forms.TargetIdiom.TV
            };

            // Device.Idiom is written through reflection. If the public static property is not
            // found, the ?. skips the write and the idiom stays as it was.
            PropertyInfo IdiomPropertyInfo = typeof(Xamarin.Forms.Device).GetProperty("Idiom", BindingFlags.Static | BindingFlags.Public);
            // The indexer throws KeyNotFoundException for an idiom missing from the map.
            Xamarin.Forms.TargetIdiom Idiom = dictionary[ DeviceInfo.Idiom ];

            IdiomPropertyInfo?.SetValue(null, Idiom);
        }
    }
}
