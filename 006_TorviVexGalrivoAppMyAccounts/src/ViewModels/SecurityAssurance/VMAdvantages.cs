/*
 * Drives a page that presents a guarantee offer and starts the subscription when the user taps
 * join. The constructor reads the eligibility list to choose between an in-app path and an
 * external one, opens a drop-out process, tags the page and wires Appearing and Disappearing. On
 * first appearance it loads page translations under a loader and then clears IsBusy. Disappearing
 * unhooks that Appearing handler so the load does not repeat. JoinCommand either pushes Step1 with
 * the matching eligibility, or asks the security insurance service for a subscription and opens
 * its URL in a web view, falling back to an error page.
 */
using System.Linq;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using TorviVex.Galrivo.App.MyAccounts.Helpers; // Needed by the method ProcessUnsuccessfulResponseAsync

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;

public class VMAdvantages : PageViewModel
{
    #region ---- EventHandlers ----

    private EventHandler? mAppearing;
    private List<Eligibility>? mEligibilities;

    #endregion

    #region ---- Properties ----

    private Dictionary<string, string>? mTranslations;
    public Dictionary<string, string>? Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    /// <summary>
    /// Chooses the join path. It starts true and stays true unless the constructor finds no
    /// POSSIBLE internal subscription entry but does find a POSSIBLE external one.
    /// </summary>
    private bool mIsGMPorGMX = true;
    private string? mLegalInfo1;
    public string? LegalInfo1
    {
        get => mLegalInfo1;
        set => SetProperty(ref mLegalInfo1, value);
    }

    private bool mIsGMP;
    public bool IsGMP
    {
        get => mIsGMP;
        set => SetProperty(ref mIsGMP, value);
    }

    private bool mIsNextClicked;
    public bool IsNextClicked
    {
        get => mIsNextClicked;
        set => SetProperty(ref mIsNextClicked, value);
    }

    private Grid? mGridContent;
    public Grid? GridContent
    {
        get => mGridContent;
        set => SetProperty(ref mGridContent, value);
    }

    public ICommand JoinCommand { get; set; }

    #endregion

    #region ---- Constructors ----

    public VMAdvantages(  INavigation navigation,
                                Page page,
                                Contract contract,
                                List<Eligibility> eligibilities,
                                TitleBarDTO? titleBarInfo = null) : base(navigation, page, titleBarInfo)
    {
        IsBusy = true;
        mEligibilities = eligibilities;

        // With a null list the null-conditional Count is null, which is not equal to 0, so the
        // first branch wins. With a list lacking both activity codes neither branch runs and the
        // flag keeps its initial true.
        if (mEligibilities?.Where(e => e.ActivityCode == "PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION" && e.StatusCode == "POSSIBLE")?.ToList()?.Count != 0)
        {
            mIsGMPorGMX = true;
        }
        else if (mEligibilities?.Where(e => e.ActivityCode == "EXTERNAL_PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION" && e.StatusCode == "POSSIBLE")?.ToList()?.Count != 0)
        {
            mIsGMPorGMX = false;
        }
        IsGMP = mIsGMPorGMX;

        // Opens a drop-out process as soon as the page model is built. A null credentials service
        // skips the call, and a null session service passes a null user.
        GetService<ICredentialsService>()?.CreateDropOutProcess("GMP", "", GetService<ISessionService>()?.CurrentUser);

        SetTags();

        SetEventHandlers(page);
        SetCommands();
    }

    #endregion

    #region ---- Methods ----

    private void SetTags()
    {
        //Tag Appcenter EventsTracking
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
        // Tag ATInternet Pages
        SetPageTagging(ATInternetTags.GMP0_TAG);
    }

    private void SetEventHandlers(Page page)
    {
        // Kept in a field so OnDisappearingAsync can unsubscribe this exact delegate; an inline
        // lambda could not be removed later.
        mAppearing = async (sender, e) => await OnAppearingAsync();
        page.Appearing += mAppearing;
        page.Disappearing += (sender, e) => OnDisappearingAsync();
    }

    private void SetCommands()
    {
        JoinCommand = new Command(async () => await ExecuteJoinCommand());
    }

    public async Task ExecuteJoinCommand()
    {
        var mSessionService = GetService<ISessionService>();

        #region ---- Start GA - OMNITURE Suscribe CGP ----

        Dictionary<string, string> dicChoice = new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "adherer" } };
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, dicChoice);

        //Tag ATInternet
        var atInternetTracker = GetService<IATInternetTracker>();
        atInternetTracker?.SendEventTag(ATInternetTags.GMP0_TAG_EVENT, GestureAction.Navigate, "adherer");

        #endregion ---- finish GA - OMNITURE-- CGP ---

        IsNextClicked = true;

        if (mIsGMPorGMX)
        {
            // Step1 receives the first POSSIBLE internal subscription eligibility, or null when
            // the list is null or holds none.
            await Navigation.PushAsync(new Step1(mEligibilities?.Where(e => e.ActivityCode == "PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION" && e.StatusCode == "POSSIBLE")?.FirstOrDefault()));
        }
        else
        {
            #region ---- Start GA - OMNITURE Suscribe Extern ----
            await ShowLoaderAsync();

            var resGxm = await GetService<ISecurityInsuranceService>()?.GetSecurityInsuranceSubscriptionAsync(
                            new GetSecurityInsuranceSubscriptionRequest()
                            {
                                PersonNumber = mSessionService.CurrentUser.PersonNumber
                            });

            await HideLoaderAsync();

            // The response goes to the shared helper with the navigation before the success check
            // below, whatever its outcome.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(resGxm, Navigation);

            // The web view opens only when the response, its header and its success flag are
            // present and the user is eligible. Any other result leads to the error page.
            if (resGxm != null && resGxm.Header != null && resGxm.Header.IsSuccess && resGxm.IsEligible)
            {
                var webViewPage = new WebViewPage(resGxm.URL);
                await Navigation.PushAsync(webViewPage);
            }
            else
            {
                // The message is read from Translations, which OnAppearingAsync fills, so this
                // branch needs the page to have appeared first. The error page's command pops back
                // to the root page.
                await Navigation.PushAsync(new GenericError(new Command(async () => await Navigation.PopToRootAsync()),
                                                    Translations["SecurityAssuranceAdvantages_Label_NotEligible"]));
            }
            #endregion
        }
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();

        await LoadTranslationsAsync();

        await HideLoaderAsync();

        IsBusy = false;
    }

    private void OnDisappearingAsync()
    {
        // After this the Appearing handler is gone, so translations load only on the first
        // appearance while this page model lives.
        Page.Appearing -= mAppearing;
    }

    private async Task LoadTranslationsAsync()
    {
        var mTranslationService = GetService<ITranslationService>();
        Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("SecurityAssuranceAdvantages");

        // Runs only when GridContent has been assigned. On iOS the grid gets a 40-unit bottom
        // margin and an extra 1-unit row, applied once after the first translation load.
        if (GridContent != null && DeviceInfo.Platform == DevicePlatform.iOS)
        {
            GridContent.Margin = new Thickness(0, 0, 0, 40);
            GridContent.RowDefinitions.Add(new RowDefinition(new GridLength(1)));
        }
    }

    #endregion
}
