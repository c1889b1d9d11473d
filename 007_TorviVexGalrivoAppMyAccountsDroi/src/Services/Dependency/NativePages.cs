/*
 * Implements INativePages on Android by building native popup and page views and pushing them,
 * most of them fed with a view model, commands or translation data from shared code. Full pages go
 * onto the given INavigation stack with PushAsync. Popups go onto the Rg.Plugins popup stack,
 * either through the PushPopupAsync extension on that navigation or directly through
 * PopupNavigation.Instance. One public flag, IsConfirmDialogPopupVisible, is shared by the
 * confirm-dialog and lost-code methods, so only one of those popups is pushed while the flag stays
 * true. Each method awaits only the push.
 */
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.LyfPay;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    // Contient toutes les pages/popups dont la vue est native mais le VM est dans le PCL
    public class NativePages : INativePages
    {
        /// <summary>
        /// Guard shared by ConfirmDialogPopup, ConfirmDialogPopupVertical and LostCodePopup. It
        /// starts false, and this class only ever sets it to true. After the first of these pushes,
        /// the others return without pushing until some caller sets it back to false through the
        /// public setter.
        /// </summary>
        public bool IsConfirmDialogPopupVisible { get; set; } = false;

        public async Task SuiviDossierInfoPopup(INavigation navigation)
        {
            var popup = new Views.SuiviDossier.SuiviDossierInfoPopup();
            await navigation.PushPopupAsync(popup);
        }

        public async Task ConfirmDialogPopup(INavigation navigation, VMConfirmDialog vm)
        {
            // The flag is set before the await. A second call that arrives while this push is
            // still running therefore sees true and skips, so two quick taps give one dialog.
            if (!IsConfirmDialogPopupVisible)
            {
                IsConfirmDialogPopupVisible = true;
                var popup = new ConfirmDialog(vm);
                await navigation.PushPopupAsync(popup);
            }
        }

        /// <summary>
        /// This uses the same guard and flag as ConfirmDialogPopup, so this class can never push a
        /// vertical and a horizontal confirm dialog together.
        /// </summary>
        public async Task ConfirmDialogPopupVertical(INavigation navigation, VMConfirmDialog vm)
        {
            if (!IsConfirmDialogPopupVisible)
            {
                IsConfirmDialogPopupVisible = true;
                var popup = new ConfirmDialogVertical(vm);
                await navigation.PushPopupAsync(popup);
            }
        }

        /// <summary>
        /// This is full-page navigation. The view goes onto the caller's page stack through
        /// PushAsync rather than onto the popup stack.
        /// </summary>
        public async Task FingerprintActivationFirstProposition(INavigation navigation, bool fromAccordlibre)
        {
            var view = new FingerprintActivationFirstProposition(fromAccordlibre);
            await navigation.PushAsync(view);
        }

        public async Task FingerprintActivationSecondProposition(INavigation navigation, bool fromAccordlibre)
        {
            var view = new FingerprintActivationSecondProposition(fromAccordlibre);
            await navigation.PushAsync(view);
        }

        /// <summary>
        /// All five arguments are passed unchanged, in the same order, to the view's constructor.
        /// Four of them are bool, so swapping two at a call site would still compile.
        /// </summary>
        public async Task FingerprintActivationAdvantages(INavigation navigation, bool verifyAccessCode, int pageNum, bool fromAccordlibre, bool fromServices, bool fromActivationProcess)
        {
            var view = new FingerprintActivationAdvantages(verifyAccessCode, pageNum, fromAccordlibre, fromServices, fromActivationProcess);
            await navigation.PushAsync(view);
        }

        public async Task FingerprintActivationConfirmation(INavigation navigation, bool fromEmail, bool fromServices, bool fromActivationProcess)
        {
            var view = new FingerprintActivationConfirmation(fromEmail, fromServices, fromActivationProcess);
            await navigation.PushAsync(view);
        }

        /// <summary>
        /// This popup is pushed through the global PopupNavigation.Instance rather than the
        /// navigation extension, and the navigation object is still handed to the popup's
        /// constructor.
        /// </summary>
        public async Task FingerprintActivationConnectionPopup(INavigation navigation, bool fromServices, bool fromActivationProcess)
        {
            var view = new FingerprintActivationConnectionPopup(navigation, fromServices, fromActivationProcess);
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(view);
        }

        public async Task FingerprintActivationLoginPopup(INavigation navigation, ICommand executeLogin, ICommand clearPassword, string username)
        {
            // The login and clear-password commands are only passed on to the popup. This method
            // runs neither of them.
            var view = new FingerprintLoginPopup(navigation, executeLogin, clearPassword, username);
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(view);
        }

        public async Task FingerprintDeactivate(INavigation navigation, ICommand deactivateCommand, ICommand continueCommand)
        {
            var popup = new FingerprintDeactivatePopup(navigation, deactivateCommand, continueCommand);
            await navigation.PushPopupAsync(popup);
        }

        public async Task LyfPayInfoPopup(INavigation navigation)
        {
            var popup = new LyfPayInfoPopup();
            await navigation.PushPopupAsync(popup);
        }

        public async Task ContractInfoPopup(INavigation navigation, string title, string text)
        {
            var popup = new ContractInfoPopup(title, text);
            await navigation.PushPopupAsync(popup);
        }

        public async Task ContractJackpotInfoPopup(INavigation navigation, string title, string source)
        {
            var popup = new ContractJackpotInfoPopup(title, source);
            await navigation.PushPopupAsync(popup);
        }

        public async Task LoginNoAccountPopup(INavigation navigation, string title, string source)
        {
            var popup = new Views.Login.LoginNoAccountPopup(title, source);
            await navigation.PushPopupAsync(popup);
        }

        public async Task UpdateApplicationPopup(INavigation navigation, Dictionary<string, string> translations)
        {
            // The translations dictionary goes straight to the popup. No keys are read or checked
            // here.
            var popup = new Views.Home.UpdateApplicationPopup(navigation, translations);
            await navigation.PushPopupAsync(popup);
        }

        public async Task NotificationPermissionPopup(INavigation navigation)
        {
            var popup = new Views.Login.StrongAuthentication.Pedagogic.NotificationPermissionPopup(navigation);
            await navigation.PushPopupAsync(popup);
        }

        public async Task EnrollmentFingerprintProposal(INavigation navigation, string pinCode)
        {
            // The PIN code string goes to the enrollment page constructor as it is, with no null
            // or empty check here.
            var view = new Views.Login.StrongAuthentication.Enrollment.EnrollmentFingerprintProposal(pinCode);
            await navigation.PushAsync(view);
        }

        public async Task PendingOperationPopup(INavigation navigation, Dictionary<string, string> translations)
        {
        }

        public async Task SignalFraudPopup(INavigation navigation, Dictionary<string, string> fraudTranslations)
        {
            var popup = new SignalFraudPopup(navigation, fraudTranslations);
            await navigation.PushPopupAsync(popup);
        }        

        public async Task VerificationOfEmailPopup(INavigation navigation, ICommand executeVerification, string email)
        {
            var popup = new Views.Profile.Contact.ChangeEmail.VerificationOfEmailPopup(navigation, executeVerification, email);
            await navigation.PushPopupAsync(popup);
        }

        public async Task ConsentDisclaimerPopup(INavigation navigation, Dictionary<string, string> ATTTranslations)
        {
        }

        public async Task LostCodePopup(INavigation navigation, VMLostCodePopup vm)
        {
            // This shares IsConfirmDialogPopupVisible with both confirm dialogs. A lost-code popup
            // is skipped while a confirm dialog is flagged visible, and the confirm dialogs are
            // skipped once a lost-code popup has set the flag.
            if(!IsConfirmDialogPopupVisible)
            {
                IsConfirmDialogPopupVisible = true;
                var popup = new LostCodePopup(vm);
                await navigation.PushPopupAsync(popup);
            }
        }

        public async Task ToastPopup(INavigation navigation, string message, bool isSuccess)
        {
            // Toasts ignore the visibility flag, so several can be pushed in a row. They go
            // through PopupNavigation.Instance, and the navigation argument is not used.
            var popup = new ToastPopup(message, isSuccess);
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(popup);
        }
    }
}
