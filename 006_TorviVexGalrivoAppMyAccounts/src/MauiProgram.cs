/*
 * Builds the app's MauiApp: CreateMauiApp chains platform plugins, jailbreak detection, fonts,
 * control handlers and Firebase startup onto one MauiAppBuilder, then registers the app's services
 * in its dependency-injection container before building it. RegisterHandlers changes the global
 * Entry and WebView mappers and maps custom controls to Android renderers.
 * RegisterFirebaseServices defers Firebase setup to the Android activity's OnCreate, using
 * settings from CreateCrossFirebaseSettings. RegisterAppServices mostly adds singletons, so each
 * interface resolves to one shared instance for the app's lifetime.
 */
using banditoth.MAUI.JailbreakDetector;
using banditoth.MAUI.JailbreakDetector.Interfaces;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Storage;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Droid.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Droid.Renderers;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Keyboard;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security.Authentication.CALRELIX;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking.AppsFlyer;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dorroro;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Keyboard;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ArchivedBankStatements;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.BankStatements;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.InstallmentPlans;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.NextWithdrawals;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Core;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Web.Events;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Product;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.BankingInfo;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.Contact;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ContractualDocuments;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Menu;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using MesComptes.Services.Dorroro;
using MesComptes.Web.Menu;
using OxyPlot.Maui.Skia;
using Plugin.DownloadManager.Abstractions;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Plugin.Maui.ScreenSecurity;
using Microsoft.Maui;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Controls.Compatibility.Hosting;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.LifecycleEvents;
using Plugin.Firebase.Bundled.Shared;
using Plugin.Firebase.Crashlytics;
using SkiaSharp.Views.Maui.Controls.Hosting;
using Plugin.Firebase.Bundled.Platforms.Android;
using Plugin.LocalNotification;
using The49.Maui.BottomSheet;
using Color = Microsoft.Maui.Graphics.Color;

namespace TorviVex.Galrivo.App.MyAccounts
{
    //*****************************************************************************
    //
    // Application entry point.
    //
    //*****************************************************************************
    public static class MauiProgram
    {
        //*****************************************************************************
        //
        // Create Application instance.
        //
        //*****************************************************************************
        public static MauiApp CreateMauiApp()
        {
            // The builder is created outside the try block so the registrations after the catch
            // and the final Build can still use it.
            var builder = MauiApp.CreateBuilder();
            // If any step in the chain throws, every step after it is skipped, including
            // RegisterAppServices at the end. The exception message is only written to debug
            // output, and the app is still built with whatever was registered before the failure.
            try
            {
                // Chain order matters for the compatibility renderers added in RegisterHandlers,
                // which rely on UseMauiCompatibility having run earlier in the same chain.
                builder
                    .UseMauiApp<App>()
                    .UseMauiCommunityToolkit()
                    .UseMauiCompatibility()
                    .UseSkiaSharp()
                    .UseOxyPlotSkia()
                    .RegisterFirebaseServices()
                    .UseLocalNotification()
                    .UseBottomSheet()
                    .ConfigureJailbreakProtection(configuration =>
                    {
                        // These values are handed to the banditoth jailbreak detector's
                        // configuration; the 20f is a float percentage threshold and the warning
                        // count an integer limit, both used by that library.
                        configuration.MaximumPossibilityPercentage = 20f;
                        configuration.MaximumWarningCount = 1;
                        configuration.CanThrowException = true;
                    })
                    .RegisterHandlers()
                    .ConfigureFonts(fonts =>
                    {
                        // The first argument is the font file bundled with the app, and the second
                        // is the alias that XAML and code use as FontFamily.
                        fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                        fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                        fonts.AddFont("AllRoundGothic-Bold.otf", "AllRoundGothicBold");
                    })
                    .RegisterAppServices();
            }
            catch (Exception ex)
            {
                // Only the message is kept, so the stack trace and any inner exception are lost.
                System.Diagnostics.Debug.WriteLine("CreateMauiApp(): " + ex.Message);
            }
            // FileSaver.Default is an existing instance, so the container hands out that same
            // object and does not construct one.
            builder.Services.AddSingleton(FileSaver.Default);
            // Transient means every resolve of VMBankStatements creates a new view model, unlike
            // the singleton services registered elsewhere.
            builder.Services.AddTransient<VMBankStatements>();

            // Build turns the collected registrations into the container; services added to
            // builder.Services after this point are not seen.
            return builder.Build();
        }

        //*****************************************************************************
        //
        // Register dependency injection services.
        //
        //*****************************************************************************
        public static MauiAppBuilder RegisterAppServices(this MauiAppBuilder mauiAppBuilder)
        {
            #region Services
            // Each AddSingleton with two type arguments creates the implementation on first
            // resolve and reuses it, so any state a service keeps, such as session or token data,
            // is shared by every consumer.
            mauiAppBuilder.Services.AddSingleton<Views.IApplication, Droid.Services.Dependency.Application>();
            mauiAppBuilder.Services.AddSingleton<ICredentialsService, CredentialService>();
            mauiAppBuilder.Services.AddSingleton<ISessionService, SessionService>();
            mauiAppBuilder.Services.AddSingleton<IConfigurationService, ConfigurationService>();
            mauiAppBuilder.Services.AddSingleton<IRegistryService, RegistryService>();
            mauiAppBuilder.Services.AddSingleton<ITranslationService, TranslationService>();
            mauiAppBuilder.Services.AddSingleton<ICertificatesService, CertificatesService>();
            mauiAppBuilder.Services.AddSingleton<IDataService, DataService>();
            mauiAppBuilder.Services.AddSingleton<IBackgroundImageService, BackgroundImageService>();
            mauiAppBuilder.Services.AddSingleton<IRestService, RestService>();
            mauiAppBuilder.Services.AddSingleton<ITokenService, TokenService>();
            mauiAppBuilder.Services.AddSingleton<IIdentifierService, IdentifierService>();
            mauiAppBuilder.Services.AddSingleton<IStrongAuthenticatonService, StrongAuthenticatonService>();
            mauiAppBuilder.Services.AddSingleton<IContactService, ContactService>();
            mauiAppBuilder.Services.AddSingleton<IAntiphishingService, AntiphishingService>();
            mauiAppBuilder.Services.AddSingleton<IConnectionSecurityService, ConnectionSecurityService>();
            mauiAppBuilder.Services.AddSingleton<IAccountAccessService, AccountAccessService>();
            mauiAppBuilder.Services.AddSingleton<ICommunicationsService, CommunicationsService>();
            mauiAppBuilder.Services.AddSingleton<IBankSubscriptionsService, BankSubscriptionsService>();
            mauiAppBuilder.Services.AddSingleton<IBankingInfoService, BankingInfoService>();
            mauiAppBuilder.Services.AddSingleton<IProductsService, ProductsService>();
            mauiAppBuilder.Services.AddSingleton<IVPlusService, VPlusService>();
            mauiAppBuilder.Services.AddSingleton<ICashbackService, CashbackService>();
            mauiAppBuilder.Services.AddSingleton<IContractChoiceService, ContractChoiceService>();
            mauiAppBuilder.Services.AddSingleton<IAAService, AAService>();
            mauiAppBuilder.Services.AddSingleton<ISecurityInsuranceService, SecurityInsuranceService>();
            mauiAppBuilder.Services.AddSingleton<IGHAService, GHAService>();
            mauiAppBuilder.Services.AddSingleton<IINeedMoneyService, INeedMoneyService>();
            mauiAppBuilder.Services.AddSingleton<IOppositionService, OppositionService>();
            mauiAppBuilder.Services.AddSingleton<ICardOptionsService, CardOptionsService>();
            mauiAppBuilder.Services.AddSingleton<ILyfPayService, LyfPayService>();
            mauiAppBuilder.Services.AddSingleton<ICardLockService, CardLockService>();
            mauiAppBuilder.Services.AddSingleton<ICardActivationService, CardActivationService>();
            mauiAppBuilder.Services.AddSingleton<ICardPinDisplayService, CardPinDisplayService>();
            mauiAppBuilder.Services.AddSingleton<IDashboardService, DashboardService>();
            mauiAppBuilder.Services.AddSingleton<ILogoutService, LogoutService>();
            mauiAppBuilder.Services.AddSingleton<IEventsService, EventsService>();
            mauiAppBuilder.Services.AddSingleton<ICustomersService, CustomersService>();
            mauiAppBuilder.Services.AddSingleton<ISubscriptionsService, SubscriptionsService>();
            mauiAppBuilder.Services.AddSingleton<IContractsService, ContractsService>();
            mauiAppBuilder.Services.AddSingleton<ICardsService, CardsService>();
            mauiAppBuilder.Services.AddSingleton<IOperationsService, OperationsService>();
            mauiAppBuilder.Services.AddSingleton<INextWithdrawalsService, NextWithdrawalsService>();
            mauiAppBuilder.Services.AddSingleton<IInstallmentPlansService, InstallmentPlansService>();
            mauiAppBuilder.Services.AddSingleton<IBankStatementsService, BankStatementsService>();
            mauiAppBuilder.Services.AddSingleton<IRevolvingAccountService, RevolvingAccountService>();
            mauiAppBuilder.Services.AddSingleton<ICashAccountService, CashAccountService>();
            mauiAppBuilder.Services.AddSingleton<IDepriciableAccountService, DepriciableAccountService>();
            // ConfigureJailbreakProtection above may also register IJailbreakDetector; when a type
            // has several registrations, resolving a single instance returns the last one added.
            mauiAppBuilder.Services.AddSingleton<IJailbreakDetector, JailberakDetectorService>();
            mauiAppBuilder.Services.AddSingleton<IContractualDocumentsService, ContractualDocumentsService>();
            // ScreenSecurity.Default is registered as its concrete type, so consumers must ask for
            // that type and not an interface.
            mauiAppBuilder.Services.AddSingleton(ScreenSecurity.Default);
            mauiAppBuilder.Services.AddSingleton<IRequestHelper, RequestHelper>();
            mauiAppBuilder.Services.AddSingleton<IAppMenuService, AppMenuService>();
            mauiAppBuilder.Services.AddSingleton<IDeferredDebitService, DeferredDebitService>();
            mauiAppBuilder.Services.AddSingleton<ITDIService, TDIService>();
            mauiAppBuilder.Services.AddSingleton<ITCCService, TCCService>();

            #region Droid services
            // These registrations bind shared interfaces to Android implementations from the Droid
            // namespaces.
            mauiAppBuilder.Services.AddSingleton<IFileStorage, FileStorage>();
            // IAppVersion is added again a few lines below with the same implementation; a single
            // resolve returns the later one, while IEnumerable<IAppVersion> yields both entries.
            mauiAppBuilder.Services.AddSingleton<IAppVersion, Droid.Services.Dependency.Version>();
            mauiAppBuilder.Services.AddSingleton<INativePages, NativePages>();
            mauiAppBuilder.Services.AddSingleton<Views.IDeviceInfo, Droid.Services.Dependency.DeviceInfo>();
            mauiAppBuilder.Services.AddSingleton<IAppVersion, Droid.Services.Dependency.Version>();
            mauiAppBuilder.Services.AddSingleton<INotificationService, NotificationService>();
            mauiAppBuilder.Services.AddSingleton<IDatabaseConnection, DatabaseConnection_Android>();
            mauiAppBuilder.Services.AddSingleton<IKeyboardService, KeyboardService>();
            mauiAppBuilder.Services.AddSingleton<IATInternetTracker, ATInternetTracker>();
            mauiAppBuilder.Services.AddSingleton<ICAAuthentication, CAAuthentication>();
            mauiAppBuilder.Services.AddSingleton<ICollectDeviceDNA, CollectDeviceDNA>();
            mauiAppBuilder.Services.AddSingleton<IAppsFlyerTracker, AppsFlyerTracker>();
            mauiAppBuilder.Services.AddSingleton<IFollowAnalytics, Droid.Services.Tracking.FollowAnalytics.FollowAnalytics>();
            #endregion Droid services
            #endregion Services

            #region Plugins
            // The fingerprint plugin's existing Current instance is registered, so the container
            // hands out the plugin's object instead of creating one.
            mauiAppBuilder.Services.AddSingleton<Plugin.Fingerprint.Abstractions.IFingerprint>(implementationInstance: Plugin.Fingerprint.CrossFingerprint.Current);
            mauiAppBuilder.Services.AddSingleton<IDorroroMaui, DorroroMaui>();
            mauiAppBuilder.Services.AddSingleton<IUBFeedback, UBFeedback>();
            mauiAppBuilder.Services.AddSingleton<IXUFormCompletionResult, UBFeedbackResult>();
            mauiAppBuilder.Services.AddSingleton<IUBError, UBFeedbackError>();
            #endregion Plugins

            // IRequestHelper was already added above; with two registrations, a single resolve
            // returns this later one.
            mauiAppBuilder.Services.AddSingleton<IRequestHelper, RequestHelper>();

            // Returning the same builder lets this method sit at the end of the fluent chain in
            // CreateMauiApp.
            return mauiAppBuilder;
        }

        //*****************************************************************************
        //
        // Register Application Handlers.
        //
        //*****************************************************************************
        public static MauiAppBuilder RegisterHandlers(this MauiAppBuilder mauiAppBuilder)
        {
            // Register Application Handlers.
            mauiAppBuilder.ConfigureMauiHandlers(handlers =>
            {
            });

            // Mapper.AppendToMapping changes the static EntryHandler mapper, so the action runs
            // for every Entry in the app whenever its handler maps properties. It takes effect
            // when this line runs, not inside ConfigureMauiHandlers.
            EntryHandler.Mapper.AppendToMapping("EntryColors", (handler, view) =>
            {
                // Only the major version is read, e.g. "13.0" splits to "13", which is 13 and
                // passes. TextCursorDrawable exists from Android 10 on, so older devices skip the
                // tint. A first segment that is not numeric would make Convert.ToInt32 throw.
                if (Convert.ToInt32(Microsoft.Maui.Devices.DeviceInfo.VersionString.Split('.')[0]) >= 10)
                {
                    ((Android.Widget.EditText)handler.PlatformView).TextCursorDrawable.SetTint(Color.FromArgb("#8bbc06").ToAndroid().ToArgb());
                }
                ((Android.Widget.EditText)handler.PlatformView).BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Colors.Transparent.ToAndroid().ToArgb());
            });

            // Like the Entry mapping, this edits the static WebViewHandler mapper and applies to
            // every WebView, including those created from CustomWebView.
            WebViewHandler.Mapper.AppendToMapping("OpenNewPage", (handler, view) =>
            {
                // The as cast yields null if the platform view is not an Android WebView, and the
                // next line would then throw.
                var nativeWebView = handler.PlatformView as Android.Webkit.WebView;
                // With multiple-window support off, links and scripts that ask for a new window
                // load in this same WebView instead of raising a new-window request.
                nativeWebView.Settings.SetSupportMultipleWindows(false);
                nativeWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                nativeWebView.Settings.JavaScriptEnabled = true;
                // Setting a client replaces whichever WebViewClient the handler had installed, so
                // page-loading callbacks go to CustomWebViewClient.
                nativeWebView.SetWebViewClient(new CustomWebViewClient());
            });

            // AddCompatibilityRenderer maps each control type to an Android renderer, which needs
            // the compatibility layer turned on by UseMauiCompatibility in CreateMauiApp.
            mauiAppBuilder.ConfigureMauiHandlers(handlers =>
            {
                handlers.AddCompatibilityRenderer(typeof(CustomLabel), typeof(CustomLabelRenderer));
                handlers.AddCompatibilityRenderer(typeof(CustomPicker), typeof(CustomPickerRenderer));
                handlers.AddCompatibilityRenderer(typeof(CustomSlider), typeof(CustomSliderRenderer));
                handlers.AddCompatibilityRenderer(typeof(CustomDatePicker), typeof(CustomDatePickerRenderer));
                // Unlike its neighbours, this registers the cell renderer through AddHandler
                // rather than AddCompatibilityRenderer.
                handlers.AddHandler(typeof(CustomViewCell), typeof(CustomViewCellRenderer));
                handlers.AddCompatibilityRenderer(typeof(CustomBorderlessEntry), typeof(CustomBorderlessEntryRenderer));
                handlers.AddCompatibilityRenderer(typeof(CustomWebView), typeof(CustomWebViewRenderer));
                // Mapping the built-in Switch type means every Switch in the app is drawn by
                // CustomSwitchRenderer, not only custom subclasses.
                handlers.AddCompatibilityRenderer(typeof(Switch), typeof(CustomSwitchRenderer));
            });

            // The handler registrations made above are stored on the builder and take effect when
            // the app is built.
            return mauiAppBuilder;
        }

        //*****************************************************************************
        //
        // Register Application Effects.
        //
        //*****************************************************************************
        public static MauiAppBuilder RegisterEffects(this MauiAppBuilder mauiAppBuilder)
        {
            // The builder is returned as is, so calling this method changes nothing.
            return mauiAppBuilder;
        }

        //*****************************************************************************
        //
        // Register Firebase services.
        //
        //*****************************************************************************
        private static MauiAppBuilder RegisterFirebaseServices(this MauiAppBuilder builder)
        {
            // Firebase setup is put off until Android lifecycle events run, because
            // CrossFirebase.Initialize needs an Activity, which does not exist while the builder
            // is being set up.
            builder.ConfigureLifecycleEvents(events =>
            {
                // OnCreate fires for each activity creation, so if an activity is recreated, this
                // block runs again.
                events.AddAndroid(android => android.OnCreate((activity, _) =>
                {
                    // Set FirebaseCrashlytics/CrossFirebaseCrashlytics.Current collection check here
                    CrossFirebaseCrashlytics.Current.SetCrashlyticsCollectionEnabled(true);

                    // The Crashlytics collection flag is set just before the Initialize call, with
                    // settings taken from CreateCrossFirebaseSettings.
                    CrossFirebase.Initialize(activity, CreateCrossFirebaseSettings());
                }));
            });

            return builder;
        }

        //*****************************************************************************
        //
        // Create Firebase settings.
        //
        //*****************************************************************************
        private static CrossFirebaseSettings CreateCrossFirebaseSettings()
        {
            // The ten arguments are positional, so their order must match the
            // CrossFirebaseSettings constructor's parameters; moving one changes which Firebase
            // feature it turns on or off.
            return new(false, true, true, false, false, false, false, false, false, null);
        }
    }
}
