/*
 * View model for the last page of a 3D Secure unblock flow. The constructor logs an analytics
 * event, tags the page, hooks the page's Appearing event and creates the back command. On each
 * appearance it clears the navigation stack, shows a loader, loads the page translations and
 * builds the summary text, then hides the loader. The back command sends two tracking events and
 * then opens the account detail page for the session's current contract.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock;

public class VMStep3 : PageViewModel
{
    /// <summary>
    /// Text that replaces the placeholder in the summary label; set only by the constructor.
    /// </summary>
    private string mPublicRepresentation;
    private Dictionary<string, string> mTranslations;
    private string mSummary;
    private VMStepsContainer mVMStepsContainer;

    public VMStep3(INavigation navigation, Page page, string publicRepresentation, TitleBarDTO titleBarInfo)
        : base(navigation, page, titleBarInfo)
    {
        mPublicRepresentation = publicRepresentation;
        VMStepsContainer = new VMStepsContainer(3, 3);
        SetTags();
        // Appearing can fire many times, so the stack clear, translation load and summary rebuild
        // run again on every return to this page.
        SetEventHandlers(page);
        SetCommands();
    }

    private void SetTags()
    {
        Analytics.TrackEvent(GetType().FullName);

        SetPageTagging(ATInternetTags._3DS_DÉBLOCAGE_PAGE_OK);
    }

    private void SetCommands()
    {
        BackToAccountDetailCommand = new Command(async () => await ExecBackToAccountDetails());
    }

    private void SetEventHandlers(Page page)
    {
        page.Appearing += async (sender, e) =>
        {
            await OnAppearingAsync();
        };
    }

    private async Task OnAppearingAsync()
    {
        // Clear the stack at the beginning of the process
        XamarinOperations.ClearStack(Navigation);

        await ShowLoaderAsync();

        await LoadTranslationsAsync();

        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services
                .GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync(@"ThreeDSecureUnblockStep3");

        // The translated summary contains |PUBLIC_REPRESENTATION|, which is replaced with the
        // constructor value. For example, "Card |PUBLIC_REPRESENTATION|" with "1234" becomes "Card
        // 1234".
        Summary = Translations.Where(t => t.Key == @"ThreeDSecureUnblockStep3_Label_Summary").FirstOrDefault().Value
            .Replace(@"|PUBLIC_REPRESENTATION|", mPublicRepresentation);
    }

    private async Task ExecBackToAccountDetails()
    {
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { @"ACTION", @"Navigate" }, { @"BUTTON", @"retour" } });

        // This is a second tracker, separate from the App Center event above, and it tags the same
        // button press under the page's event tag.
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_DÉBLOCAGE_PAGE_OK_EVENT, GestureAction.Navigate, @"retour");

        // Pushes a new detail page for whichever contract the session holds when the button is
        // pressed.
        await Navigation.PushAsync(new Views.Account.AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract));
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations; set => SetProperty(ref mTranslations, value);
    }

    public VMStepsContainer VMStepsContainer
    {
        get => mVMStepsContainer; set => SetProperty(ref mVMStepsContainer, value);
    }

    public string Summary
    {
        get => mSummary; set => SetProperty(ref mSummary, value);
    }

    /// <summary>
    /// Plain auto-property with no change notification; SetCommands assigns it once during
    /// construction.
    /// </summary>
    public ICommand BackToAccountDetailCommand
    {
        get; set;
    }
}
