/*
 * Drives the screen shown after biometric login has been activated: it sends analytics events and
 * view tags, loads this screen's labels, and decides where the user goes on finish. The
 * constructor's three origin flags (email, services, activation process), the platform and, on
 * iOS, the reported biometric type choose which App Center event and which AT Internet tag are
 * sent, both on appearing and on finish. The constructor only stores the flags and wires the
 * Appearing handler and FinishCommand. Translations load on Appearing, which then clears IsBusy.
 * Finishing reads session state to redirect, open the dashboard or trim the navigation stack.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation
{
    /// <summary>
    /// ViewModel gérant la page de confirmation de l'activation de login par biométrie
    /// </summary>
    public class VMFingerprintActivationConfirmation : PageViewModel
    {
        // Attributs
        private bool mFromActivationProcess = false;
        /// <summary>
        /// Set once in the constructor; when true, the login-process tags report "email" instead of
        /// "id".
        /// </summary>
        private bool mFromEmail = false;
        /// <summary>
        /// Checked before mFromActivationProcess in every tagging branch, so when both are true
        /// only the services tag is sent.
        /// </summary>
        private bool mFromServices = false;

        // Translations
        private Dictionary<string, string> mTranslations;
        /// <summary>
        /// Filled only on iOS by LoadTranslationsAsync, keyed by the second and third
        /// underscore-separated parts of each key in Translations.
        /// </summary>
        private Dictionary<string, string> mGenericTranslations;
        /// <summary>
        /// The four label fields are assigned only in the iOS branch of LoadTranslationsAsync; on
        /// Android they keep their initial null.
        /// </summary>
        private string mLabelActive;
        private string mLabelFinish;
        private string mLabelInfo1;
        private string mLabelInfo2;


        #region Constructeur, Methodes et Actions

        /// <summary>
        /// Méthode appelée lors de la création du VM
        /// </summary>
        /// <param name="navigation">NavigationProxy envoyé depuis la Page</param>
        public VMFingerprintActivationConfirmation(INavigation navigation, Page page, bool fromEmail, bool fromServices, bool fromActivationProcess, PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Stays true until the first Appearing has finished loading translations, see
            // OnAppearingAsync.
            IsBusy = true;

            mFromEmail = fromEmail;
            mFromServices = fromServices;
            mFromActivationProcess = fromActivationProcess;

            // Wiring happens in the constructor, so the Appearing handler is attached once; each
            // later Appearing reloads translations and resends the view tags.
            SetEventHandlers();
            SetCommands();
        }

        /// <summary>
        /// Mettre les commandes en place
        /// </summary>
        private void SetCommands()
        {
            // Bound to the finish button; ExecuteFinishAsync sends its tracking first and only
            // then navigates.
            FinishCommand = new Command(async () => await ExecuteFinishAsync());
        }

        /// <summary>
        /// Execution de la commande terminer
        /// </summary>
        /// <returns></returns>
        private async Task ExecuteFinishAsync()
        {
            // On iOS the reported biometric type chooses between a Touch ID and a Face ID event;
            // any platform other than iOS sends the event marked Android.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // The type is queried again here rather than reused from LoadTranslationsAsync;
                // any value other than TouchId falls into the Face ID branch.
                if(await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync() == Plugin.Fingerprint.Abstractions.AuthenticationType.TouchId)
                {
                    // Flags are sent as the strings TRUE or FALSE, and the event name is this
                    // class's full type name.
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                       new Dictionary<string, string>() 
                                                                       { { "ACTION", "Navigate" }, 
                                                                         { "BUTTON", "terminer" },
                                                                         { "FromServices", mFromServices ? "TRUE" : "FALSE" },
                                                                         { "FromActivationProcess", mFromActivationProcess ? "TRUE" : "FALSE" },
                                                                         { "FromEmail", mFromEmail ? "TRUE" : "FALSE" },
                                                                         { "AuthenticationType", "TouchId" },
                                                                         { "OS", "iOS" }});

                    // Services takes priority over activation process; when neither flag is set,
                    // no AT Internet tag is sent on this branch.
                    if (mFromServices)
                    {
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_CONFIRMATION_EVENT, GestureAction.Navigate, new object[] { "terminer" });
                    }
                    else if (mFromActivationProcess)
                    {
                        // The first tag argument tells email login from id login, e.g. mFromEmail
                        // true gives { "email", "terminer" } and false gives { "id", "terminer" }.
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION_EVENT, GestureAction.Navigate, new object[] { (mFromEmail ? "email" : "id"), "terminer" });
                    }
                }                
                else
                {                    
                    // The Face ID event carries no origin flags, and its tag is sent whatever the
                    // flags are.
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                       new Dictionary<string, string>() 
                                                                       { { "ACTION", "Navigate" }, 
                                                                         { "BUTTON", "terminer" },
                                                                         { "AuthenticationType", "FaceId" },
                                                                         { "OS", "iOS" }});

                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_FACE_ID_CONFIRMATION_EVENT, GestureAction.Navigate, new object[] { "terminer" });
                }
            }
            else
            {
                // This event omits FromActivationProcess; only the flags below choose the tag.
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                   new Dictionary<string, string>() 
                                                                   { { "ACTION", "Navigate" }, 
                                                                     { "BUTTON", "terminer" },
                                                                     { "FromServices", mFromServices ? "TRUE" : "FALSE" },
                                                                     { "FromEmail", mFromEmail ? "TRUE" : "FALSE" },
                                                                     { "OS", "Android" }});

                // Unlike the iOS Touch ID branch, the non-services case here always sends the
                // login-process tag, even when mFromActivationProcess is false.
                if (mFromServices)
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_CONFIRMATION_EVENT, GestureAction.Navigate, new object[] { "terminer" });
                }
                else
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION_EVENT, GestureAction.Navigate, new object[] { (mFromEmail ? "email" : "id"), "terminer" });
                }
            }

            // Navigation is decided from session state after all tracking, in priority order:
            // deep-link redirection, then dashboard, then going back through the stack.
            ISessionService sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            // Cas de l'utilisateur qui a activé à une redirection suite à une ouverture d'application en sortant d'un cheminement longue durée
            if (sessionService.IsComingFromDeepLink && sessionService.RedirectAfterLogin != null)
            {
                // Both conditions must hold; a deep-link origin with no stored RedirectAfterLogin
                // falls through to the checks below.
                await RedirectionHelper.RedirectAfterLogin(Navigation);
            }
            else if(sessionService.FingerprintLoginRedirection)
            {
                // Pushes a new Dashboard on top of the current stack; the activation pages remain
                // beneath it.
                await Navigation.PushAsync(new Dashboard("", ""));
            }
            else
            {
                // Récupérer les traductions de la page du profil/sécurité
                await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileTabbedMenu");

                // Suppression de la page d'activation mais aussi de la page de confirmation de la saisie de mot de passe
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                // Each removal re-reads the count, so the same index expression reaches a
                // different page: with pages A B C D E (E being this page), the first call removes
                // D, this one removes C, and the call below removes E, leaving B on top. The stack
                // needs at least three pages for these indices to be valid.
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                // Nous revenons à la page de sécurité qui permet à l'utilisateur de savoir que la connexion par login/mot de passe a été rétablie
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 1]);
            }
        }

        /// <summary>
        /// Mettre les event handler en place.
        /// </summary>
        private void SetEventHandlers()
        {
            // The handler is never detached, so it runs on every Appearing for the life of the
            // page.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Méthode appelé à l'affichage de la page (Appearing)
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // Labels and tags are ready before IsBusy is cleared; if loading throws, the line
            // below is not reached and IsBusy stays true.
            await LoadTranslationsAsync();

            IsBusy = false;
        }

        /// <summary>
        /// Chargement des traductions
        /// </summary>
        /// <returns></returns>
        private async Task LoadTranslationsAsync()
        {
            // iOS sends tags, loads a Touch ID or Face ID dictionary and derives the labels;
            // Android sends tags and loads only the fingerprint dictionary; other platforms do
            // nothing here.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // Queried once and reused both for tagging and for choosing the dictionary below.
                Plugin.Fingerprint.Abstractions.AuthenticationType authenticationType = await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();

                if (authenticationType == Plugin.Fingerprint.Abstractions.AuthenticationType.TouchId)
                {
                    // With Touch ID and neither the services nor the activation-process flag set,
                    // no event or view tag is sent, but the translations still load.
                    if (mFromServices)
                    {
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                           new Dictionary<string, string>() 
                                                                           { { "FromServices", "TRUE" },
                                                                             { "AuthenticationType", "TouchId" },
                                                                             { "OS", "iOS" }});

                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_CONFIRMATION);
                    }
                    else if (mFromActivationProcess)
                    {
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                           new Dictionary<string, string>() 
                                                                           { { "FromServices", "FALSE" },
                                                                             { "FromActivationProcess", "TRUE" },
                                                                             { "FromEmail", mFromEmail ? "TRUE" : "FALSE" },
                                                                             { "AuthenticationType", "TouchId" },
                                                                             { "OS", "iOS" }});

                        if (mFromEmail)
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION, new object[] { "email" } );
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION, new object[] { "id" });
                        }
                    }
                }
                else
                {
                    // Any type other than Touch ID is tracked as Face ID, with no origin flags.
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                       new Dictionary<string, string>() 
                                                                       { { "AuthenticationType", "FaceId" },
                                                                         { "OS", "iOS" }});

                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_FACE_ID_CONFIRMATION);
                }

                if (authenticationType == Plugin.Fingerprint.Abstractions.AuthenticationType.TouchId)
                {
                    // The dictionary name depends on the biometric type; the loop below keeps only
                    // the second and third parts of each of its keys.
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TouchIDActivationConfirmation");
                }
                else
                {
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaceIDActivationConfirmation");
                }
                
                // A new dictionary on each load, so a later Appearing does not collide with keys
                // added by an earlier one.
                GenericTranslations = new Dictionary<string, string>();
                
                foreach (KeyValuePair<string, string> pair in Translations)
                {
                    // Each key needs at least three '_'-separated parts, or the indexing below
                    // throws IndexOutOfRangeException; parts after the third are dropped. For
                    // example, "X_Label_Label1" and "X_Label_Label1_Extra" both become
                    // "Label_Label1".
                    string[] pagination = pair.Key.Split('_');
                    string key = $"{pagination[1]}_{pagination[2]}";

                    // Add throws ArgumentException if two source keys reduce to the same generic
                    // key.
                    GenericTranslations.Add(key, pair.Value);
                }
                
                // A missing key yields a default pair whose Value is null, so the label becomes an
                // empty string; a key present with a null value also gives an empty string.
                LabelInfo1 = GenericTranslations.FirstOrDefault(x => x.Key == "Label_Label1").Value == null ? "" : GenericTranslations["Label_Label1"];
                
                LabelInfo2 = GenericTranslations.FirstOrDefault(x => x.Key == "Label_Label2").Value == null ? "" : GenericTranslations["Label_Label2"];
                
                LabelActive = GenericTranslations.FirstOrDefault(x => x.Key == "Label_Active").Value == null ? "" : GenericTranslations["Label_Active"];
                
                // The same lookup supplies the finish button text.
                LabelFinish = GenericTranslations.FirstOrDefault(x => x.Key == "Button_Finish").Value == null ? "" : GenericTranslations["Button_Finish"];
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // As in the iOS Touch ID branch, services is checked first, and no event or tag is
                // sent when neither flag is set.
                if (mFromServices)
                {
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                       new Dictionary<string, string>() 
                                                                       { { "FromServices", "TRUE" },
                                                                         { "OS", "Android" }});

                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_CONFIRMATION);
                }
                else if (mFromActivationProcess)
                {
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                                                                       new Dictionary<string, string>() 
                                                                       { { "FromServices", "FALSE" },
                                                                         { "FromActivationProcess", "TRUE" },
                                                                         { "FromEmail", mFromEmail ? "TRUE" : "FALSE" },
                                                                         { "OS", "Android" }});

                    if (mFromEmail)
                    {
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION, new object[] { "email" });
                    }
                    else
                    {
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_PROCESS_CONFIRMATION, new object[] { "id" });
                    }                    
                }

                // Only Translations is set here; GenericTranslations and the label properties are
                // not assigned on Android.
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FingerprintActivationConfirmation");                
            }
        }

        #endregion

        #region Données

        /// <summary>
        /// Dictionnaire des traductions
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            // Assigned in LoadTranslationsAsync with the dictionary chosen by platform and
            // biometric type.
            set { SetProperty(ref mTranslations, value); }
        }

        /// <summary>
        /// Dictionnaire des traductions génériques
        /// </summary>
        public Dictionary<string, string> GenericTranslations
        {
            get { return mGenericTranslations; }
            // Holds the prefix-stripped copy built on iOS, from which keys such as "Label_Label1"
            // and "Button_Finish" are read.
            set { SetProperty(ref mGenericTranslations, value); }
        }

        /// <summary>
        /// Label actif
        /// </summary>
        public string LabelActive
        {
            get { return mLabelActive; }
            set { SetProperty(ref mLabelActive, value); }
        }

        /// <summary>
        /// Label terminer
        /// </summary>
        public string LabelFinish
        {
            get { return mLabelFinish; }
            set { SetProperty(ref mLabelFinish, value); }
        }
        
        /// <summary>
        /// Label info 1
        /// </summary>
        public string LabelInfo1
        {
            get { return mLabelInfo1; }
            set { SetProperty(ref mLabelInfo1, value); }
        }       
        
        /// <summary>
        /// Label info 2
        /// </summary>
        public string LabelInfo2
        {
            get { return mLabelInfo2; }
            set { SetProperty(ref mLabelInfo2, value); }
        }

        /// <summary>
        /// Commande pour terminer l'activation
        /// </summary>
        public System.Windows.Input.ICommand FinishCommand { get; set; }

        #endregion
    }
}
