/*
 * Backs the screen that offers to turn on biometric login, choosing fingerprint or face wording
 * from what the device reports. Each time the page appears, it reads the device's authentication
 * type and sends analytics and view tags. It then loads translated labels, picks an image and a
 * frame height, and clears IsBusy. mReactivatePage is read once from the credentials service and
 * selects the "reactivate" wording throughout. The Activate command moves on to the advantages
 * page. The Later command follows a pending deep-link redirect or opens the dashboard.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation
{
    public class VMFingerprintActivationProposition : PageViewModel
    {
        #region Private Properties

        /// <summary>
        /// Page number carried into tracking and into the advantages page; on iOS a value of 1
        /// selects the large Touch ID visual.
        /// </summary>
        private int mPageNumber;
        /// <summary>
        /// Selects the "id" rather than "email" view tag, and is passed on to the advantages page.
        /// </summary>
        private bool mFromAccordlibre;
        /// <summary>
        /// True when fingerprint login was activated before; it switches labels to the Reactivate
        /// keys and, on iOS, drops the Info2 to Info4 texts.
        /// </summary>
        private bool mReactivatePage;

        /// <summary>
        /// Holds the plugin's AuthenticationType cast to int; only SetTagsAsync compares it.
        /// </summary>
        int mAuthenticationType;

        Dictionary<string, string> mTranslations;
        Dictionary<string, string> mGenericTranslations;

        String mLabelButtonActivate;
        String mLabelInfoActivate;
        String mImagePath;
        String mLabelLater;
        String mLabelNoThankYou;
        String mLabelSecurityTabInfo;
        String mLabelInfo;
        String mLabelInfo2;
        String mLabelInfo3;
        String mLabelInfo4;
        Int32 mHeightRequest;

        #endregion Private Properties

        #region Constructor
        public VMFingerprintActivationProposition(INavigation navigation, Page page, int pageNum, Boolean fromAccordlibre, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Stays true until OnAppearingAsync has finished both tagging and translation loading.
            IsBusy = true;
            // Read once at construction, so a later change in the credentials service does not
            // affect this page instance.
            mReactivatePage = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().HasFingerprintBeenActivatedBefore;

            mPageNumber = pageNum;
            mFromAccordlibre = fromAccordlibre;

            // Registered here, so every Appearing of the page repeats tagging and translation
            // loading.
            SetEventHandlers();
            SetCommands();
        }
        #endregion

        #region Commands

        private void SetCommands()
        {
            // Command does not await the returned task, so Execute returns before navigation
            // completes.
            ActivateCommand = new Command(async () => await ShowActivatePageAsync());
            LaterCommand = new Command(async () => await ShowLaterPageAsync());
        }

        /// <summary>
        /// Always passes verifyAccessCode false, since this screen is reached from the sign-in flow.
        /// </summary>
        async Task ShowActivatePageAsync()
        {
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationAdvantages(Navigation, verifyAccessCode: false, mPageNumber, mFromAccordlibre, false, true);

        }

        async Task ShowLaterPageAsync()
        {
            var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            // Redirects only when the session both came from a deep link and has a redirect
            // target; otherwise it falls back to the dashboard.
            if (sessionService.IsComingFromDeepLink && sessionService.RedirectAfterLogin != null)
            {
                await Helpers.RedirectionHelper.RedirectAfterLogin(Navigation);
            }
            else
            {
                // Pushes on top of the current stack, so this page stays below the dashboard.
                await Navigation.PushAsync(new Views.Home.Dashboard("", ""));
            }
        }


        #endregion Commands

        #region Event Handlers
        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        #endregion Event Handlers

        #region Methods
        private async Task SetTagsAsync()
        {
            var authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            mAuthenticationType = (int)authenticationType;

            // Only Fingerprint and Face send tags; any other reported type sends nothing.
            if (mAuthenticationType == (int)AuthenticationType.Fingerprint)
            {
                // The event is named after the full type name. For example, page 2 from the id
                // flow with Touch ID records FromAccordlibre=TRUE, AuthenticationType=TouchId,
                // PageNum=2.
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "AuthenticationType", "TouchId" }, { "PageNum", mPageNumber.ToString() } });
                if (mFromAccordlibre)
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID, "id", mPageNumber.ToString(), "touch");
                else
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID, "email", mPageNumber.ToString(), "touch");
            }
            else if (mAuthenticationType == (int)AuthenticationType.Face)
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "FromAccordlibre", mFromAccordlibre ? "TRUE" : "FALSE" }, { "AuthenticationType", "FaceId" }, { "PageNum", mPageNumber.ToString() } });
                if (mFromAccordlibre)
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID, "id", mPageNumber.ToString(), "face");
                else
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID, "email", mPageNumber.ToString(), "face");
            }
        }

        private async Task OnAppearingAsync()
        {
            await SetTagsAsync();
            await LoadTranslationsAsync();
            IsBusy = false;
        }
        private async Task LoadTranslationsAsync()
        {
            // Only iOS and Android are handled; on any other platform the labels stay unset.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // Queried again here rather than reusing mAuthenticationType.
                var authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
                if (authenticationType == AuthenticationType.Fingerprint)
                {
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("TouchIDActivation");
                }
                else
                {
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("FaceIDActivation");
                }

                // A fresh dictionary on each load keeps a repeated Appearing from hitting keys
                // already added.
                GenericTranslations = new Dictionary<string, string>();

                foreach (var item in Translations)
                {
                    // Keys are expected as prefix_Type_Name. For example,
                    // "TouchIDActivation_Label_Info2" becomes "Label_Info2". A key with fewer than
                    // three parts throws IndexOutOfRangeException, and any parts after the third
                    // are dropped.
                    String[] ItemKey = item.Key.Split('_');
                    String NewItemKey = ItemKey[1] + "_" + ItemKey[2];

                    if (!mReactivatePage)
                    {
                        // Add throws if two keys shorten to the same Type_Name.
                        GenericTranslations.Add(NewItemKey, item.Value);
                    }
                    else
                    {
                        // With reactivation, Info2 to Info4 are left out, so LabelInfo2 to
                        // LabelInfo4 end up as "".
                        if (ItemKey[2] != "Info2" && ItemKey[2] != "Info3" && ItemKey[2] != "Info4")
                            GenericTranslations.Add(NewItemKey, item.Value);
                    }
                }

                if (authenticationType == AuthenticationType.Fingerprint)
                {
                    // Page 1 gets the large Touch ID visual and any other page the medium one. The
                    // height is 75 when reactivating, else 50.
                    ImagePath = mPageNumber == 1 ? "visuel_touchid_l" : "visuel_touchid_m";
                    HeightRequest = mReactivatePage ? 75 : 50;
                }
                else if (authenticationType == AuthenticationType.Face)
                {
                    // Face always uses height 75. Any other type leaves ImagePath and
                    // HeightRequest unchanged.
                    ImagePath = "visuel_faceid";
                    HeightRequest = 75;
                }

                // These keys are required: the indexer throws KeyNotFoundException if Label_Info
                // or Label_InfoReactivate, Button_Activate or Button_Reactivate, or Label_Later is
                // missing.
                LabelInfoActivate = mReactivatePage ? GenericTranslations["Label_InfoReactivate"] : GenericTranslations["Label_Info"];
                LabelButtonActivate = mReactivatePage ? GenericTranslations["Button_Reactivate"] : GenericTranslations["Button_Activate"];
                LabelLater = GenericTranslations["Label_Later"];
                // For an absent key, FirstOrDefault yields a default pair whose Value is null, so
                // the label becomes "" instead of throwing. A key present with a null value also
                // gives "".
                LabelNoThankYou = GenericTranslations.FirstOrDefault(x => x.Key == "Label_NoThankyou").Value == null ? "" : GenericTranslations["Label_NoThankyou"];
                LabelSecurityTabInfo = GenericTranslations.FirstOrDefault(x => x.Key == "Label_SecurityTabInfo").Value == null ? "" : GenericTranslations["Label_SecurityTabInfo"];
                LabelInfo = GenericTranslations.FirstOrDefault(x => x.Key == "Label_Info").Value == null ? "" : GenericTranslations["Label_Info"];
                LabelInfo2 = GenericTranslations.FirstOrDefault(x => x.Key == "Label_Info2").Value == null ? "" : GenericTranslations["Label_Info2"];
                LabelInfo3 = GenericTranslations.FirstOrDefault(x => x.Key == "Label_Info3").Value == null ? "" : GenericTranslations["Label_Info3"];
                LabelInfo4 = GenericTranslations.FirstOrDefault(x => x.Key == "Label_Info4").Value == null ? "" : GenericTranslations["Label_Info4"];
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Android uses the full, unshortened keys and sets only the two labels below; the
                // other labels, image and height stay unset.
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("FingerprintActivation");
                LabelButtonActivate = mReactivatePage ? Translations["FingerprintActivation_Button_Reactivate"] : Translations["FingerprintActivation_Button_Activate"];
                LabelInfoActivate = Translations["FingerprintActivation_Label_Info"];
            }
        }

        /// <summary>
        /// List of custom translations for the page
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public Dictionary<string, string> GenericTranslations
        {
            get { return mGenericTranslations; ; }
            set { SetPropertyValue(ref mGenericTranslations, value); }
        }

        /// <summary>
        /// Label au dessus du bouton Later
        /// </summary>
        public String LabelLater
        {
            get { return mLabelLater; }
            set { SetProperty(ref mLabelLater, value); }
        }

        public String LabelNoThankYou
        {
            get { return mLabelNoThankYou; }
            set { SetProperty(ref mLabelNoThankYou, value); }
        }

        public String LabelSecurityTabInfo
        {
            get { return mLabelSecurityTabInfo; }
            set { SetProperty(ref mLabelSecurityTabInfo, value); }
        }

        public String LabelInfo
        {
            get { return mLabelInfo; }
            set { SetProperty(ref mLabelInfo, value); }
        }

        public String LabelInfo2
        {
            get { return mLabelInfo2; }
            set { SetProperty(ref mLabelInfo2, value); }
        }

        public String LabelInfo3
        {
            get { return mLabelInfo3; }
            set { SetProperty(ref mLabelInfo3, value); }
        }

        public String LabelInfo4
        {
            get { return mLabelInfo4; }
            set { SetProperty(ref mLabelInfo4, value); }
        }

        /// <summary>
        /// Command for clicking on "Activate" button
        /// </summary>
        public ICommand ActivateCommand { get; set; }

        /// <summary>
        /// Command for clicking on "Later" button
        /// </summary>
        public ICommand LaterCommand { get; set; }

        /// <summary>
        /// Texte du bouton "Activate"
        /// </summary>
        public String LabelButtonActivate
        {
            get { return mLabelButtonActivate; }
            set { SetProperty(ref mLabelButtonActivate, value); }
        }

        /// <summary>
        /// Texte explicatif du login par fingerprint
        /// </summary>
        public String LabelInfoActivate
        {
            get { return mLabelInfoActivate; }
            set { SetProperty(ref mLabelInfoActivate, value); }
        }

        /// <summary>
        /// Nom du visuel a afficher sur cette page
        /// </summary>
        public String ImagePath
        {
            get { return mImagePath; }
            set { SetProperty(ref mImagePath, value); }
        }

        /// <summary>
        /// HeightRequest du Frame parent
        /// </summary>
        public Int32 HeightRequest
        {
            get { return mHeightRequest; }
            set { SetProperty(ref mHeightRequest, value); }
        }


        #endregion Methods
    }

}
