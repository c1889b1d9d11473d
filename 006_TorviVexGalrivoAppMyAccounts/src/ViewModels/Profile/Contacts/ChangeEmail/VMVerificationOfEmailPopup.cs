/*
 * Connects a confirmation popup to the check that the caller runs. Confirming flags the popup,
 * closes it, and only then runs the caller's command. Cancelling just closes it, with the flag
 * unset and the command not run.
 */
using System.Windows.Input;
using Mopups.Services;
using TorviVex.Galrivo.App.MyAccounts.Droid.Views.Profile.Contact.ChangeEmail;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeEmail
{
    /// <summary>
    /// Backs the popup that shows the new e-mail address before it is sent: confirm it (the
    /// verification runs) or go back to change it.
    /// </summary>
    public class VMVerificationOfEmailPopup : BaseViewModel
    {
        private readonly VerificationOfEmailPopup mPopup;

        public VMVerificationOfEmailPopup(INavigation navigation, VerificationOfEmailPopup popup, ICommand executeVerification, string email)
        {
            mPopup = popup;
            EmailMessage = email;
            VerifyCommand = new Command(async () =>
            {
                // Set before the popup is removed, so the flag is already true while the popup
                // closes.
                mPopup.authenticated = true;
                await MopupService.Instance.RemovePageAsync(mPopup);
                // The caller's command gets a null parameter. It may itself be null, in which case
                // confirming only closes the popup.
                executeVerification?.Execute(null);
            });
            CancelCommand = new Command(async () => await MopupService.Instance.RemovePageAsync(mPopup));
            // Translations are fetched on every appearance, from the "UpdateConnectionEmailStep1"
            // set.
            popup.Appearing += async (sender, e) =>
                Translations = await Microsoft.Maui.Controls.Application.Current.Handler.MauiContext.Services
                    .GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UpdateConnectionEmailStep1");
        }

        public string EmailMessage { get; }

        public ICommand VerifyCommand { get; }

        public ICommand CancelCommand { get; }
    }
}
