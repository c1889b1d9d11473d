/*
 * Hosts the application object: it starts analytics and crash reporting, prepares session state at
 * startup and picks the first page. OnStart runs the startup work first: credential migration,
 * certificates, translations, availability, the jailbreak check and the background image. It then
 * wires push-notification handlers, starts device DNA collection and calls SetMainPage with the
 * translation and availability results. Local-notification taps, push openings and app links each
 * record a target page type and its constructor arguments in two shared fields, which SetMainPage
 * or the link handler use to build a RootPage or push the page. OnResume shows a popup when a
 * strong-authentication transaction is pending.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Views.Master;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

using Plugin.Connectivity;
using Plugin.FirebasePushNotification;
using Plugin.LocalNotification;
using Plugin.LocalNotification.EventArgs;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Application = Microsoft.Maui.Controls.Application;

namespace TorviVex.Galrivo.App.MyAccounts


{
    public partial class App : Microsoft.Maui.Controls.Application
    {
        /// <summary>
        /// Set in the constructor; CurrentApp exposes it so static code such as
        /// HandlePendingTransactionAsync can reach the services and MainPage.
        /// </summary>
        private static Application app;
        public static int ScreenHeight { get; set; }
        public static int ScreenWidth { get; set; }

        /// <summary>
        /// Target page type and constructor arguments shared by the notification, push and app-link
        /// handlers and SetMainPage; a non-null argument array is what lets SetMainPage route to a
        /// RootPage.
        /// </summary>
        private System.Type mAppLinksTargetType;
        private object[] mAppLinksTargetTypeParams;
        /// <summary>
        /// Resolved from the service provider on first use by CheckJailbreakOrRoot and kept
        /// afterwards.
        /// </summary>
        private banditoth.MAUI.JailbreakDetector.Interfaces.IJailbreakDetector mJbDetector { get; set; }
        public static Application CurrentApp { get { return app; } }
        public App()
        {
            InitializeComponent();
            InitCalendarCrashFix();
            // Taps on local notifications reach OnNotificationActionTapped, which writes the
            // shared target fields and resets the main page.
            LocalNotificationCenter.Current.NotificationActionTapped += OnNotificationActionTapped;
            // Stored last, after the calendar work and the subscription; CurrentApp returns null
            // until this line runs.
            app = this;
        }

        private async void OnNotificationActionTapped(NotificationActionEventArgs e)
        {
            // A dismissed notification changes nothing.
            if (e.IsDismissed)
            {
                return;
            }

            if (e.IsTapped == true)
            {
                // The strong-authentication details page gets four arguments (three empty strings
                // and false); the non-null array makes SetMainPage choose RootPage when the device
                // is online.
                object[] arr = new object[4] { "", "", "", false };
                mAppLinksTargetType = typeof(StrongAuthTransactionDetails);
                mAppLinksTargetTypeParams = arr;
                // Availability is queried again here because the startup value is local to
                // OnStart; translations are passed as successful.
                var response = await AppAvailability.IsAppDisabledAsync();
                await SetMainPage(true, response.Value);
            }
        }

        protected override Microsoft.Maui.Controls.Window CreateWindow(IActivationState activationState)
        {
            // Only creates a default page when none exists, so a page already assigned by
            // SetMainPage or a link handler is kept.
            if (MainPage == null)
            {
                MainPage = new MainPage();
            }
            return base.CreateWindow(activationState);
        }

        /// <summary>
        /// Chained to the parameterless constructor, then stores the page to open, so the later
        /// SetMainPage call in OnStart can route to it.
        /// </summary>
        public App(Type notificationPageType, object[] pageParams) : this()
        {
            mAppLinksTargetType = notificationPageType;
            mAppLinksTargetTypeParams = pageParams;
        }

        protected override async void OnStart()
        {
            // Registers analytics and crash reporting for both platforms; the Crashes.TrackError
            // call below reports through this registration.
            AppCenter.Start("android=<android-app-secret>;ios=<ios-app-secret>",
                                typeof(Analytics), typeof(Crashes));

            Analytics.SetEnabledAsync(true);
            IATInternetTracker atInternetTracker = Handler.MauiContext.Services.GetService<IATInternetTracker>();
            atInternetTracker.InitTracker();
         
            // Defaults used when the device is offline or the startup task throws: offline, for
            // example, both translation flags stay false and SetMainPage is called with
            // translationsSuccessful false.
            bool translationsSuccessful = false;
            bool tableExists = false;
            bool isJailBreakDetected = false;
            bool isApplicationDisabled = false;
            var mDeviceDNA = Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication.ICollectDeviceDNA>();
            var publicSession = Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>();
            // Set inside the task and read afterwards to decide whether device DNA is collected.
            bool mIsStrongAuthEnabled = false;

            // The startup work runs on a thread-pool task and OnStart awaits it.
            // The flags assigned inside are therefore final before the push handler, the DNA
            // collection and SetMainPage read them. Any exception is tracked and startup
            // continues with the values set so far.
            try
            {
            await Task.Run(async () =>
            {
                var credentialsService = Handler.MauiContext.Services.GetService<ICredentialsService>();
                // Credentials are migrated first, so UserName is read after migration for the
                // strong-auth lookup.
                await credentialsService.MigrateCredentialsAsync();
                mIsStrongAuthEnabled = await AppAvailability.IsStrongAuthEnabled(credentialsService.UserName);

                // Everything below needs the network; offline, only credential migration and the
                // strong-auth lookup run.
                if (CrossConnectivity.Current.IsConnected)
                {
                    var CertificatesService = Handler.MauiContext.Services.GetService<ICertificatesService>();
                    await CertificatesService.GetCertificatesAsync();
                    // Translations and availability are started together, and WaitAll waits for
                    // both before their results are read.
                    var translations = Handler.MauiContext.Services.GetService<IDataService>().PullTranslationTableAsync();
                    var isAppDisabled = AppAvailability.IsAppDisabledAsync();
                    Task.WaitAll(translations, isAppDisabled);
                    translationsSuccessful = translations.Result;
                    isApplicationDisabled = (isAppDisabled.Result.Value);
                    // Checked after the pull, so a table already present locally still lets
                    // SetMainPage treat translations as usable when the pull failed.
                    tableExists = await Handler.MauiContext.Services.GetService<ITranslationService>().TableExistsAsync();

                    IRegistryService _registryService = Handler.MauiContext.Services.GetService<IRegistryService>();
                    // The registry flag defaults to false; when it is true the jailbreak check is
                    // skipped and the flag stays false.
                    var getRegistree = await _registryService.GetBoolean(new GetRegistryValueRequest() { Key = "IsJailbreakCheckDisabled", DefaultValue = false });

                    if (!getRegistree.Value)
                    {
                        // DEV environments are never flagged; other environments ask the detector.
                        if (Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.Environment == Model.Common.Environment.DEV)
                        {
                            isJailBreakDetected = false;
                        }
                        else
                        {
                            isJailBreakDetected = await CheckJailbreakOrRoot();
                        }
                    }

                    // Written only when online; offline the session keeps whatever value it
                    // already had.
                    publicSession.IsJailBreakDetected = isJailBreakDetected;

                    // Background images are fetched for non-iOS platforms only, chosen by phone or
                    // tablet idiom.
                    if (DeviceInfo.Platform != DevicePlatform.iOS)
                    {
                        var deviceType = DeviceInfo.Idiom == DeviceIdiom.Phone ? "Phone" : "Tablet"; //STRING NOT TRANSLATED!
                        var getbackgroundimageResponse = await Handler.MauiContext.Services.GetService<IBackgroundImageService>().GetBackgroundImage(new GetBackgroundImageRequest() { DeviceType = deviceType });
                        // Settings is created on demand so the image URLs have somewhere to be
                        // stored.
                        if (publicSession.Settings == null)
                        {
                            publicSession.Settings = new SessionSettings();
                        }
                        publicSession.Settings.BackgroundImageSource = getbackgroundimageResponse.ImageURL;
                        // The blurred image is stored only when a main image URL came back;
                        // otherwise the blurred value is left unchanged.
                        if (!String.IsNullOrEmpty(getbackgroundimageResponse.ImageURL))
                        {
                            publicSession.Settings.BlurredBackgroundImageSource = getbackgroundimageResponse.ImageURLBlurred;
                        }
                        await DropoutHelper.CheckAndSendDropout();
                    }

                }
            });
            }
            catch (Exception ex)
            {
                // Errors are reported and startup goes on with the flags as set so far; a failed
                // certificate fetch, for example, leaves translationsSuccessful false.
                Crashes.TrackError(ex);
            }

            //TOKEN - Monitore les tokens
            CrossFirebasePushNotification.Current.OnTokenRefresh += (s, p) =>
            {
            };

            //RECEPTION - Receive PN if the app is in foreground
            CrossFirebasePushNotification.Current.OnNotificationReceived += (s, p) =>
            {
            };

            //INTERACTION - Handle PN if app is in background or closed
            CrossFirebasePushNotification.Current.OnNotificationOpened += (s, p) =>
            {
                // Only the presence of a non-blank sa_transaction_id matters; the page gets the
                // same four arguments as a local-notification tap, not the id itself.
                object[] arr = new object[4] { "", "", "", false };
                var sa_transaction_id = "";
                // Stops at the first matching key.
                foreach (var data in p.Data)
                {
                    if (data.Key.Equals("sa_transaction_id"))
                    {
                        sa_transaction_id = data.Value.ToString();
                        break;
                    }
                }
                if (!String.IsNullOrWhiteSpace(sa_transaction_id))
                {
                    mAppLinksTargetType = typeof(StrongAuthTransactionDetails);
                    mAppLinksTargetTypeParams = arr;
                    // Reads the isApplicationDisabled value computed in OnStart, captured by the
                    // lambda.
                    SetMainPage(true, isApplicationDisabled);
                }
            };
            bool isDeviceDNALibrarySupported = mDeviceDNA.IsDeviceDNALibrarySupported();

            // DNA is collected only when none is stored, strong authentication is on and the
            // library is supported.
            if (string.IsNullOrEmpty(publicSession.DeviceDNA) & mIsStrongAuthEnabled & isDeviceDNALibrarySupported)
            {
                mDeviceDNA.StartDeviceDNACollection(async dna =>
                                {
                                    // The raw value is stored first, so it is kept even if
                                    // encoding fails.
                                    publicSession.DeviceDNA = dna;
                                    try
                                    {
                                        var dnabytes = System.Text.Encoding.UTF8.GetBytes(dna);
                                        // Encoding is UTF-8 bytes, then gzip, then Base64 without
                                        // line breaks; a 1,000-character ASCII string becomes
                                        // 1,000 bytes before compression.
                                        using (var outStream = new MemoryStream())
                                        {
                                            using (var gZipStream = new GZipStream(outStream, CompressionMode.Compress))
                                            {
                                                gZipStream.Write(dnabytes, 0, dnabytes.Length);
                                            }
                                            // ToArray runs after the GZipStream is disposed, which
                                            // writes the final compressed block and trailer;
                                            // reading earlier would give incomplete data.
                                            var dnaCompressed = outStream.ToArray();
                                            var dnaCompressedBase64String = Convert.ToBase64String(dnaCompressed, Base64FormattingOptions.None);
                                            publicSession.DeviceDNAEncoded = dnaCompressedBase64String;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // On failure the encoded value is emptied while DeviceDNA
                                        // keeps the raw string.
                                        publicSession.DeviceDNAEncoded = "";
                                    }
                                });
            }
            else if (!mIsStrongAuthEnabled || !mDeviceDNA.IsDeviceDNALibrarySupported())
            {
                publicSession.DeviceDNA = "";
            }

            // Reports the three startup outcomes as "True" or "False" strings.
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>() {
                { "TranslationsSuccessful", translationsSuccessful.ToString() },
                { "IsJailBreakDetected", publicSession.IsJailBreakDetected.ToString() },
                { "IsApplicationDisabled", isApplicationDisabled.ToString() }
            });


            // Translations are marked failed only when the pull failed and no table is present
            // locally; either source is enough.
            if (!translationsSuccessful && !tableExists)
            {
                await SetMainPage(false, isApplicationDisabled);
            }
            else
            {
                await SetMainPage(true, isApplicationDisabled);
            }
        }

        public async Task<bool> CheckJailbreakOrRoot()
        {
            if (mJbDetector == null)
            {
                mJbDetector = Handler.MauiContext.Services.GetService<banditoth.MAUI.JailbreakDetector.Interfaces.IJailbreakDetector>();
            }

            // Unsupported platforms count as not jailbroken.
            if (mJbDetector.IsSupported())
            {
                if (await mJbDetector.IsRootedOrJailbrokenAsync())
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        protected override void OnSleep()
        {
        }

        protected override async void OnResume()
        {
            base.OnResume();
            // Each resume checks for a pending strong-authentication transaction.
            await HandlePendingTransactionAsync();
        }

        private static async Task HandlePendingTransactionAsync()
        {
            bool isPending = await CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsTransactionPending();

            // Nothing is shown when no transaction is pending, or on platforms other than Android
            // and iOS.
            if (isPending == true)
            {
                var pageTranslations = await CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("PendingOperationPopup");

                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    // On Android a confirm dialog is built from the page translations; its button
                    // pushes the strong-authentication details page onto the current main page's
                    // navigation.
                    await Application.Current.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(
                        CurrentApp.MainPage.Navigation,
                        new VMConfirmDialog(pageTranslations["PendingOperationPopup_Label_Heading"],
                                            pageTranslations["PendingOperationPopup_Label_Info"],
                                            pageTranslations["PendingOperationPopup_Button_Details"].ToUpper(),
                                            "",
                                            new Command(async () => { await CurrentApp.MainPage.Navigation.PushAsync(new StrongAuthTransactionDetails("", "", "", false)); }), "",
                                            260,
                                            16,
                                            "8a000000",
                                            ""));
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    await Application.Current.Handler.MauiContext.Services.GetService<INativePages>().PendingOperationPopup(
                        CurrentApp.MainPage.Navigation,
                        pageTranslations,
                        false);
                }
            }
        }

        public async Task SetMainPage(bool translationsSuccessful, bool isApplicationDisabled,
                                      bool isComingFromIosPush = false,
                                      Type appLinksTargetType = null,
                                      object[] appLinksTargetTypeParams = null)
        {
            // The explicit target arguments are used only when isComingFromIosPush is true;
            // otherwise the shared fields keep whatever a handler stored.
            if (isComingFromIosPush)
            {
                mAppLinksTargetType = appLinksTargetType;
                mAppLinksTargetTypeParams = appLinksTargetTypeParams;
            }
            if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                // Credentials are renewed only when online.
                Handler.MauiContext.Services.GetService<ICredentialsService>().RenewModified();
            }

            var publicSession = Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>();
            // Precedence: a pending before-login redirect with no signed-in user, then the
            // disabled-app error, then a stored link target when online, then the dashboard for a
            // signed-in user, then Home. If the redirect type matches neither presentation page,
            // MainPage is left unchanged.
            if (publicSession.RedirectBeforeLogin != null && publicSession.CurrentUser == null)
            {
            #region Account
                if (publicSession.RedirectBeforeLogin == typeof(Views.Account.TransferPlus.Presentation))
                {
                    MainPage = new Views.Account.TransferPlus.Presentation(isApplicationDisabled, translationsSuccessful);
                }
                else if (publicSession.RedirectBeforeLogin == typeof(Views.Account.TransferCC.Presentation))
                {
                    MainPage = new Views.Account.TransferCC.Presentation(isApplicationDisabled, translationsSuccessful);
                }
            #endregion
            }
            else if (isApplicationDisabled)
            {
                // The disabled state replaces all navigation with an error page.
                MainPage = new Microsoft.Maui.Controls.NavigationPage(new GenericErrorV2("GenericError", "GenericError_ApplicationDisabled_"));
            }
            else if (mAppLinksTargetTypeParams != null && Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                // RootPage receives the target type and arguments; offline this branch is skipped
                // and a signed-in user gets the dashboard instead.
                Microsoft.Maui.Controls.Application.Current.MainPage = new Microsoft.Maui.Controls.NavigationPage(
                    new RootPage(
                        translationsSuccessful,
                        isApplicationDisabled,
                        mAppLinksTargetType,
                        mAppLinksTargetTypeParams
                        ));
            }
            else if (publicSession.CurrentUser != null)
            {
                Microsoft.Maui.Controls.Application.Current.MainPage = new Microsoft.Maui.Controls.NavigationPage(new Dashboard("", ""));
            }
            else
            {
                Microsoft.Maui.Controls.Application.Current.MainPage = new Microsoft.Maui.Controls.NavigationPage(new Home(isApplicationDisabled, translationsSuccessful, false, false));
            }
        }

        protected override async void OnAppLinkRequestReceived(Uri uri)
        {
            // Handle Uri in a ContentPage instance

            var publicSession = Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>();

            string page = "";
            // Custom-scheme links carry the page path after the scheme, and the query after '?' is
            // dropped, so a link with path prive/releves?x=1 gives prive/releves.
            if (uri.ToString().ToLowerInvariant().StartsWith("oneymescomptes://", StringComparison.Ordinal))
            {
                String removeScheme = "oneymescomptes://";
                String[] values = uri.ToString().Replace(removeScheme, string.Empty).Trim().Split('?');
                page = values[0];
            }
            else if (uri.ToString().ToLowerInvariant().StartsWith("https://galrivo.onelink.example", StringComparison.Ordinal))
            {
                // Web links carry the path in the af_dp query parameter; a missing parameter gives
                // an empty page.
                var values = System.Web.HttpUtility.ParseQueryString(uri.Query);
                page = values["af_dp"] ?? "";
            }

            // Paths containing PRIVE point to private-area pages: their type is stored as
            // RedirectAfterLogin, and the argument array is cleared so SetMainPage does not build
            // a RootPage from it.
            if (page.ToUpper().Contains("PRIVE"))
            {
                mAppLinksTargetTypeParams = null;
                // Suffixes are matched without regard to case, in order; PRIVE/RELEVES, for
                // example, maps to the bank statements page. An unmatched suffix leaves page as
                // the raw path, which ResolvePageType turns into null.
                if (page.ToUpper().EndsWith("RELEVES"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements.BankStatements";
                }
                else if (page.ToUpper().EndsWith("GMP"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance.Advantages";
                }
                else if (page.ToUpper().EndsWith("VIREMENT/PRESENTATION"))
                {
                    // This target is also shown before sign-in, because SetMainPage opens the
                    // presentation page when RedirectBeforeLogin is set and no user is signed in.
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Presentation";
                    mAppLinksTargetType = Type.GetType(page);
                    publicSession.RedirectBeforeLogin = mAppLinksTargetType;
                    publicSession.RedirectAfterLogin = mAppLinksTargetType;
                }
                else if (page.ToUpper().EndsWith("VIREMENT/0"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.Advantages";
                }
                else if (page.ToUpper().EndsWith("VIREMENT/1"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus.StepOffer";
                }
                else if (page.ToUpper().EndsWith("NEEDMONEY/0"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General.IntroView";
                }
                else if (page.ToUpper().EndsWith("DEFERREDDEBIT/1"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit.Step1";
                }
                else if (page.ToUpper().EndsWith("HABILITATION/PP"))
                {
                    var getWebSiteUrlRequest = new Model.Web.Customers.GetWebsiteUrlRequest()
                    {
                        ProductTypeCode = "PERSONAL_LOAN",
                        Device = DeviceInfo.Idiom == DeviceIdiom.Tablet ? "TABLET" : "SMARTPHONE",
                        OS = DeviceInfo.Platform == DevicePlatform.Android ? "ANDROID" : "IOS"
                    };
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Shared.WebViewPage";
                    // WebViewPage receives two arguments: the site URL request and the translated
                    // title. Only a signed-in user's RootPage takes them: before sign-in (the link
                    // may start the app, before its translations), RedirectionHelper builds the page
                    // once signed in.
                    if (publicSession.CurrentUser != null)
                    {
                        mAppLinksTargetTypeParams = new Object[2];
                        mAppLinksTargetTypeParams[0] = getWebSiteUrlRequest;
                        mAppLinksTargetTypeParams[1] = Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Menu", "MenuOnline_OurSolutions_PersonalLoan");
                    }
                }
                else if (page.ToUpper().EndsWith("AA/0"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Advantages";
                }
                else if (page.ToUpper().EndsWith("AA/1"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance.Step1";
                }
                else if (page.ToUpper().EndsWith("TCC/PRESENTATION"))
                {
                    // The before-login redirect points at the presentation page, while the
                    // after-login target becomes the advantages page, since ResolvePageType below
                    // overwrites mAppLinksTargetType.
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages";
                    var temp = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Presentation";
                    mAppLinksTargetType = Type.GetType(temp);
                    publicSession.RedirectBeforeLogin = mAppLinksTargetType;
                }
                else if (page.ToUpper().EndsWith("TCC/0"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages";
                }
                else if (page.ToUpper().EndsWith("TCC/1"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Step1";
                }
                else if (page.ToUpper().EndsWith("TDI/1"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable.Step1DoubleChoice";
                }
                else if (page.ToUpper().EndsWith("LYFPAY/0"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay.Advantages";
                }

                mAppLinksTargetType = ResolvePageType(page);
                publicSession.RedirectAfterLogin = mAppLinksTargetType;
            }
            else
            {
                // Public links: an empty path or one ending in HOME does nothing, and
                // IsComingFromDeepLink is not set.
                if (string.IsNullOrEmpty(page) || page.ToUpper().EndsWith("HOME"))
                {
                    return;
                }

                if (page.ToUpper().EndsWith("LOGIN"))
                {
                    var userName = Handler.MauiContext.Services.GetService<ICredentialsService>().UserName;
                    if (string.IsNullOrEmpty(userName))
                    {
                        page = "TorviVex.Galrivo.App.MyAccounts.Views.Login.Login";
                        mAppLinksTargetTypeParams = new object[1];
                    }
                    else
                    {
                        page = userName.Contains("@") ? "TorviVex.Galrivo.App.MyAccounts.Views.Login.Email.Email" : "TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.Accordlibre";
                        mAppLinksTargetTypeParams = new object[2];
                        mAppLinksTargetTypeParams[1] = true;
                    }
                    mAppLinksTargetTypeParams[0] = userName;
                }
                else if (page.ToUpper().EndsWith("OPPOSITION"))
                {
                    page = "TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition.FaireOpposition";
                    mAppLinksTargetTypeParams = new object[1];
                    mAppLinksTargetTypeParams[0] = null;
                }

                // Home is rebuilt with the current availability before the target is pushed onto
                // it.
                var response = await AppAvailability.IsAppDisabledAsync();

                mAppLinksTargetType = ResolvePageType(page);
                Microsoft.Maui.Controls.Application.Current.MainPage = new NavigationPage(new Home(response.Value, true, false, false));

                // An unresolved path leaves the user on Home.
                if (mAppLinksTargetType == null)
                {
                    return;
                }

                // Push the page
                var notificationPage = (Page)Activator.CreateInstance(mAppLinksTargetType, mAppLinksTargetTypeParams);
                // The constructor chosen by Activator must match the count and types of the
                // argument array, for example one argument for FaireOpposition.
                await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(notificationPage);
            }

            // Reached by private-area links and by public links whose page was pushed.
            publicSession.IsComingFromDeepLink = true;
            // A signed-in user is sent straight to RootPage with the target; translations are
            // taken as available and the app as enabled.
            if (publicSession.CurrentUser != null)
            {
                Microsoft.Maui.Controls.Application.Current.MainPage = new Microsoft.Maui.Controls.NavigationPage(
                    new RootPage(
                        true,
                        false,
                        mAppLinksTargetType,
                        mAppLinksTargetTypeParams
                        ));
            }
            base.OnAppLinkRequestReceived(uri);
        }

        private static Type ResolvePageType(string name)
        {
            // Only types from this assembly that derive from Page are accepted. For example,
            // "TorviVex.Galrivo.App.MyAccounts.Views.Login.Login" resolves, while a null, empty or
            // unknown name gives null.
            var type = string.IsNullOrEmpty(name) ? null : typeof(App).Assembly.GetType(name);
            return type != null && typeof(Page).IsAssignableFrom(type) ? type : null;
        }

        private static void InitCalendarCrashFix()
        {
            // For Thai and Arabic cultures the calendar constructors are called once at startup
            // and the instances are discarded, so only the construction matters; other languages
            // do nothing.
            var ci = CultureInfo.CurrentCulture;
            switch (ci.TwoLetterISOLanguageName)
            {
                case "th":
                    new System.Globalization.ThaiBuddhistCalendar();
                    break;
                case "ar":
                    new System.Globalization.HijriCalendar();
                    new System.Globalization.UmAlQuraCalendar();
                    break;
            }
        }
    }
}
