/*
 * Shows the error page reached when 3-D Secure unblocking attempts are used up, and lets the user
 * ask for a new unblocking code. Each time the page appears, it loads this page's translations and
 * fills the information text with the card's masked phone number. When the flag passed in is set,
 * it also fills a security-code label. The resend command asks the card service for a one-time
 * code using the card's unblocking link, and pushes Step2 with the returned reference code on
 * success. Both paths read the card stored by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock;

public class VMErrorAttemptMaximumReached : PageViewModel
{
    /// <summary>
    /// Card whose ThreeDSecure data supplies the masked phone number, the real phone number and the
    /// links; it is set only in the constructor.
    /// </summary>
    private Card mSelectedCard;
    /// <summary>
    /// Decides whether SecurityCodeLabel gets a value; when false the label stays null.
    /// </summary>
    private bool mIsAttemptMaximumReached;
    private Dictionary<string, string> mTranslations;
    private string mInformation_Two;
    private string mSecurityCodeLabel;

    #region ' Constructor '

    /// <summary>
    /// Handlers and commands are wired here, so the translations load once the page raises
    /// Appearing and not before.
    /// </summary>
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
    public VMErrorAttemptMaximumReached(INavigation navigation, Page page, Card selectedCard, bool isAttemptMaximumReached, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mSelectedCard = selectedCard;
        mIsAttemptMaximumReached = isAttemptMaximumReached;
        SetEventHandlers(page);
        SetCommands();
    }

    #endregion

    #region ' Event handlers '

    private void SetEventHandlers(Page page)
    {
        // Nothing removes this handler, so translations are fetched again on each appearance, for
        // example when the user comes back from Step2.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }

    #endregion

    #region ' Methods '

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureUnblockErrorAttemptMaximumReached");
        // Fills the placeholder with the card's masked number, e.g. "sent to |MASKED_MOBILEPHONE|"
        // with "06****12" becomes "sent to 06****12".
        Information_Two = Translations.Where(t => t.Key == "ThreeDSecureUnblockErrorAttemptMaximumReached_Label_Information2").FirstOrDefault().Value.Replace("|MASKED_MOBILEPHONE|", mSelectedCard.ThreeDSecure.MaskedPhoneNumber);
        if (mIsAttemptMaximumReached)
            SecurityCodeLabel = Translations.Where(t => t.Key == "ThreeDSecureUnblockErrorAttemptMaximumReached_Label_AttemptMaximumReachedSecurityCode").FirstOrDefault().Value;
    }

    private void SetCommands()
    {

        // Command starts the async method without awaiting it, so the button returns at once while
        // the request runs.
        ResendSecurityCodeCommand = new Command(async () => await ExecuteResendCodeAsync());
    }

    private async Task ExecuteResendCodeAsync()
    {
        await ShowLoaderAsync();
        // Takes the first link whose Rel matches the unblocking-OTP name exactly; its Guid and
        // Href address the service call.
        var threeDSUnblockOtpLink = mSelectedCard.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_unblocking_otp").FirstOrDefault();
        // The request carries the full phone number, not the masked one shown on screen.
        var threeDSUnblockOtpRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>().Get3DSUnblockingOTP(new Model.Web.Cards.Get3DSUnblockingOTPRequest { PhoneNumber = mSelectedCard.ThreeDSecure.PhoneNumber, Guid = threeDSUnblockOtpLink.Guid, Href = threeDSUnblockOtpLink.Href });
        // Here the loader is hidden before the unsuccessful-response handling runs, the reverse of
        // the order in VMStep1.
        await HideLoaderAsync();
        await threeDSUnblockOtpRes.ProcessUnsuccessfulResponseAsync(Navigation);

        // Navigation happens only when the response header reports success, and Step2 receives the
        // OTP reference code used to check the entered code.
        if (threeDSUnblockOtpRes != null && threeDSUnblockOtpRes.Header.IsSuccess)
            await Navigation.PushAsync(new Step2(mSelectedCard, threeDSUnblockOtpRes?.OTPReferenceCode));
    }

    #endregion

    #region ' Properties '

    /// <summary>
    /// The page binds to this dictionary directly for its remaining texts; SetProperty raises
    /// change notification on each setter.
    /// </summary>
    public Dictionary<string, string> Translations
    {
        get { return mTranslations; }
        set { SetProperty(ref mTranslations, value); }
    }

    public string Information_Two
    {
        get { return mInformation_Two; }
        set { SetProperty(ref mInformation_Two, value); }
    }

    public string SecurityCodeLabel
    {
        get { return mSecurityCodeLabel; }
        set { SetProperty(ref mSecurityCodeLabel, value); }
    }

    public ICommand ResendSecurityCodeCommand { get; set; }

    #endregion
}
