/*
 * Declares the popups and dialogs that each native platform must show. Every method takes the
 * INavigation to show the popup on and returns a Task that callers can await. Callers supply the
 * content and behaviour through view models, translation dictionaries, strings or ICommand
 * callbacks.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Views
{
    /// <summary>
    ///     Interface used to declare all common interfaces between all kind of native applications (iOS/Android).
    /// </summary>
    public interface INativePages
    {
        /// <summary>
        /// Callers can both read and write this flag, and the interface does not itself link it to
        /// ConfirmDialogPopup.
        /// </summary>
        bool IsConfirmDialogPopupVisible { get; set; }
        Task SuiviDossierInfoPopup(INavigation navigation);
        Task ConfirmDialogPopup(INavigation navigation, VMConfirmDialog vm);
        Task ConfirmDialogPopupVertical(INavigation navigation, VMConfirmDialog vm);
        Task FingerprintActivationFirstProposition(INavigation navigation, bool fromAccordlibre);
        Task FingerprintActivationSecondProposition(INavigation navigation, bool fromAccordlibre);
        Task FingerprintActivationAdvantages(INavigation navigation, bool verifyAccessCode, int pageNum, bool fromAccordlibre, bool fromServices, bool fromActivationProcess);
        /// <summary>
        /// fromActivationProcess defaults to false, so callers that come from email or services can
        /// leave it out.
        /// </summary>
        Task FingerprintActivationConfirmation(INavigation navigation, bool fromEmail, bool fromServices,  bool fromActivationProcess=false);
        Task FingerprintActivationConnectionPopup(INavigation navigation, bool fromServices, bool fromActivationProcess);
        /// <summary>
        /// The login and password-clearing actions are passed in as commands, so their logic stays
        /// with the caller.
        /// </summary>
        Task FingerprintActivationLoginPopup(INavigation navigation, ICommand executeLogin, ICommand clearPassword, string username);
        /// <summary>
        /// The caller supplies both the deactivate action and the continue action as commands.
        /// </summary>
        Task FingerprintDeactivate(INavigation navigation, ICommand deactivateCommand, ICommand continueCommand);
        Task ContractInfoPopup(INavigation navigation, string title, string text);
        Task ContractJackpotInfoPopup(INavigation navigation, string title, string text);
        Task LyfPayInfoPopup(INavigation navigation);
        Task LoginNoAccountPopup(INavigation navigation, string title, string text);
        Task UpdateApplicationPopup(INavigation navigation, Dictionary<string, string> translations);
        Task NotificationPermissionPopup(INavigation navigation);
        /// <summary>
        /// hasTokenBeenResycned defaults to false when the caller leaves it out.
        /// </summary>
        Task PendingOperationPopup(INavigation navigation, Dictionary<string, string> translations, bool hasTokenBeenResycned = false);
        Task EnrollmentFingerprintProposal(INavigation navigation, string pinCode);
        Task SignalFraudPopup(INavigation navigation, Dictionary<string, string> fraudTranslations);
        Task VerificationOfEmailPopup(INavigation navigation, ICommand executeVerification, string email);
        Task LostCodePopup(INavigation navigation, VMLostCodePopup vm);
        /// <summary>
        /// closeTimer is passed as a string and defaults to an empty string when the caller does
        /// not give one.
        /// </summary>
        Task ToastPopup(INavigation navigation, string message, bool isSuccess, string closeTimer = "");
        Task UneligibleDialog(INavigation navigation, VMConfirmDialog vm);
        /// <summary>
        /// Takes the dashboard view model as well as the popup's own view model.
        /// </summary>
        Task DocumentPopup(INavigation navigation, VMDocumentPopup vm, VMDashboard vmDashboard);
    }
}
