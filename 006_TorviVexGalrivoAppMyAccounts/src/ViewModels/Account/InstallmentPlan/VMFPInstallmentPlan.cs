/*
 * Presents a depreciable account's repayment schedule, showing either the original plan or an
 * updated one, as chosen by a constructor flag. The constructor takes the current contract from
 * the session service, sends tracking tags, and preformats the total, contribution and charge
 * amounts as fr-FR strings followed by the contract's currency symbol. On each appearance it shows
 * a loader, loads the "InstallmentPlan" translations, and fills the header, title, date,
 * payment-count and APR labels. It then builds one VMInstallment row per entry of whichever
 * installment list the flag selects; the loader is hidden even if loading throws.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using ICommand = System.Windows.Input.ICommand;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.InstallmentPlan;

public class VMFPInstallmentPlan : PageViewModel
{
    private readonly TorviVex.Galrivo.App.MyAccounts.Model.Contracts.Contract mContract;
    private readonly DepriciableAccount mDepriciableAccount;

    /// <summary>
    /// With fr-FR, "N2" gives two decimals with a comma and a space-like group separator: for
    /// example, 1234.5 is formatted as 1 234,50.
    /// </summary>
    private readonly CultureInfo mCultureInfo = new("fr-FR");
    private Dictionary<string, string> mTranslations;

    #region [ Header ]

    private string mHeader;
    private string mHeaderSub;
    private string mDateLabel;
    private string mStartDate;
    private string mMonthlyPaymentsLabel;
    /// <summary>
    /// Only stored and exposed for binding; nothing in this class reads it.
    /// </summary>
    private bool mDisableInitialInstallment;
    private bool mUseUpdatedInstallments;

    #endregion
        
    #region [ COMMANDS DATA ]

    private ObservableCollection<VMInstallment> mInstallmentPlan;

    #endregion  

    #region [Global Info]

    private string mAPRLabel;
    private string mPageTitle;

    #endregion  

    public string PageTitle
    {
        get => mPageTitle;
        set => SetPropertyValue(ref mPageTitle, value);
    }
    public string TotalAmount { get; set; }
    public string Apport { get; set; }
    public string Charges { get; set; }

    public bool DisableInitialInstallment
    {
        get => mDisableInitialInstallment;
        set => SetPropertyValue(ref mDisableInitialInstallment, value);
    }

    public bool UseUpdatedInstallments
    {
        get => mUseUpdatedInstallments;
        set => SetPropertyValue(ref mUseUpdatedInstallments, value);
    }
        
    public string StartDate
    {
        get => mStartDate;
        set => SetProperty(ref mStartDate, value);
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    public string Header
    {
        get => mHeader;
        set => SetProperty(ref mHeader, value);
    }

    public string HeaderSub
    {
        get => mHeaderSub;
        set => SetProperty(ref mHeaderSub, value);
    }

    public string DateLabel
    {
        get => mDateLabel;
        set => SetProperty(ref mDateLabel, value);
    }

    public string MonthlyPaymentsLabel
    {
        get => mMonthlyPaymentsLabel;
        set => SetProperty(ref mMonthlyPaymentsLabel, value);
    }
        
    public ObservableCollection<VMInstallment> InstallmentPlan
    {
        get => mInstallmentPlan;
        set => SetPropertyValue(ref mInstallmentPlan, value);
    }

    public string APRLabel
    {
        get => mAPRLabel;
        set => SetProperty(ref mAPRLabel, value);
    }

    #region [ Functions ]

    public VMFPInstallmentPlan(INavigation navigation, Page page,
        DepriciableAccount depriciableAccount,
        TitleBarDTO titleBarInfo, bool disableInitialInstallment = false, bool useUpdatedInstallments = false) : base(
        navigation, page, titleBarInfo)
    {
        // The contract is captured once, at construction; later changes to the session's contract
        // are not reflected here.
        mContract = ServiceProviderServiceExtensions.GetService<ISessionService>((Application.Current).Handler
            .MauiContext.Services).CurrentContract;
        mDepriciableAccount = depriciableAccount;
        DisableInitialInstallment = disableInitialInstallment;
        UseUpdatedInstallments = useUpdatedInstallments;
        // Must run after mContract is assigned, because SetTags reads its tags.
        SetTags();
        SetEventHandlers(page);

        TotalAmount = mDepriciableAccount.CreditAmount.ToString("N2", mCultureInfo) + " " +
                      mContract.CurrencySymbol;
        // When Apport is null, the ?. yields null and the string becomes only a space followed by
        // the currency symbol; the same applies to TotalInterestAmount in Charges.
        Apport = mDepriciableAccount.Apport?.ToString("N2", mCultureInfo) + " " + mContract.CurrencySymbol;
        // The flag chooses between the updated interest total, which is non-nullable here, and the
        // original one, which is nullable.
        Charges = (UseUpdatedInstallments
                      ? mDepriciableAccount.UpdatedTotalInterestAmount.ToString("N2", mCultureInfo)
                      : mDepriciableAccount.TotalInterestAmount?.ToString("N2", mCultureInfo)) + " " +
                  mContract.CurrencySymbol;
    }

    private void SetEventHandlers(Page page)
    {
        page.Appearing += async (_, _) => await OnAppearingAsync();
    }

    private void SetTags()
    {
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
        {
            { "TypeCode", mContract.GetEnseigneTag() },
            { "StatusCode", mContract.GetEtateCompteTag() }
        });

        SetPageTagging(ATInternetTags.GESTION_COMPTE_INSTALLMENTS, mContract.GetEnseigneTag(),
            mContract.GetEtateCompteTag());
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        try
        {
            await LoadTranslationsAsync();
        }
        catch (Exception)
        {
            // The page stays usable with whatever labels were set before loading stopped.
        }
        finally
        {
            // Runs on success and after the swallowed exception alike, so the loader never stays
            // on screen.
            await HideLoaderAsync();
        }
    }

    private async Task LoadTranslationsAsync()
    {
        Translations =
            await ((Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>()).
                GetPageTranslationsDictionaryAsync("InstallmentPlan");

        Header = mContract.DisplayableShortLabel;

        // The updated plan is dated today, while the original plan is dated from the contract's
        // subscription date.
        if (UseUpdatedInstallments)
        {
            HeaderSub = string.Format(
                Translations["InstallmentPlan_Label_HeaderSub_Updated"],
                DateTime.Today.ToString("dd/MM/yyyy"));
        }
        else
        {
            // SubscriptionDate.Value throws InvalidOperationException if the date is null;
            // OpeningDate below has the same requirement.
            HeaderSub = string.Format(
                Translations["InstallmentPlan_Label_HeaderSub"],
                mContract.SubscriptionDate.Value.ToString("dd/MM/yyyy"));
        }

        PageTitle = UseUpdatedInstallments
            ? Translations["InstallmentPlan_Updated_Title"]
            : Translations["InstallmentPlan_Title"];

        DateLabel = Translations["InstallmentPlan_Label_Date"] + " " +
                    mDepriciableAccount.OpeningDate.Value.ToString("dd/MM/yyyy");
        // The original-plan label embeds the count of installments; a null Installments list
        // counts as zero.
        MonthlyPaymentsLabel = UseUpdatedInstallments
            ? Translations["InstallmentPlan_Label_MonthlyPayments_Updated"]
            : string.Format(Translations["InstallmentPlan_Label_MonthlyPayments"],
                mDepriciableAccount.Installments?.Count() ?? 0);
        StartDate = mContract.SubscriptionDate.Value.ToString("dd/MM/yyyy");

        // Replaces the |TOTAL| and |APR| placeholders in the translated text. The updated values
        // use their default ToString under the current culture, while the original values use N2
        // in fr-FR.
        APRLabel = Translations["InstallmentPlan_Label_APRInfo"]
            .Replace("|TOTAL|",
                (UseUpdatedInstallments
                    ? mDepriciableAccount.UpdatedNominalAmount.ToString()
                    : mDepriciableAccount.TotalCapitalAmount?.ToString("N2", mCultureInfo)) + " " +
                mContract.CurrencySymbol).Replace("|APR|",
                UseUpdatedInstallments ? mDepriciableAccount.UpdatedAnnualPercentageRate.ToString() :
                mDepriciableAccount.AnnualPercentageRate.ToString("N2", mCultureInfo));

        // Fills the plan from the list the flag selects and returns. If that list is null or
        // empty, control falls through to the empty collection at the end.
        if (!UseUpdatedInstallments)
        {
            if (mDepriciableAccount.Installments?.Count > 0)
            {
                // Each row shows the date as dd/MM/yyyy, the amount as N2 followed by the currency
                // symbol, and a label made of the translated date prefix plus the same date.
                InstallmentPlan = new ObservableCollection<VMInstallment>(mDepriciableAccount.Installments?
                    .Select(ip => new VMInstallment
                    {
                        InstallmentDate = ip.InstallmentDate.ToString("dd/MM/yyyy", mCultureInfo),
                        TotalAmount = ip.TotalAmount.ToString("N2", mCultureInfo) + " " + mContract.CurrencySymbol,
                        InstallmentDateLabel = Translations["InstallmentPlan_Label_Date"] + " " +
                                               ip.InstallmentDate.ToString("dd/MM/yyyy", mCultureInfo)
                    }));

                return;
            }
        }
        else
        {
            if (mDepriciableAccount.UpdatedInstallments?.Count > 0)
            {
                InstallmentPlan = new ObservableCollection<VMInstallment>(mDepriciableAccount.UpdatedInstallments
                    ?.Select(ip => new VMInstallment
                    {
                        InstallmentDate = ip.InstallmentDate.ToString("dd/MM/yyyy", mCultureInfo),
                        TotalAmount = ip.TotalAmount.ToString("N2", mCultureInfo) + " " + mContract.CurrencySymbol,
                        InstallmentDateLabel = Translations["InstallmentPlan_Label_Date"] + " " +
                                               ip.InstallmentDate.ToString("dd/MM/yyyy", mCultureInfo)
                    }));
                return;
            }
        }
        
        // Bindings get an empty collection rather than null when there are no rows to show.
        InstallmentPlan = new ObservableCollection<VMInstallment>();
    }

    #endregion [ Functions ]
}

/// <summary>
/// Preformatted display strings for one schedule row, with no change notification; rows are
/// replaced only by replacing InstallmentPlan as a whole.
/// </summary>
public class VMInstallment
{
    public string InstallmentDate { get; set; }
    public string TotalAmount { get; set; }
    public string InstallmentDateLabel { get; set; }
}
