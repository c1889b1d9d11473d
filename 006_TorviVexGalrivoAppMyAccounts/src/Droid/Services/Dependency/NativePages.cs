/*
 * Opens the app's Android popups and pages. Each method builds one view from its arguments and
 * pushes it either onto the global Mopups popup stack or onto the caller's navigation stack. The
 * fingerprint pages first ask Plugin.Fingerprint for the device's authentication type and pass it
 * on as an int. Several confirm-style dialogs share IsConfirmDialogPopupVisible, setting it before
 * they push. This class never clears that flag, so code that dismisses those dialogs must reset it
 * before another one can open. ConfirmDialogPopup instead checks that the Mopups stack is empty.
 */
using Android.App;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.LyfPay;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Enrollment;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Pedagogic;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Profile.Contact.ChangeEmail;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.SuiviDossier;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Mopups.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    public class NativePages : INativePages
    {

        /// <summary>
        /// Shared guard for ConfirmDialogPopupVertical, LostCodePopup, UneligibleDialog and
        /// DocumentPopup; while true, those calls do nothing.
        /// </summary>
        public bool IsConfirmDialogPopupVisible { get; set; } = false;

        /// <summary>
        /// Pushes onto the Mopups stack, not onto the supplied navigation.
        /// </summary>
        public async Task SuiviDossierInfoPopup(INavigation navigation)
        {
            var popupviewinfo = new SuiviDossierInfoPopup();
            await MopupService.Instance.PushAsync(popupviewinfo);
        }

        public async Task ConfirmDialogPopup(INavigation navigation, ViewModels.Shared.Popups.VMConfirmDialog vm)
        {
            // Pushes only when no popup at all is showing, whatever the flag says; a second call
            // while any popup is open is silently dropped.
            if (MopupService.Instance.PopupStack.Count == 0)
            {
                // Sets the flag so the flag-guarded dialogs stay closed while this one is showing.
                IsConfirmDialogPopupVisible = true;
                var popupview = new ConfirmDialog(vm);
                await MopupService.Instance.PushAsync(popupview);
            }
        }
        public async Task ConfirmDialogPopupVertical(INavigation navigation, ViewModels.Shared.Popups.VMConfirmDialog vm)
        {
            // Unlike ConfirmDialogPopup, this is gated only by the shared flag, so it can open
            // above other popups.
            if (!IsConfirmDialogPopupVisible)
            {
                IsConfirmDialogPopupVisible = true;
                var popupview = new ConfirmDialogVertical(vm);
                await MopupService.Instance.PushAsync(popupview);


            }
        }

        public async Task FingerprintActivationFirstProposition(INavigation navigation, bool fromAccordlibre)
        {
            // The authentication type enum is cast to its underlying number before being passed to
            // the page.
            int authenticationType = (int)await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
            var view = new FingerprintActivationFirstProposition(fromAccordlibre, authenticationType);
            await navigation.PushAsync(view);
        }
        /// <summary>
        /// Same flow as the first proposition, but opens the second proposition page.
        /// </summary>
        public async Task FingerprintActivationSecondProposition(INavigation navigation, bool fromAccordlibre)
        {
            int authenticationType = (int)await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
            var view = new FingerprintActivationSecondProposition(fromAccordlibre, authenticationType);
            await navigation.PushAsync(view);
        }
        /// <summary>
        /// Needs no authentication type; all flags are handed straight to the page.
        /// </summary>
        public async Task FingerprintActivationAdvantages(INavigation navigation, bool verifyAccessCode, int pageNum, bool fromAccordlibre, bool fromServices, bool fromActivationProcess)
        {
            var view = new FingerprintActivationAdvantages(verifyAccessCode, pageNum, fromAccordlibre, fromServices, fromActivationProcess);
            await navigation.PushAsync(view);
        }
        /// <summary>
        /// Queries the authentication type before building the confirmation page, then pushes it as
        /// a full page.
        /// </summary>
        public async Task FingerprintActivationConfirmation(INavigation navigation, bool fromEmail, bool fromServices, bool fromActivationProcess)
        {
            int authenticationType = (int)await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
            var view = new FingerprintActivationConfirmation(fromEmail, fromServices, fromActivationProcess, authenticationType);
            await navigation.PushAsync(view);
        }

        /// <summary>
        /// The popup receives the navigation so it can move on from inside the popup.
        /// </summary>
        public async Task FingerprintActivationConnectionPopup(INavigation navigation, bool fromServices, bool fromActivationProcess)
        {
            var popupview = new FingerprintActivationConnectionPopup(navigation, fromServices, fromActivationProcess);
            await MopupService.Instance.PushAsync(popupview);
        }

        /// <summary>
        /// The login and password-clearing commands are passed through for the popup to invoke.
        /// </summary>
        public async Task FingerprintActivationLoginPopup(INavigation navigation, ICommand executeLogin, ICommand clearPassword, string username)
        {
            var popupview = new FingerprintLoginPopup(navigation, executeLogin, clearPassword, username);
            await MopupService.Instance.PushAsync(popupview);
        }
        /// <summary>
        /// The popup chooses between the deactivate and continue commands it receives.
        /// </summary>
        public async Task FingerprintDeactivate(INavigation navigation, ICommand deactivateCommand, ICommand continueCommand)
        {
            var popupview = new FingerprintDeactivatePopup(navigation, deactivateCommand, continueCommand);
            await MopupService.Instance.PushAsync(popupview);
        }

        /// <summary>
        /// Shows a title and text in a popup above the current page.
        /// </summary>
        public async Task ContractInfoPopup(INavigation navigation, string title, string text)
        {
            var popupview = new ContractInfoPopup(title, text);
            await MopupService.Instance.PushAsync(popupview);

        }

        /// <summary>
        /// Passes the title and source through to the jackpot popup unchanged.
        /// </summary>
        public async Task ContractJackpotInfoPopup(INavigation navigation, string title, string source)
        {
            var popupview = new ContractJackpotInfoPopup(title, source);
            await MopupService.Instance.PushAsync(popupview);
        }

        /// <summary>
        /// Shows an informational popup with no arguments.
        /// </summary>
        public async Task LyfPayInfoPopup(INavigation navigation)
        {
            await MopupService.Instance.PushAsync(new LyfPayInfoPopup());
        }

        /// <summary>
        /// The title and source go straight to the popup view.
        /// </summary>
        public async Task LoginNoAccountPopup(INavigation navigation, string title, string source)
        {
            var popupviewinfo = new LoginNoAccountPopup(title, source);
            await MopupService.Instance.PushAsync(popupviewinfo);
        }

        /// <summary>
        /// The translated strings are handed to the popup, along with navigation.
        /// </summary>
        public async Task UpdateApplicationPopup(INavigation navigation, Dictionary<string, string> translations)
        {
            var popupview = new UpdateApplicationPopup(navigation, translations);
            await MopupService.Instance.PushAsync(popupview);
        }

        /// <summary>
        /// The popup receives navigation so it can act after the user responds.
        /// </summary>
        public async Task NotificationPermissionPopup(INavigation navigation)
        {
            var popupview = new NotificationPermissionPopup(navigation);
            await MopupService.Instance.PushAsync(popupview);
        }

        /// <summary>
        /// The PIN code is carried into the proposal page together with the authentication type.
        /// </summary>
        public async Task EnrollmentFingerprintProposal(INavigation navigation, string pinCode)
        {
            int authenticationType = (int)await Plugin.Fingerprint.CrossFingerprint.Current.GetAuthenticationTypeAsync();
            var view = new EnrollmentFingerprintProposal(pinCode, authenticationType);
            await navigation.PushAsync(view);
        }

        public async Task PendingOperationPopup(INavigation navigation, Dictionary<string, string> translations, bool hasTokenBeenResycned)
        {
        }

        /// <summary>
        /// The fraud-report popup receives its translated strings and navigation.
        /// </summary>
        public async Task SignalFraudPopup(INavigation navigation, Dictionary<string, string> fraudTranslations)
        {
            var popupview = new SignalFraudPopup(navigation, fraudTranslations);
            await MopupService.Instance.PushAsync(popupview);
        }
        /// <summary>
        /// The popup receives the verification command and the address to display.
        /// </summary>
        public async Task VerificationOfEmailPopup(INavigation navigation, ICommand executeVerification, string email)
        {
            var popupview = new VerificationOfEmailPopup(navigation, executeVerification,email);
            await MopupService.Instance.PushAsync(popupview);
        }

        public async Task LostCodePopup(INavigation navigation, ViewModels.Num.Activation.VMLostCodePopup vm)
        {
            // Gated by the shared flag, like the other confirm-style dialogs.
            if (!IsConfirmDialogPopupVisible)
            {
                IsConfirmDialogPopupVisible = true;
                var popupview = new LostCodePopup(vm);
                await MopupService.Instance.PushAsync(popupview);
            }
        }

        public async Task ToastPopup(INavigation navigation, string message, bool isSuccess, string closeTimer = "")
        {
            // closeTimer defaults to an empty string and is passed to the popup as given.
            var popupview = new ToastPopup(message, isSuccess, closeTimer);
            await MopupService.Instance.PushAsync(popupview);
        }

        public async Task UneligibleDialog(INavigation navigation, ViewModels.Shared.Popups.VMConfirmDialog vm)
        {
            // Gated by the same flag, so it will not open while another guarded dialog is marked
            // visible.
            if (!IsConfirmDialogPopupVisible)
            {
                IsConfirmDialogPopupVisible = true;
                var popupview = new UneligibleDialog(vm);
                await MopupService.Instance.PushAsync(popupview);
            }
        }
		
		/// <summary>
		/// Also gated by the shared flag; the dashboard view model is passed along with the popup's
		/// own.
		/// </summary>
		public async Task DocumentPopup(INavigation navigation, VMDocumentPopup vm, VMDashboard vmDashboard)
        {
            if (!IsConfirmDialogPopupVisible)
            {
                IsConfirmDialogPopupVisible = true;
                var popupview = new DocumentPopup(vm, vmDashboard);
                await MopupService.Instance.PushAsync(popupview);
            }
        }
    }
}
