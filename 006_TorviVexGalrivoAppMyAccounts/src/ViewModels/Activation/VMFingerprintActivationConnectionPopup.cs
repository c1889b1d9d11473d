/*
 * Runs the popup that asks the user to confirm biometric login activation with a fingerprint or
 * face scan. When the page appears, it loads the popup's translations, then starts a biometric
 * prompt titled from them with a fresh cancellation token. The cancel and tap commands cancel that
 * token, and tap also closes the popup. A successful scan stores credentials through the
 * credentials service, closes the open popups and opens the activation confirmation page. The
 * profile flag also triggers page tagging by biometric type when the view model is built.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Mopups.Pages;
using Plugin.Fingerprint.Abstractions;
using System.Threading;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Mopups.Services;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation
{
    /// <summary>
    /// ViewModel gérant la popup de connexion pour l'activation de login par biométrie
    /// </summary>
    public class VMFingerprintActivationConnectionPopup : PageViewModel
    {
        /// <summary>
        /// Replaced on each prompt and null until the first Appearing, which is why both commands
        /// check it before cancelling.
        /// </summary>
        private CancellationTokenSource tokenSource;

        // Attributs
        private bool mFromProfile = false;
        /// <summary>
        /// Passed on to the confirmation page when the scan succeeds.
        /// </summary>
        private bool mFromActivationProcess = false;
        
        /// <summary>
        /// The popup this view model belongs to; ExecuteTap removes it only while it is still on
        /// the Mopups stack.
        /// </summary>
        private PopupPage mPopupPage;

        // Dictionnaire de traductions
        private Dictionary<string, string> mTranslations;

        
        #region Constructeur, Methodes et Actions

        /// <summary>
        /// Méthode appelée lors de la création du VM
        /// </summary>
        /// <param name="navigation">NavigationProxy envoyé depuis la Page</param>
        public VMFingerprintActivationConnectionPopup(INavigation navigation, Page page, bool fromProfile, bool fromActivationProcess, PopupPage popupPage) : base(navigation, page, new PageViewModel.TitleBarDTO())
        {
            mFromProfile = fromProfile;
            mFromActivationProcess = fromActivationProcess;

            mPopupPage = popupPage;

            SetEventHandlers();
            SetCommands();

            if(fromProfile)
            {
                // SetTags is async void, so the constructor returns before the biometric type is
                // known and tagging finishes later.
                SetTags();
            }
        }

        /// <summary>
        /// Mettre les commandes en place
        /// </summary>
        private void SetCommands()
        {
            CancelCommand = new Command(() => ExecuteCancel());
            // Cancel only stops the prompt; tap stops it and also closes the popup.
            TapCommand = new Command(async () => await ExecuteTap());
        }

        /// <summary>
        /// Mettre les tags en place selon le type d'authentification
        /// </summary>
        private async void SetTags()
        {
            AuthenticationType authenticationType = await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();

            if (authenticationType == AuthenticationType.TouchId)
            {
                // Touch ID and Face ID get separate tags with the same argument; any other type
                // gets no tag.
                SetPageTagging(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID, new string[] { "2" });
            }
            else if (authenticationType == AuthenticationType.FaceId)
            {
                SetPageTagging(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_FACE_ID, new string[] { "2" });
            }
        }

        /// <summary>
        /// Action du bouton annuler de la popup : On annule le token.
        /// </summary>
        private void ExecuteCancel()
        {
            if (tokenSource != null)
            {
                // Cancels the token passed to AuthenticateAsync in ExecuteAwaitFingerprint.
                tokenSource.Cancel();
            }
        }

        /// <summary>
        /// Execution commande tap
        /// </summary>
        private async Task ExecuteTap()
        {
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }

            // The Contains check skips removal when the popup is no longer on the stack, e.g.
            // after a successful scan has already popped all popups.
            if (MopupService.Instance.PopupStack.Contains(mPopupPage))
            {
                await MopupService.Instance.RemovePageAsync(mPopupPage);
            }
        }

        /// <summary>
        /// Attente de l'empreinte de l'utilisateur
        /// </summary>
        /// <returns></returns>
        private async Task ExecuteAwaitFingerprint()
        {
            tokenSource = new CancellationTokenSource();
            // Both keys must be in Translations, so LoadTranslationsAsync has to run first; a
            // missing key throws KeyNotFoundException.
            var request = new AuthenticationRequestConfiguration(Translations["FingerprintActivationConnectionPopup_Label_Popup_Title"],
                                                                 Translations["FingerprintActivationConnectionPopup_Label_Popup_Detail"]);

            try
            {
                var result = await Plugin.Fingerprint.CrossFingerprint.Current.AuthenticateAsync(request, tokenSource.Token);

                // A result that is not authenticated does nothing, and the popup stays open.
                if (result.Authenticated == true)
                {
                    string password = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Password;
                    string login = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName;
                    int counter = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().FingerprintActivationCounter;

                    // The key is set before the password is saved with the login and counter read
                    // just above.
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().SetKeyAfterFingerprintActivation();
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().SavePasswordAfterFingerprintActivation(login, password, counter);

                    // Closes this popup and any other open popups before navigating.
                    if (MopupService.Instance.PopupStack.Count > 0)
                    {
                        await MopupService.Instance.PopAllAsync();
                    }
                    
                    // The first flag is whether the login contains '@': a login with '@' gives
                    // true, a plain identifier gives false.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationConfirmation(Navigation, login.Contains("@"), mFromProfile, mFromActivationProcess);
                }
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Mettre les event handler en place.
        /// </summary>
        private void SetEventHandlers()
        {
            // Attached once in the constructor; every Appearing starts a new prompt with a new
            // token.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Méthode appelé à l'affichage de la page (Appearing)
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();

            // Runs after the translations load because the prompt's title and detail come from
            // them.
            await ExecuteAwaitFingerprint();
        }

        /// <summary>
        /// Chargement des traductions
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FingerprintActivationConnectionPopup");
        }

        #endregion

        #region Données

        /// <summary>
        /// Dictionnaire des traductions
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        /// <summary>
        /// Commande pour Canceller l'attente de me token
        /// </summary>
        public System.Windows.Input.ICommand CancelCommand { get; set; }

        /// <summary>
        /// Commande appuis Android.
        /// </summary>
        public System.Windows.Input.ICommand TapCommand { get; set; }

        #endregion
    }
}
