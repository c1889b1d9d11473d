/*
 * View model for a page that presents fingerprint or face login and starts its activation. The
 * constructor marks the page busy and wires the Activate command. Each time the page appears, it
 * reads the device's authentication type, sends analytics and tracking tags, loads
 * platform-specific translations, and then clears the busy flag. Activate either opens the
 * strong-auth page when a PIN exists, or runs the iOS or Android start path. That path may first
 * go through an access-code page, then sends tags and opens a native popup or confirmation page.
 * The entry flags passed to the constructor choose which tags are sent and are passed on to the
 * next pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.FingerprintActivation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.AppCenter.Analytics;
using AuthenticationType = Plugin.Fingerprint.Abstractions.AuthenticationType;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation
{
    public class VMFingerprintActivationAdvantages : PageViewModel
    {
        #region Intern use


        /// <summary>
        /// When true, the Activate handlers push an access-code verification page that receives the
        /// start command, instead of starting activation directly.
        /// </summary>
        bool mVerifyAccessCode = false;
        /// <summary>
        /// Built in SetCommands and never bound to the view; only the Android Activate handler runs
        /// it, either directly or through the verification page.
        /// </summary>
        ICommand StartActivationProcessAndroidCommand;
        /// <summary>
        /// The iOS counterpart of the Android start command, used the same way by
        /// ExecuteTouchIDActivationAsync.
        /// </summary>
        ICommand StartActivationProcessIosCommand;


        /// <summary>
        /// pageNum is kept as text because it is only used as a tracking parameter. The three
        /// from-flags record which screen opened this page and select the tag and navigation
        /// branches later on.
        /// </summary>
        public VMFingerprintActivationAdvantages(INavigation navigation, Page page,bool verifyAccessCode,int pageNum, bool fromAccordlibre, bool fromProfile, bool fromActivationProcess, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
			
            mPageNum = pageNum.ToString();
            mFromAccordlibre = fromAccordlibre;
            mFromProfile = fromProfile;
            mFromActivationProcess = fromActivationProcess;

            // Stays true until OnAppearingAsync has set tags and translations, so the view can
            // show a loading state until then.
            IsBusy = true;
            mVerifyAccessCode = verifyAccessCode;
            // SetCommands is async void and is not awaited. In the PIN branch, ActivateCommand is
            // assigned only after the authentication type is fetched, so the construction path
            // returns before that happens.
            SetEventHandlers();
            SetCommands();
        }

        /// <summary>
        /// Picks one Activate behaviour in priority order. An existing PIN wins on every platform,
        /// then iOS, then Android. If no PIN is set up on any other platform, ActivateCommand is
        /// not assigned and stays null.
        /// </summary>
        private async void SetCommands()
        {
            if (App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsPinSetUp())
            {
                // The type is read once here and captured by the lambda, so the strong-auth page
                // gets the value from construction time, not from the time of the tap.
                AuthenticationType type = await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
                int currentAuthenticationType = (int)type;
                ActivateCommand = new Command(async () => await Navigation.PushAsync(new StrongAuthFingerprintActivation(currentAuthenticationType)));
            }
            else if(DeviceInfo.Platform == DevicePlatform.iOS)
            {
                ActivateCommand = new Command(async () => await ExecuteTouchIDActivationAsync());
            }
            else if(DeviceInfo.Platform == DevicePlatform.Android)
            {
                ActivateCommand = new Command(async () => await ExecuteShowFingerprintConnectionPopUpAsync());
            }

            // Both start commands are created on every path, including the PIN path, where
            // ActivateCommand does not use them.
            StartActivationProcessAndroidCommand = new Command(async () => await StartActivationProcessAndroid());
            StartActivationProcessIosCommand = new Command(async () => await StartActivationProcessIos());
        }


        private void SetEventHandlers()
        {
            // The handler runs on every appearance, including a return from a pushed page, so tags
            // and translations are sent and loaded again each time.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Stores the authentication type in mAuthenticationType, which the start methods read
        /// later to choose their event tags. Those methods therefore rely on this running first, on
        /// appearance. Profile entries send one presentation tag whatever the type.
        /// </summary>
        private async Task SetTagsAsync()
        {
            AuthenticationType type = await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
            mAuthenticationType = (int)type;

            if (mFromProfile)
            {
                Analytics.TrackEvent(GetType().FullName);
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_PRESENTATION);
            }
            else
            {
                // Only the Fingerprint and Face values have a case. Any other type sends no
                // analytics event and no view tag.
                switch (mAuthenticationType)
                {
                    case (int)AuthenticationType.Fingerprint:
                        Analytics.TrackEvent(GetType().FullName, new Dictionary<string,string>() { { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "AuthenticationType", "TouchId" }});
                        if (mFromAccordlibre)
                        {
                            // The fingerprint presentation tag always uses page number 1 and
                            // ignores mPageNum. Only the identifier kind ("id" or "email") follows
                            // mFromAccordlibre.
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION, "id", 1);
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION, "email", 1);
                        }
                        break;
                    case (int)AuthenticationType.Face:
                        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "AuthenticationType", "FaceId" }});
                        if (mFromAccordlibre)
                        {
                            // The face tag, unlike the fingerprint one, takes the caller's page
                            // number and a "face" marker. For example, pageNum 3 gives "id", "3",
                            // "face".
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION, "id", mPageNum , "face");
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION, "email", mPageNum, "face");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Tags are awaited before translations, so mAuthenticationType is set before the labels
        /// load. IsBusy is cleared only if both steps finish without throwing.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await SetTagsAsync();
            await LoadTranslationsAsync();

            IsBusy = false;
        }

        /// <summary>
        /// On iOS, loads either the Touch ID or the Face ID translation page and fills every label.
        /// On Android, only the Translations dictionary is replaced, and the label properties are
        /// not assigned here. On any other platform, nothing is loaded.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // The type is fetched again here rather than read from mAuthenticationType, so
                // this method does not depend on SetTagsAsync.
                AuthenticationType type = await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
                int currentAuthenticationType = (int)type;

                if(currentAuthenticationType == (int)AuthenticationType.Fingerprint)
                {
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TouchIDActivationAdvantages");
                }
                else
                {
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaceIDActivationAdvantages");
                }

                // FirstOrDefault on a dictionary returns a default pair whose Value is null when
                // the key is missing, and the indexer is used only after that check. So a missing
                // key gives "" instead of a KeyNotFoundException. For example, without
                // "FaceIDActivationAdvantages_Label_Simple", a Face device gets LabelSimple = "".
                LabelSimple = currentAuthenticationType == (int)AuthenticationType.Fingerprint ? Translations.FirstOrDefault(x => x.Key == "TouchIDActivationAdvantages_Label_Simple").Value == null ? "" : Translations["TouchIDActivationAdvantages_Label_Simple"] : Translations.FirstOrDefault(x => x.Key == "FaceIDActivationAdvantages_Label_Simple").Value == null ? "" : Translations["FaceIDActivationAdvantages_Label_Simple"];
                LabelTitle = currentAuthenticationType == (int)AuthenticationType.Fingerprint ? Translations.FirstOrDefault(x => x.Key == "TouchIDActivationAdvantages_Title_Activate").Value == null ? "" : Translations["TouchIDActivationAdvantages_Title_Activate"] : Translations.FirstOrDefault(x => x.Key == "FaceIDActivationAdvantages_Title_Activate").Value == null ? "" : Translations["FaceIDActivationAdvantages_Title_Activate"];
                LabelActivate = currentAuthenticationType == (int)AuthenticationType.Fingerprint ? Translations.FirstOrDefault(x => x.Key == "TouchIDActivationAdvantages_Button_Activate").Value == null ? "" : Translations["TouchIDActivationAdvantages_Button_Activate"] : Translations.FirstOrDefault(x => x.Key == "FaceIDActivationAdvantages_Button_Activate").Value == null ? "" : Translations["FaceIDActivationAdvantages_Button_Activate"];
                LabelText1 = currentAuthenticationType == (int)AuthenticationType.Fingerprint ? Translations.FirstOrDefault(x => x.Key == "TouchIDActivationAdvantages_Label_Text1").Value == null ? "" : Translations["TouchIDActivationAdvantages_Label_Text1"] : Translations.FirstOrDefault(x => x.Key == "FaceIDActivationAdvantages_Label_Text1").Value == null ? "" : Translations["FaceIDActivationAdvantages_Label_Text1"];
                LabelText2 = currentAuthenticationType == (int)AuthenticationType.Fingerprint ? Translations.FirstOrDefault(x => x.Key == "TouchIDActivationAdvantages_Label_Text2").Value == null ? "" : Translations["TouchIDActivationAdvantages_Label_Text2"] : Translations.FirstOrDefault(x => x.Key == "FaceIDActivationAdvantages_Label_Text2").Value == null ? "" : Translations["FaceIDActivationAdvantages_Label_Text2"];
                // The Face ID page has only two body texts. For any non-fingerprint type,
                // LabelText3 and LabelText4 are set to "" without any lookup.
                LabelText3 = currentAuthenticationType == (int)AuthenticationType.Fingerprint ? Translations.FirstOrDefault(x => x.Key == "TouchIDActivationAdvantages_Label_Text3").Value == null ? "" : Translations["TouchIDActivationAdvantages_Label_Text3"] : "";
                LabelText4 = currentAuthenticationType == (int)AuthenticationType.Fingerprint ? Translations.FirstOrDefault(x => x.Key == "TouchIDActivationAdvantages_Label_Text4").Value == null ? "" : Translations["TouchIDActivationAdvantages_Label_Text4"] : "";
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FingerprintActivationAdvantages");
            }
        }
        /// <summary>
        /// iOS handler for Activate when no PIN exists. With verification required, the next page
        /// receives the iOS start command to run. Otherwise the command runs at once.
        /// </summary>
        async Task ExecuteTouchIDActivationAsync()
        {
            if(mVerifyAccessCode)
            {
                int type = (int)await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
                // The authentication type and the from-flags are forwarded so the verification
                // page has the same context as this page.
                await Navigation.PushAsync(new FingerprintActivationService(StartActivationProcessIosCommand, mFromProfile, mFromActivationProcess, type));
            }
            else
            {
                StartActivationProcessIosCommand.Execute(null);
            }
        }

        /// <summary>
        /// Android counterpart of ExecuteTouchIDActivationAsync, identical except that it hands
        /// over the Android start command.
        /// </summary>
        async Task ExecuteShowFingerprintConnectionPopUpAsync()
        {
             if(mVerifyAccessCode)
            {
                int type = (int)await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
                await Navigation.PushAsync(new FingerprintActivationService(StartActivationProcessAndroidCommand, mFromProfile, mFromActivationProcess, type));
            }
            else
            {
                StartActivationProcessAndroidCommand.Execute(null);
            }
        }

        /// <summary>
        /// Sends press tags chosen by entry point and authentication type, then a second,
        /// process-step tag. Finally, it opens the native fingerprint connection popup with the
        /// same flags.
        /// </summary>
        async Task StartActivationProcessAndroid()
        {
            if (mFromProfile)
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string,string>() { { "ACTION", "Navigate" }, { "BUTTON", "activer" }, { "FromProfile", "TRUE" }, { "OS", "Android" }
                });
                // Profile entries tag through the base page tagging with the profile Touch ID tag
                // formatted with "2", not through the tracker service.
                SetPageTagging(string.Format(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID, "2"));
            }
            else
            {
                // mAuthenticationType still holds its default until SetTagsAsync has run. If it
                // matches neither case, no event tag is sent, but the step tag and the popup below
                // still run.
                switch (mAuthenticationType)
                {
                    case (int)AuthenticationType.Fingerprint:
                        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "activer" }, { "FromProfile", "FALSE" }, { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "AuthenticationType", "TouchId" }, { "OS", "Android" }});
                        if (mFromAccordlibre)
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "id", 1 ,"activer");
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "email", 1, "activer");
                        }
                        break;
                    case (int)AuthenticationType.Face:
                        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "activer" }, { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "FromProfile", "FALSE" }, { "AuthenticationType", "FaceId" }, { "PageNum", mPageNum }, { "OS", "Android" }});
                        if (mFromAccordlibre)
                        {
                            // Face events carry mPageNum and "face", while the fingerprint events
                            // above use a fixed 1.
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "id", mPageNum, "face", "activer");
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "email", mPageNum, "face", "activer");
                        }
                        break;
                }

            }

            // This step tag is independent of the branches above. A page from the activation
            // process sends the login presentation tag with step 2. Any other entry sends the
            // profile step-3 tag.
            if(mFromActivationProcess)
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string,string>() { { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "FromActivationProcess", "TRUE" }, { "OS", "Android" } });
                if(mFromAccordlibre)
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION, "id", 2);
                }
                else
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION, "email", 2);
                }
            }
            else
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string,string>() { { "FromActivationProcess", "FALSE" }, { "OS", "Android" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.MON_PROFIL_SÉCURITÉ_ACTIVATION_TOUCH_ID_3);
            }
            // The popup gets the navigation stack and the entry flags, so the native page can
            // decide where to return.
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationConnectionPopup(Navigation, mFromProfile, mFromActivationProcess);
        }


        /// <summary>
        /// Sends the same kinds of press tags as the Android path, except for the profile case,
        /// which uses the tracker's event tag. It then stores credentials for fingerprint login and
        /// opens the native confirmation page.
        /// </summary>
        async Task StartActivationProcessIos()
        {
            if(mFromProfile)
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string,string>() { { "ACTION", "Navigate" }, { "BUTTON", "activer" }, { "FromProfile", "TRUE" }, { "OS", "iOS" }
                });
                // Unlike Android, the profile entry here sends an event tag through the tracker
                // service rather than SetPageTagging.
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_PRESENTATION_EVENT, GestureAction.Navigate, "activer");
            }
            else
            {
                switch (mAuthenticationType)
                {
                    case (int)AuthenticationType.Fingerprint:
                        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "activer" }, { "FromProfile", "FALSE" },{ "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "AuthenticationType", "TouchId"}, {"OS", "iOS" }});
                        if (mFromAccordlibre)
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "id", 1 , "activer");
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "email", 1, "activer");

                        }
                        break;
                    case (int)AuthenticationType.Face:
                        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "activer" }, { "FromProfile", "FALSE" }, { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "AuthenticationType", "FaceId" }, {"OS", "iOS" }});
                        if (mFromAccordlibre)
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "id", mPageNum, "face", "activer");
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "email", mPageNum, "face", "activer");
                        }
                        break;
                }
            }
            // The password comes from the current session and the user name from stored
            // credentials. Both are saved together with the stored activation counter, so the
            // session must still hold the password when this runs.
            var password = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Password;
            var userName = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName;
            var counter = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().FingerprintActivationCounter;
            App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().SavePasswordAfterFingerprintActivation(userName, password, counter);
            // The second argument is the negation of mFromAccordlibre, so an Accordlibre entry
            // passes false.
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationConfirmation(Navigation, !mFromAccordlibre, mFromProfile, mFromActivationProcess);
        }

		#endregion
		#region GUI


        /// <summary>
        /// Holds the translation dictionary for the current platform. On iOS it is also the source
        /// of the label properties.
        /// </summary>
        Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }


        string mLabelSimple;
        /// <summary>
        /// Each label property raises a change notification through SetProperty, so values set
        /// after the page appears still reach the view.
        /// </summary>
        public string LabelSimple
        {
            get { return mLabelSimple; }
            set { SetProperty(ref mLabelSimple, value); }
        }


        string mLabelTitle;
        public string LabelTitle
        {
            get { return mLabelTitle; }
            set { SetProperty(ref mLabelTitle, value); }
        }


        string mLabelActivate;
        public string LabelActivate
        {
            get { return mLabelActivate; }
            set { SetProperty(ref mLabelActivate, value); }
        }


        string mLabelText1;
        public string LabelText1
        {
            get { return mLabelText1; }
            set { SetProperty(ref mLabelText1, value); }
        }


        string mLabelText2;
        public string LabelText2
        {
            get { return mLabelText2; }
            set { SetProperty(ref mLabelText2, value); }
        }


        string mLabelText3;
        public string LabelText3
        {
            get { return mLabelText3; }
            set { SetProperty(ref mLabelText3, value); }
        }


        string mLabelText4;
        /// <summary>
        /// Filled only for the fingerprint type on iOS. The face type sets it to "" and Android
        /// leaves it unassigned.
        /// </summary>
        public string LabelText4
        {
            get { return mLabelText4; }
            set { SetProperty(ref mLabelText4, value); }
        }

        ICommand mActivateCommand;
        /// <summary>
        /// Assigned in SetCommands, possibly after an await, and the setter's notification lets a
        /// binding pick it up once set.
        /// </summary>
        public ICommand ActivateCommand
        {
            get { return mActivateCommand; }
            set { SetProperty(ref mActivateCommand, value); }
        }

        #endregion

        /// <summary>
        /// The caller's page number as text, sent only in face-type tags and in the Android face
        /// analytics event.
        /// </summary>
        string mPageNum;
        /// <summary>
        /// Chooses "id" over "email" in tags, and its negation is passed to the iOS confirmation
        /// page.
        /// </summary>
        bool mFromAccordlibre;
        /// <summary>
        /// A profile entry replaces the type-specific tags with a single profile tag on both load
        /// and press.
        /// </summary>
        bool mFromProfile;
        /// <summary>
        /// Selects the step-2 view tag on Android and is forwarded to the verification, popup and
        /// confirmation pages.
        /// </summary>
        bool mFromActivationProcess;
        /// <summary>
        /// Written only by SetTagsAsync. It holds the plugin's type cast to int so it can be
        /// compared against the cast enum cases.
        /// </summary>
        int mAuthenticationType;
	}
}
