/*
 * Drives the first of three pages that unblock a card's 3-D Secure service. The constructor
 * derives the card label and image from its category code and checks for a phone-number-update
 * link. It also builds a step indicator set to 1 of 3, records analytics and hooks page events. On
 * the first appearance it loads translations and substitutes the masked phone number into the
 * first disclaimer. On iOS it also prepends a viewport meta tag to both disclaimer texts. Because
 * the Appearing handler is detached on Disappearing, later appearances do not reload translations.
 * The continue command records tracking events and requests an unblocking one-time code. On a
 * successful response it pushes Step2 with the reference code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock;

public class VMStep1 : PageViewModel
{
    /// <summary>
    /// Appearing handler kept in a field so the same delegate instance can be removed in
    /// OnDisappearingAsync.
    /// </summary>
    private EventHandler mAppearing;
    private Dictionary<string, string> mTranslations;
    private Card mSelectedCard;
    private string mAuthorizationDisclaimerOne;
    private string mCardName;
    private string mCardImage;
    private bool mHasChangePhoneNumberOption;
    private VMStepsContainer mVMStepsContainer;

    #region ' Constructor '

    public VMStep1(INavigation navigation, Page page, Card selectedCard, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        SelectedCard = selectedCard;
        CardName = CardsHelper.GetLabel(SelectedCard.CategoryCode);
        CardImage = CardsHelper.GetImage(SelectedCard.CategoryCode);
        // Uses a substring test rather than equality, so any Rel containing "phone_number_update",
        // e.g. "3dsecure_phone_number_update", enables the option.
        HasChangePhoneNumberOption = selectedCard.ThreeDSecure.Links.Where(l => l.Rel.Contains("phone_number_update")).Count() > 0;
        // Step indicator for position 1 out of 3 steps.
        VMStepsContainer = new VMStepsContainer(1, 3);

        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }

    #endregion

    #region ' Methods '

    private void SetTags()
    {
        // Logs an App Center event named after this type's full name each time the view model is
        // constructed.
        Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags._3DS_DÉBLOCAGE_PAGE_1);
    }

    private void SetCommands()
    {
        ContinueCommand = new Command(async () => await ExecuteContinueAsync());
    }

    private async Task ExecuteContinueAsync()
    {
        await ShowLoaderAsync();
        // The same button press is reported to both App Center and the AT Internet tracker, with
        // the action and the button label "continuer".
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_DÉBLOCAGE_PAGE_1_EVENT, TorviVex.Galrivo.App.MyAccounts.Services.Tracking.GestureAction.Navigate, "continuer");
        // Exact Rel match, unlike the substring test used for the phone-update link.
        var threeDSUnblockOtpLink = SelectedCard.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_unblocking_otp").FirstOrDefault();
        var threeDSUnblockOtpRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>().Get3DSUnblockingOTP(new Model.Web.Cards.Get3DSUnblockingOTPRequest { PhoneNumber = SelectedCard.ThreeDSecure.PhoneNumber, Guid = threeDSUnblockOtpLink.Guid, Href = threeDSUnblockOtpLink.Href });
        // Unsuccessful responses are handled while the loader is still visible; the loader is
        // hidden only afterwards.
        await threeDSUnblockOtpRes.ProcessUnsuccessfulResponseAsync(Navigation);
        await HideLoaderAsync();
        // Step2 is pushed only on a success header and receives the reference code returned by the
        // service.
        if (threeDSUnblockOtpRes != null && threeDSUnblockOtpRes.Header.IsSuccess)
            await Navigation.PushAsync(new Step2(SelectedCard, threeDSUnblockOtpRes.OTPReferenceCode));
    }

    private void SetEventHandlers(Page page)
    {
        mAppearing = async (sender, e) => await OnAppearingAsync();
        page.Appearing += mAppearing;
        // Detaching mAppearing on the first Disappearing means OnAppearingAsync runs only for the
        // first appearance; this lambda itself stays attached.
        page.Disappearing += (sender, e) => OnDisappearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureUnblockStep1");
        var authorizationDisclaimerOne = Translations.Where(t => t.Key == "ThreeDSecureUnblockStep1_Label_AuthorisationDisclaimer1").FirstOrDefault().Value.Replace("|MASKED_PHONENUMBER|", SelectedCard.ThreeDSecure.MaskedPhoneNumber);
        // On iOS the disclaimers are HTML, and a viewport meta tag is prepended so they render at
        // device width with zoom fixed at 1.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            authorizationDisclaimerOne = authorizationDisclaimerOne.Insert(0, @"<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            // Disclaimer2 is edited inside the dictionary after Translations was assigned, so this
            // edit raises no new change notification of its own.
            Translations[$"ThreeDSecureUnblockStep1_Label_AuthorisationDisclaimer2"] =
            Translations[$"ThreeDSecureUnblockStep1_Label_AuthorisationDisclaimer2"].Insert(0, @"<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
        }
        // Assigned only after the iOS prefix is added, so bindings never see the text without it.
        AuthorizationDisclaimerOne = authorizationDisclaimerOne;
    }

    private void OnDisappearingAsync()
    {
        Page.Appearing -= mAppearing;
    }

    #endregion

    #region ' Properties '

    public Card SelectedCard
    {
        get { return mSelectedCard; }
        set { SetProperty(ref mSelectedCard, value); }
    }

    public string CardName
    {
        get { return mCardName; }
        set { SetProperty(ref mCardName, value); }
    }

    public string CardImage
    {
        get { return mCardImage; }
        set { SetProperty(ref mCardImage, value); }
    }

    public Dictionary<string, string> Translations
    {
        get { return mTranslations; }
        set { SetProperty(ref mTranslations, value); }
    }

    public string AuthorizationDisclaimerOne
    {
        get { return mAuthorizationDisclaimerOne; }
        set { SetProperty(ref mAuthorizationDisclaimerOne, value); }
    }

    public VMStepsContainer VMStepsContainer
    {
        get { return mVMStepsContainer; }
        set { SetProperty(ref mVMStepsContainer, value); }
    }

    /// <summary>
    /// Bound by the view to show or hide the option to change the phone number, as computed once in
    /// the constructor.
    /// </summary>
    public bool HasChangePhoneNumberOption
    {
        get { return mHasChangePhoneNumberOption; }
        set { SetProperty(ref mHasChangePhoneNumberOption, value); }
    }

    public ICommand ContinueCommand { get; set; }

    #endregion
}
