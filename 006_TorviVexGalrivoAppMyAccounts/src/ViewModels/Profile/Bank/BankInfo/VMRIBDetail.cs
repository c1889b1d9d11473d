/*
 * Shows the bank account details for one contract. The constructor stores the contract id and the
 * IBAN passed in by the caller and attaches an Appearing handler. Each time the page appears, the
 * handler shows a loader, loads the "RIBDetail" translations, fetches the BIC, financial
 * organisation, mandate reference and associated products for the contract, and then hides the
 * loader. The IBAN is never read from the response. The mandate reference is loaded along with the
 * rest but is only revealed once ShowReferenceCommand sets IsReferenceVisible.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.Blocks;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.BankingInfo;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.BankInfo;

public class VMRIBDetail : PageViewModel
{
    #region Fields   
    GetBankingInfoRIBDetailsResponse mGetRIBInfoResponse;
    /// <summary>
    /// Sent as ContractId in the details request.
    /// </summary>
    private string mContractID;
    private Dictionary<string, string> mTranslations;
    private string mIBAN;
    private string mBIC;
    private string mFinancialOrganisation;
    private string mReference;
    /// <summary>
    /// Stays false until ShowReferenceCommand runs, and nothing in this class sets it back to
    /// false.
    /// </summary>
    private bool mIsReferenceVisible;
    private ObservableCollection<VMAssociatedProduct> mVMRIBAssociatedProducts;
    #endregion

    #region Commands and Handlers
    private void SetEventHandlers(Page page)
    {
        // The handler runs on every Appearing event, so the RIB data is fetched again each time
        // the page is shown.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private void SetCommands()
    {
        ShowReferenceCommand = new Command(
            async () => await ExecuteShowReference());
    }

    private async Task ExecuteShowReference()
    {
        // Only makes the already loaded reference visible; no request is made here.
        IsReferenceVisible = true;
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await GetRIBInfo();
        await HideLoaderAsync();
    }
    private async Task GetRIBInfo()
    {
        var bankingInfoService = App.CurrentApp.Handler.MauiContext.Services.GetService<IBankingInfoService>();
        var paymentMeanRequest = new GetBankingInfoRIBDetailsRequest() { ContractId = mContractID };
        var ribInfoResponse = await bankingInfoService.GetBankingInfoRIBDetailsAsync(paymentMeanRequest);
        await ResponseHelper.ProcessResponseAsync(ribInfoResponse, Navigation, String.Empty, String.Empty);

        // BIC, organisation, reference and products are updated only when the response exists and
        // its header reports success.
        if (ribInfoResponse != null && ribInfoResponse.Header != null && ribInfoResponse.Header.IsSuccess)
        {
            mGetRIBInfoResponse = ribInfoResponse;

            BIC = mGetRIBInfoResponse.BankingIdentification?.BicSwift;
            FinancialOrganisation = mGetRIBInfoResponse.BankingIdentification?.FinancialOrganisation;
            // A new collection replaces the old one on each successful load, which keeps repeated
            // appearances from adding duplicates.
            VMRIBAssociatedProducts = new ObservableCollection<VMAssociatedProduct>();

            Reference = mGetRIBInfoResponse.BankingIdentification?.MandateReference;
            if (mGetRIBInfoResponse.AssociatedContracts != null)
            {
                foreach (var associatedContract in mGetRIBInfoResponse.AssociatedContracts)
                {
                    VMAssociatedProduct product = new(Navigation, Page, associatedContract);

                    VMRIBAssociatedProducts.Add(product);
                }
                if (VMRIBAssociatedProducts.Count > 0)
                {
                    // Marks just the last product, for example index 1 of two contracts; an empty
                    // list marks nothing.
                    VMRIBAssociatedProducts[VMRIBAssociatedProducts.Count - 1].IsLastItem = true;
                }
            }
        }
    }

    private async Task LoadTranslationsAsync()
    {
        var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
        Translations = await translationService.GetPageTranslationsDictionaryAsync("RIBDetail");
    }
    #endregion
    #region Constructors
    public VMRIBDetail(

        INavigation navigation,
        Page page,
        string contractID,
        string iban,
        TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mContractID = contractID;
        // This is the only place IBAN is set; GetRIBInfo leaves it unchanged.
        IBAN = iban;
        SetEventHandlers(page);
        SetCommands();
    }
    #endregion
    #region Properties
    public Dictionary<string, string> Translations
    {
        get { return mTranslations; }
        set { SetProperty(ref mTranslations, value); }
    }
    public string IBAN
    {
        get { return mIBAN; }
        set { SetProperty(ref mIBAN, value); }
    }
    public string BIC
    {
        get { return mBIC; }
        set { SetProperty(ref mBIC, value); }
    }
    public string FinancialOrganisation
    {
        get { return mFinancialOrganisation; }
        set { SetProperty(ref mFinancialOrganisation, value); }
    }
    public string Reference
    {
        get { return mReference; }
        set { SetPropertyValue(ref mReference, value); }
    }
    public bool IsReferenceVisible
    {
        get { return mIsReferenceVisible; }
        set { SetProperty(ref mIsReferenceVisible, value); }
    }
    public ObservableCollection<VMAssociatedProduct> VMRIBAssociatedProducts
    {
        get { return mVMRIBAssociatedProducts; }
        set { SetPropertyValue(ref mVMRIBAssociatedProducts, value); }
    }
    #endregion

    #region Icommand
    public ICommand ShowReferenceCommand { get; set; }
    #endregion
}
