/*
 * Shows the details of one guarantee contract and links to a claim declaration site. The
 * constructor keeps the passed contract and optional tab menu, then hooks Appearing. Each
 * Appearing event shows a loader, loads page translations (building the tab menu if none was
 * given), builds the main tab menu, fetches the full product detail and hides the loader.
 * GetContractAsync replaces Contract with the fetched one and fills display strings: a short set
 * for GXM/GHA, or the fuller formula, deadline, fee and holder fields. It then stores the contract
 * in the session and sends AppCenter and ATInternet tags.
 */
using System.Windows.Input;
using System.Globalization;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using MesComptes.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Product;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;

public class VMDetail : PageViewModel
{
    #region ---- Properties ----

    /// <summary>
    /// Starts unset and is replaced by the fetched contract. mContract keeps the constructor
    /// argument, which is what the fetch and the fallback tab menu use.
    /// </summary>
    public Contract Contract { get; set; }

    private string mNoticeDeliveryDate;
    public string NoticeDeliveryDate
    {
        get => mNoticeDeliveryDate;
        set => SetProperty(ref mNoticeDeliveryDate, value);
    }

    private bool mIsSolo;
    public bool IsSolo
    {
        get => mIsSolo;
        set => SetProperty(ref mIsSolo, value);
    }

    private bool mIsFamily;
    public bool IsFamily
    {
        get => mIsFamily;
        set => SetProperty(ref mIsFamily, value);
    }

    private string mTheoreticalEndDate;
    public string TheoreticalEndDate
    {
        get => mTheoreticalEndDate;
        set => SetProperty(ref mTheoreticalEndDate, value);
    }

    private string mGuaranteeStartDate;
    public string GuaranteeStartDate
    {
        get => mGuaranteeStartDate;
        set => SetProperty(ref mGuaranteeStartDate, value);
    }

    private string mAnnualDeadlineDay;
    public string AnnualDeadlineDay
    {
        get => mAnnualDeadlineDay;
        set => SetProperty(ref mAnnualDeadlineDay, value);
    }

    private string mAnnualDeadlineMonth;
    public string AnnualDeadlineMonth
    {
        get => mAnnualDeadlineMonth;
        set => SetProperty(ref mAnnualDeadlineMonth, value);
    }

    private string mAnnualDeadline;
    public string AnnualDeadline
    {
        get => mAnnualDeadline;
        set => SetProperty(ref mAnnualDeadline, value);
    }

    private string mAnnualFeeAmount;
    public string AnnualFeeAmount
    {
        get => mAnnualFeeAmount;
        set => SetPropertyValue(ref mAnnualFeeAmount, value);
    }

    private string mPaymentType;
    public string PaymentType
    {
        get => mPaymentType;
        set => SetPropertyValue(ref mPaymentType, value);
    }

    private string mAnnualFeeAmountCents;
    public string AnnualFeeAmountCents
    {
        get => mAnnualFeeAmountCents;
        set => SetProperty(ref mAnnualFeeAmountCents, value);
    }

    private string mDebitFeeAmount;
    public string DebitFeeAmount
    {
        get => mDebitFeeAmount;
        set => SetProperty(ref mDebitFeeAmount, value);
    }

    private string mDebitFeeAmountCents;
    public string DebitFeeAmountCents
    {
        get => mDebitFeeAmountCents;
        set => SetProperty(ref mDebitFeeAmountCents, value);
    }

    private string mCurrencySymbol;
    public string CurrencySymbol
    {
        get => mCurrencySymbol;
        set => SetProperty(ref mCurrencySymbol, value);
    }

    private string mHolderName;
    public string HolderName
    {
        get => mHolderName;
        set => SetProperty(ref mHolderName, value);
    }

    private string mHolderEmail;
    public string HolderEmail
    {
        get => mHolderEmail;
        set => SetProperty(ref mHolderEmail, value);
    }

    private string mHolderInfo;
    public string HolderInfo
    {
        get => mHolderInfo;
        set => SetProperty(ref mHolderInfo, value);
    }

    private string mTelephoneImage;
    public string TelephoneImage
    {
        get => mTelephoneImage;
        set => SetProperty(ref mTelephoneImage, value);
    }

    private string mTelephoneImageNumber;
    public string TelephoneImageNumber
    {
        get => mTelephoneImageNumber;
        set => SetProperty(ref mTelephoneImageNumber, value);
    }

    private string mNumber;
    public string Number
    {
        get => mNumber;
        set => SetProperty(ref mNumber, value);
    }

    private bool mIsGXM;
    public bool IsGXM
    {
        get => mIsGXM;
        set => SetProperty(ref mIsGXM, value);
    }

    private string mFormulaCode;
    public string FormulaCode
    {
        get => mFormulaCode;
        set => SetProperty(ref mFormulaCode, value);
    }

    private string mFormulaImageSrc;
    public string FormulaImgSrc
    {
        get => mFormulaImageSrc;
        set => SetProperty(ref mFormulaImageSrc, value);
    }


    private Dictionary<string, string>? mTranslations;
    public Dictionary<string, string>? Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    private Dictionary<string, string>? mTabbedMenuTranslations;
    public Dictionary<string, string>? TabbedMenuTranslations
    {
        get => mTabbedMenuTranslations;
        set => SetProperty(ref mTabbedMenuTranslations, value);
    }

    private VMTabbedMenu mVMTabbedMenu;
    public VMTabbedMenu VMTabbedMenu
    {
        get => mVMTabbedMenu;
        set => SetProperty(ref mVMTabbedMenu, value);
    }

    private bool mIsLoaded;

    public ICommand OpenSinisterCommand { get; set; }
    #endregion

    #region ---- TabbedMenu ----
    private Dictionary<string, string> mTabbedMainMenuTranslations;
    public Dictionary<string, string> TabbedMainMenuTranslations
    {
        get => mTabbedMainMenuTranslations;
        set => SetProperty(ref mTabbedMainMenuTranslations, value);
    }

    private VMTabbedMainMenu mVMTabbedMainMenu;
    public VMTabbedMainMenu VMTabbedMainMenu
    {
        get => mVMTabbedMainMenu;
        set => SetProperty(ref mVMTabbedMainMenu, value);
    }
    #endregion

    #region ---- Constructors ----
    private readonly ITranslationService mTranslationService;
    private readonly Contract mContract;
    public VMDetail(INavigation navigation,
                    Page page,
                    Contract contract,
                    VMTabbedMenu? tabbedMenu = null,
                    TitleBarDTO? titleBarInfo = null) : base(navigation, page, titleBarInfo)
    {
        mTranslationService = GetService<ITranslationService>();

        IsBusy = true;

        // A passed-in tab menu is told that this page is its Detail tab before being exposed
        // through VMTabbedMenu.
        if (tabbedMenu != null)
        {
            tabbedMenu.SelectedPageType = TabbedPageType.Detail;
        }

        VMTabbedMenu = tabbedMenu;

        mContract = contract;

        SetCommands();
        SetEventHandlers(page);
    }
    #endregion

    #region ---- EventHandlers ----

    private void SetEventHandlers(Page page)
    {
        // This class never unsubscribes the handler, so every appearance repeats the whole load,
        // including the network fetch.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    /// <summary>
    /// Translations must load before GetContractAsync, which reads them for formula and payment
    /// labels. IsBusy is cleared only after every step finishes.
    /// </summary>
    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();

        await LoadTranslationsAsync();

        await LoadTabbedMainMenu();

        await GetContractAsync();

        await HideLoaderAsync();

        IsBusy = false;
    }

    private void SetCommands()
    {
        OpenSinisterCommand = new Command(OpenSinesterPage);
    }

    private async Task LoadTabbedMainMenu()
    {
        TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync(nameof(TranslationsPageIDs.TabbedMainMenu));
        // The main tab menu is rebuilt on each appearance from the fresh translations, with the
        // Other menu type.
        VMTabbedMainMenu = new(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
    }
    #endregion

    #region ---- Methods ----

    public async Task GetContractAsync()
    {
        // The fetch is keyed by the contract's type code and the Guid of its link whose Rel is
        // self. Without such a link the Guid sent is null.
        var selfLink = mContract.Links?.Find(l => l.Rel == "self");

        var productResponse = await GetService<IProductsService>().GetProductDetailAsync(new GetProductDetailRequest()
        {
            TypeCode = mContract?.TypeCode,
            Guid = selfLink?.Guid
        });

        // The response goes to the shared ProcessResponseAsync extension with the navigation
        // before success is checked.
        await productResponse.ProcessResponseAsync(Navigation);

        // Nothing below runs unless the header reports success and a contract came back; otherwise
        // the fields keep their earlier values.
        if (productResponse != null && productResponse.Header.IsSuccess && productResponse.Contract != null)
        {
            Contract = productResponse.Contract;

            // IsGXM is set only here. For these two types the formula, fee and holder fields stay
            // unset.
            if (Contract.TypeCode == "GXM" || Contract.TypeCode == "GHA")
            {
                // Dates are shown as day/month/four-digit year, and a null date leaves the string
                // null. This branch reads WarrantyStartDate where the other branch reads
                // GuaranteeStartDate.
                TheoreticalEndDate = Contract.SubscriptionDate?.ToString("dd/MM/yyyy");
                GuaranteeStartDate = Contract.WarrantyStartDate?.ToString("dd/MM/yyyy");
                IsGXM = true;
                Number = Contract.Number;
            }
            else
            {
                // Any formula code other than SOLO, including null, takes the family label and
                // picture.
                if (Contract.FormulaCode == "SOLO")
                {
                    FormulaCode = Translations["SecurityAssuranceDetail_Label_SoloFormulaCode"];
                    FormulaImgSrc = "picto_grn_gmp_user";
                    IsSolo = true;
                    IsFamily = false;
                }
                else
                {
                    FormulaCode = Translations["SecurityAssuranceDetail_Label_FamilyFormulaCode"];
                    FormulaImgSrc = "picto_grn_gmp_users";
                    IsSolo = false;
                    IsFamily = true;
                }
                NoticeDeliveryDate = Contract.NoticeDeliveryDate?.ToString("dd/MM/yyyy");
                TheoreticalEndDate = Contract.SubscriptionDate?.ToString("dd/MM/yyyy");
                GuaranteeStartDate = Contract.GuaranteeStartDate?.ToString("dd/MM/yyyy");
                // Both parts depend on the month. With a month, the day gets a trailing space;
                // without one, both become a single space.
                AnnualDeadlineDay = Contract.AnnualDeadlineMonth == null ? " " : $"{Contract.AnnualDeadlineDay} ";
                // The month number is placed in a fixed year only to print its full French name,
                // so "3" gives "mars". A non-numeric month makes int.Parse throw.
                AnnualDeadlineMonth = Contract.AnnualDeadlineMonth == null ? " " : new DateTime(2018, int.Parse(Contract.AnnualDeadlineMonth), 1).ToString("MMMM", CultureInfo.CreateSpecificCulture("fr-FR"));
                // Joins the day and the month name using the space that AnnualDeadlineDay carries.
                // A null month yields two spaces.
                AnnualDeadline = AnnualDeadlineDay + AnnualDeadlineMonth;
                CurrencySymbol = Contract.CurrencySymbol;

                // Only the exact code MONTHLY picks the monthly label; any other code, including
                // null, gets the annual one.
                var paymentType = Contract.DebitFrequencyCode == "MONTHLY" ? Translations["SecurityAssuranceDetail_Label_MonthlyPayment"] : Translations["SecurityAssuranceDetail_Label_AnnualPayment"];

                // Amounts arrive as strings split at the dot, so a value without a dot throws when
                // index 1 is read. Only a lone "0" fraction is widened, so "24.0" gives "00" while
                // "24.5" keeps "5".
                var annualFeeAmount = Contract.AnnualFeeAmount.Split('.');
                AnnualFeeAmountCents = annualFeeAmount[1] == "0" ? "00" : annualFeeAmount[1];

                var debitFeeAmount = Contract.DebitFeeAmount.Split('.');
                DebitFeeAmountCents = debitFeeAmount[1] == "0" ? "00" : debitFeeAmount[1];

                // The annual fee ends with a comma, like the debit amount; the page adds its cents
                // and currency, for example "24.0" and "€" show "24,00 €".
                AnnualFeeAmount = annualFeeAmount[0] + ",";
                DebitFeeAmount = debitFeeAmount[0] + ",";

                // Lowercasing first is needed because ToTitleCase leaves all-capital words
                // untouched, so "JEAN" and "Dupont" become "Jean DUPONT".
                HolderName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Contract.HolderFirstname.ToLower()) + " " + Contract.HolderLastname.ToUpper();
                // The holder block is three lines: the name, the title-cased street, then the
                // postal code and title-cased city.
                HolderInfo = HolderName + "\n" + CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Contract.HolderStreet.ToLower())
                                     + "\n" + Contract.HolderPostalCode + " " + CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Contract.HolderCity.ToLower());
                // Takes the first ELECTRONICAL_ADDRESS contact value of the session customer, or
                // null when there is none.
                HolderEmail = GetService<ISessionService>().CurrentUser.Customer.ContactDetail.Where(c => c.Type == "ELECTRONICAL_ADDRESS").Select(c => c.Value).FirstOrDefault();

                // Built from the already formatted debit parts, so a debit of "12.0" with "€" ends
                // in "12,00 €" after the two payment labels.
                PaymentType = paymentType + " " + Translations["SecurityAssuranceDetail_Label_AnnualPayment2"] + " " + DebitFeeAmount + DebitFeeAmountCents + " " + CurrencySymbol;
            }

            // The session's current contract is set in both type branches.
            GetService<ISessionService>().CurrentContract = Contract;
            #region ---- Start GA - OMNITURE Detail contrats ----


            // Both trackers receive the same two tags, taken from GetEtateCompteTag and
            // GetEnseigneTag on the fetched contract.
            Dictionary<string, string> parameters = new Dictionary<string, string> { { "StatusCode", Contract.GetEtateCompteTag() }, { "TypeCode", Contract.GetEnseigneTag() } };

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, parameters);

            //Tag ATInternet
            var atInternetTracker = GetService<IATInternetTracker>();
            atInternetTracker?.SendViewTag(ATInternetTags.GESTION_COMPTE_DETAIL, Contract.GetEnseigneTag(), Contract.GetEtateCompteTag());


            #endregion ---- finish GA - OMNITURE-- Detail contrats ---
        }
    }
    public void OpenSinesterPage()
    {
        //Tag ATInternet
        var atInternetTracker = GetService<IATInternetTracker>();
        atInternetTracker?.SendEventTag(ATInternetTags.GESTION_COMPTE_SINISTRE_EVENT, GestureAction.Navigate, "appuye-sinistre");

        // The claim URL comes from the page translations, so this command depends on
        // LoadTranslationsAsync having run.
        Launcher.OpenAsync(new Uri(Translations["SecurityAssuranceDetail_Online_DeclareSinisterLink"]));
    }
    private async Task LoadTranslationsAsync()
    {
        // The fallback tab menu is built only when none came through the constructor, and it uses
        // the constructor's contract.
        if (VMTabbedMenu == null)
        {
            TabbedMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync(nameof(TranslationsPageIDs.SecurityAssuranceDocumentsTabbedMenu));
            VMTabbedMenu = new VMTabbedMenu(Navigation, mContract, TabbedPageType.Detail, TabbedMenuTranslations);
        }

        Translations = await mTranslationService.GetPageTranslationsDictionaryAsync(nameof(TranslationsPageIDs.SecurityAssuranceDetail));

        var mConfigurationService = GetService<IConfigurationService>();
        // If any configuration part is missing, the prefix is null and string concatenation yields
        // just the translated image name.
        TelephoneImage = mConfigurationService?.Configuration?.APIs?.RepositoryPath + Translations["SecurityAssuranceDetail_Image_Telephone"];
        TelephoneImageNumber = Translations["SecurityAssuranceDetail_Number_TelephoneImageNumber"];
    }

    #endregion
}
