/*
 * Final confirmation step of the forgotten access code flow. It takes the media type code and
 * masked contact value from the chosen re-edition medium. On each Appearing it loads the page
 * translations, builds a description for that medium with the masked value substituted in, and
 * creates the title bar. Finish sends tracking to App Center and AT Internet, then pushes the home
 * page with the result of the app availability check. Description and VMTitleBar stay unset until
 * the first Appearing completes.
 */
using AppCenterAnalytics = Microsoft.AppCenter.Analytics.Analytics;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre.ForgotAccessCode;
public class VMStep3 : Common.PageViewModel
{
    #region Fields
    private string mMediaTypeCode;
    private string mDescriptionValue;
    private Dictionary<string, string>? mTranslations;
    private string mDescription;
    private VMTitleBar mVMTitleBar;
    private VMStepsContainer mVMStepsContainer;
    #endregion

    #region Properties
    public Dictionary<string, string>? Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    public string Description
    {
        get => mDescription;
        set => SetProperty(ref mDescription, value);
    }
    public VMStepsContainer VMStepsContainer
    {
        get => mVMStepsContainer;
        set => SetProperty(ref mVMStepsContainer, value);
    }
    public VMTitleBar VMTitleBar
    {
        get => mVMTitleBar;
        set => SetProperty(ref mVMTitleBar, value);
    }
    #endregion

    #region Commands
    public ICommand FinishCommand { get; set; }

    #endregion

    #region Constructor
    public VMStep3(
        INavigation navigation, Microsoft.Maui.Controls.Page page,
        VMAccessCodeReeditionMedia vmAccessCodeReeditionMedia,
        Common.PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        // Only these two values are kept from the medium; the rest of the object is not retained.
        mMediaTypeCode = vmAccessCodeReeditionMedia.MediaTypeCode;
        mDescriptionValue = vmAccessCodeReeditionMedia.MaskedValue;
        VMStepsContainer = new VMStepsContainer(3, 3);
        SetTags();
        SetEventHandlers();
        SetCommands();
    }

    private void SetTags()
    {
        AppCenterAnalytics.TrackEvent(GetType().FullName, null);
        SetPageTagging(ATInternetTags.FORGOT_ACCESSCODE_CONFIRMATION);
    }

    private void SetCommands()
    {
        FinishCommand = new Command(async () => await ExecuteFinishAsync());
    }

    private void SetEventHandlers()
    {
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }
    #endregion

    #region Methods
    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }
    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ForgotAccessCodeStep3");

        // Codes match exactly and are case-sensitive. "SMS" puts the masked value in place of
        // |MOBILEPHONE_NUMBER|, and "ELECTRONIC_MAIL" puts it in place of |ELECTRONICMAIL_EMAIL|.
        // "POSTAL_MAIL" uses its text unchanged. Any other code leaves Description as it was,
        // which is null on first display.
        switch (mMediaTypeCode)
        {
            case "SMS":
                {
                    Description = Translations.Where(t => t.Key == "ForgotAccessCodeStep3_Label_SMSDescription").FirstOrDefault().Value.Replace("|MOBILEPHONE_NUMBER|", mDescriptionValue);
                    break;
                }
            case "POSTAL_MAIL":
                {
                    Description = Translations.Where(t => t.Key == "ForgotAccessCodeStep3_Label_PostalMailDescription").FirstOrDefault().Value;
                    break;
                }
            case "ELECTRONIC_MAIL":
                {
                    Description = Translations.Where(t => t.Key == "ForgotAccessCodeStep3_Label_ElectronicMailDescription").FirstOrDefault().Value.Replace("|ELECTRONICMAIL_EMAIL|", mDescriptionValue);
                    break;
                }
        }

        // The title key is read with the dictionary indexer, which throws if the key is missing.
        // The title bar is rebuilt on every appearance.
        VMTitleBar = new VMTitleBar(
            Navigation,
            Translations["ForgotAccessCodeStep3_Title"]);
    }

    private async Task ExecuteFinishAsync()
    {
        // These parameters go only to App Center. The AT Internet event below carries the same
        // action and button label through its own arguments.
        Dictionary<string, string> parameters = new()
        {
            { "ACTION", "Navigate" },
            { "BUTTON", "terminer" }
        };

        AppCenterAnalytics.TrackEvent(GetType().FullName, parameters);

        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
            ATInternetTags.FORGOT_ACCESSCODE_CONFIRMATION_EVENT,
            GestureAction.Navigate,
            "terminer");

        // PushAsync puts Home on top of the current stack instead of replacing it, so the earlier
        // step pages remain beneath it. The availability check runs before Home is constructed.
        await Navigation.PushAsync(new Views.Home.Home(
            (await AppAvailability.IsAppDisabledAsync()).Value));
    }
    #endregion
}
