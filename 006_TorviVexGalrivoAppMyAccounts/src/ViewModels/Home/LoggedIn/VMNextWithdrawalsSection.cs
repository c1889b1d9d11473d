/*
 * Builds the dashboard's next-withdrawals timeline from Withdrawal records and tracks which date
 * block is selected. Assigning Withdrawals triggers GetWithdrawals. GetWithdrawals sorts records
 * by installment date, groups same-day records into one VMNextWithdrawalsBlock with one entry
 * each, and computes offsets and card sizes. The layout helpers share the mPreviousDays and
 * mTopMarginRemaining fields. Each block's isSelectionChanged event comes back to
 * NextWithdrawal_isSelectionChanged, which keeps one selected block and narrows the text of blocks
 * just below it. IsCallSuccess must be set before Withdrawals because the empty-list branch reads
 * it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.NextWithdrawalsSectionBlock;
using System.Collections.ObjectModel;
using System.Globalization;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;

public class VMNextWithdrawalsSection : BaseViewModel
{
    private INavigation mNavigation;
    /// <summary>
    /// Last offset computed by the layout helpers; GetMarginForCard reads whatever value the most
    /// recent call left here.
    /// </summary>
    private int mTopMarginRemaining;
    /// <summary>
    /// Days-from-today of the previous block, used by both layout helpers to turn absolute day
    /// counts into gaps; 0 means measure from today.
    /// </summary>
    private int mPreviousDays;

    private Dictionary<string, string> mTranslations;
    private ObservableCollection<VMNextWithdrawalsBlock> mNextWithdrawalsBlock;
    /// <summary>
    /// Order of the selected block, or -1 when none is selected.
    /// </summary>
    private int mSelectedNextWithdrawal;
    private bool mHasNextWithdrawals;
    private bool mShowUnavailableMessage;
    public double mFrameHeight;
    private bool mIsLoading;
    private IEnumerable<Withdrawal> mWithdrawals;
    private bool mIsCallSuccess;

    /// <summary>
    /// The list itself is built only when Withdrawals is assigned.
    /// </summary>
    public VMNextWithdrawalsSection(INavigation navigation, Dictionary<string, string> translations, IEnumerable<Withdrawal> withdrawals, bool isLoading)
    {
        Translations = translations;
        mNavigation = navigation;
        IsLoading = isLoading;
        FrameHeight = 480;
        SelectedNextWithdrawal = -1;
    }


    /// <summary>
    /// async void: the Withdrawals setter cannot await it and returns before any awaited step
    /// finishes.
    /// </summary>
    private async void GetWithdrawals()
    {
        NextWithdrawalsBlock = new ObservableCollection<VMNextWithdrawalsBlock>();
        ShowUnavailableMessage = false;

        // With null or empty input the frame is 183 high with no message when the call succeeded.
        // When the call failed it is 140 high and shows the unavailable message.
        if (Withdrawals == null || Withdrawals.Count() == 0)
        {
            FrameHeight = 183;
            HasNextWithdrawals = false;
            if (!IsCallSuccess)
            {
                ShowUnavailableMessage = true;
                FrameHeight = 140;
            }
            return;
        }

        FrameHeight = 480;
        HasNextWithdrawals = true;

        int index = 0;
        int previousDays = 0;
        mPreviousDays = 0;
        // Counted on the exact DateTime values, not on their Date part.
        var withdrawalsDinstictByDateCount = mWithdrawals.Select(x => x.InstallmentDate).Distinct().Count();
        // The default DateTime differs from real installment dates, so the first record opens a
        // new block.
        DateTime previousInstalmentDate = new DateTime();
        VMNextWithdrawalsBlock previousWithdrawal = new VMNextWithdrawalsBlock();
        var viewModelList = new ObservableCollection<VMNextWithdrawalsBlock>();

        // Sorting keeps same-day records next to each other, which the grouping relies on because
        // it compares only with the previous record's date.
        foreach (var withdrawal in mWithdrawals.OrderBy(x => x.InstallmentDate))
        {
            string txtFP = "";
            // Product text for each type code. FP and both financing codes show TotalInstallments
            // + 1 and the corporation label; unknown codes get an empty string.
            switch (withdrawal.ProductTypeCode)
            {
                case "FP":
                    txtFP = string.Format(Translations["Dashboard_NextWithdrawals_Product_FP"], withdrawal.TotalInstallments + 1, withdrawal.CorporationLabel);
                    break;
                case "FIN":
                    txtFP = string.Format(Translations["Dashboard_NextWithdrawals_Product_FIN"], withdrawal.TotalInstallments + 1, withdrawal.CorporationLabel);
                    break;
                case "TRANSFERT_COMPTANT_CREDIT":
                    txtFP = Translations["Dashboard_NextWithdrawals_Product_TCC"];
                    break;
                case "DEPRECIABLE_FINANCING":
                    txtFP = string.Format(Translations["Dashboard_NextWithdrawals_Product_FIN"], withdrawal.TotalInstallments + 1, withdrawal.CorporationLabel);
                    break;
                case "PERSONAL_LOAN":
                    txtFP = Translations["Dashboard_NextWithdrawals_Product_PP"];
                    break;
                case "AVANCE_ARGENT":
                    txtFP = Translations["Dashboard_NextWithdrawals_Product_AA"];
                    break;
                default:
                    txtFP = "";
                    break;
            }

            var nextWithdrawal = new VMNextWithdrawalsBlock();

            // A new day starts a block with a header; a repeat of the previous day adds an entry
            // to the last block instead.
            if (previousInstalmentDate.Date != withdrawal.InstallmentDate.Date)
            {
                // The plural days text is used only for more than one day, with the count
                // truncated: 3.5 days shows 3. Exactly 1 day, today or a past date all show the
                // one-day text. Dates are formatted in French.
                nextWithdrawal = new VMNextWithdrawalsBlock(Translations)
                {
                    InstallmentDate = withdrawal.InstallmentDate.ToString("dd MMMM", CultureInfo.CreateSpecificCulture("fr-FR")),
                    DaysRemaining = (withdrawal.InstallmentDate - DateTime.Today).TotalDays > 1 ? string.Format(Translations["Dashboard_NextWithdrawals_DaysRemaining"], ((int)(withdrawal.InstallmentDate - DateTime.Today).TotalDays)) : Translations["Dashboard_NextWithdrawals_1DayRemaining"],
                    Order = index,
                    TextWidth = 300,
                    NextWithdrawalsEntries = new ObservableCollection<VMNextWithdrawalsEntry>(),
                };

                // The first entry of a day shows the product name, then the opening date. Personal
                // loans use the translated product text as the name and others use
                // DisplayableLabel. A null OpeningDate formats as empty.
                var newEntry = new VMNextWithdrawalsEntry()
                {
                    Amount = withdrawal.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + withdrawal.CurrencySymbol,
                    ProductDetail = string.Format(Translations["Dashboard_NextWithdrawals_Product_InstallmentLabel"], withdrawal.InstallmentNo, withdrawal.TotalInstallments),
                    ProductName = (withdrawal.ProductTypeCode != "PERSONAL_LOAN" ? withdrawal.DisplayableLabel : txtFP) + string.Format(Translations["Dashboard_NextWithdrawals_Product_ConcatV2"], withdrawal.OpeningDate?.ToString("dd/MM/yyyy")),
                };

                nextWithdrawal.NextWithdrawalsEntries.Add(newEntry);

                // GetMarginForWithdrawal must run before GetItemLocation because both read and
                // overwrite mPreviousDays. Example with blocks 3 and 7 days away: the tops are 5×3
                // = 15, then 5×7 − 5×3 = 20.
                nextWithdrawal.ItemLocation = GetMarginForWithdrawal((int)(withdrawal.InstallmentDate - DateTime.Today).TotalDays, mWithdrawals.Count(), previousDays, withdrawalsDinstictByDateCount);
                nextWithdrawal.YLocation = GetItemLocation((int)(withdrawal.InstallmentDate - DateTime.Today).TotalDays, mWithdrawals.Count());
                nextWithdrawal.WithdrawalFrameHeight = 160;
                index++;
                previousDays = (int)(withdrawal.InstallmentDate - DateTime.Today).TotalDays;
                // Links each block back to this view model so only one stays selected.
                nextWithdrawal.isSelectionChanged += NextWithdrawal_isSelectionChanged;
                viewModelList.Add(nextWithdrawal);
                previousInstalmentDate = withdrawal.InstallmentDate.Date;
                previousWithdrawal = nextWithdrawal;
            }
            else
            {
                // Later entries on the same day use DisplayableLabel as the name and move the
                // product text and opening date into the detail line.
                var newEntry = new VMNextWithdrawalsEntry()
                {
                    Amount = withdrawal.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + withdrawal.CurrencySymbol,
                    ProductDetail = string.Format(Translations["Dashboard_NextWithdrawals_Product_Concat"], txtFP, withdrawal.OpeningDate?.ToString("dd/MM/yyyy")) + " - " + string.Format(Translations["Dashboard_NextWithdrawals_Product_InstallmentLabel"], withdrawal.InstallmentNo, withdrawal.TotalInstallments),
                    ProductName = withdrawal.DisplayableLabel,
                };

                previousWithdrawal.WithdrawalFrameHeight = 160;
                previousWithdrawal.NextWithdrawalsEntries.Add(newEntry);
            }
        }


        foreach (var item in viewModelList)
        {
            // Each block is created with one entry, so Last() has an element here.
            item.NextWithdrawalsEntries.Last().IsLastItem = true;
            // CardLocation depends on mTopMarginRemaining as left by the final layout call, not on
            // this block's own offset.
            item.CardLocation = GetMarginForCard(item.WithdrawalFrameHeight, item.Order, item.ItemLocation.Top);
            // 130 for one entry plus 80 for each extra entry: three entries give 290.
            item.CardHeight = 130 + ((item.NextWithdrawalsEntries.Count - 1) * 80);
        }
        NextWithdrawalsBlock = viewModelList;

        // Reset so the automatic first selection below is not compared with an order from a
        // previous list.
        SelectedNextWithdrawal = -1;

        if (NextWithdrawalsBlock.Count > 0)
        {
            // Both branches select the first block and call the handler directly, because setting
            // IsSelected does not raise isSelectionChanged. Other platforms first await a 1 ms
            // delay, so on them this step completes after the Withdrawals setter has returned.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                NextWithdrawalsBlock.FirstOrDefault().IsSelected = true;
                NextWithdrawal_isSelectionChanged(NextWithdrawalsBlock.FirstOrDefault(), null);
            }
            else
            {
                await Task.Delay(1);

                NextWithdrawalsBlock.FirstOrDefault().IsSelected = true;
                NextWithdrawal_isSelectionChanged(NextWithdrawalsBlock.FirstOrDefault(), null);
            }
        }
    }

    /// <summary>
    /// Vertical position at 20 units per day. A lone withdrawal uses its absolute day count;
    /// otherwise the gap from mPreviousDays is used, and mPreviousDays is then updated.
    /// </summary>
    private int GetItemLocation(int daysRemaining, int totalWithdrawal)
    {
        if(totalWithdrawal == 1)
        {
            return 20 * (daysRemaining);
        }

        if (mPreviousDays == 0)
        {
            mTopMarginRemaining = 20 * (daysRemaining);
            mPreviousDays = (int)daysRemaining;
        }
        else
        {
            mTopMarginRemaining = (20 * (daysRemaining)) - (20 * mPreviousDays);
            mPreviousDays = (int)daysRemaining;
        }
        return mTopMarginRemaining;
    }

    /// <summary>
    /// Top margin at 5 units per day of gap from mPreviousDays, or 10 per absolute day for a lone
    /// withdrawal, which leaves the shared fields untouched. A block due today keeps mPreviousDays
    /// at 0, so the next block is measured from today.
    /// </summary>
    private Thickness GetMarginForWithdrawal(int daysRemaining, int totalWithdrawal, int previousDaysRemaining, int withdrawalsDinstictByDateCount)
    {
        if (totalWithdrawal == 1)
        {
            int test = 10 * daysRemaining;
            return new Thickness(0, test, 0, 0);
        }

        if (mPreviousDays == 0)
        {
            mTopMarginRemaining = 5 * daysRemaining;
            mPreviousDays = (int)daysRemaining;
        }
        else
        {
            mTopMarginRemaining = (5 * daysRemaining) - (5 * mPreviousDays);
            mPreviousDays = (int)daysRemaining;
        }
        return new Thickness(0, mTopMarginRemaining, 0, 0);
    }

    /// <summary>
    /// The first block near the top (Top ≤ 30) gets a top of −12. Among the first four blocks, a
    /// stored offset above 50 gives −40; otherwise the top is −65. The left, right and bottom
    /// values never change.
    /// </summary>
    private Thickness GetMarginForCard(int withdrawalFrameHeight, int orderIndex, double top)
    {
        if(orderIndex == 0 && top <= 30)
        {
            return new Thickness(-12, -12, 32, 20);
        }
        else if (orderIndex < 4 && mTopMarginRemaining > 50)
        {
            return new Thickness(-12, -40, 32, 20);
        }
        return new Thickness(-12, -65, 32, 20);
    }


    /// <summary>
    /// Runs on every toggle. When a different block is selected, the previously selected one is
    /// found by Order and cleared; its IsSelected setter does not raise the event again.
    /// </summary>
    private void NextWithdrawal_isSelectionChanged(object sender, EventArgs e)
    {
        var selectedWithdrawal = (VMNextWithdrawalsBlock)sender;

        if (SelectedNextWithdrawal != selectedWithdrawal.Order)
        {
            if (SelectedNextWithdrawal != -1)
            {
                var previousSelectedWithdrawal = NextWithdrawalsBlock.FirstOrDefault(x => x.Order == SelectedNextWithdrawal);
                previousSelectedWithdrawal.IsSelected = false;
                SelectedNextWithdrawal = selectedWithdrawal.Order;
            }
            else
            {
                SelectedNextWithdrawal = selectedWithdrawal.Order;
            }
        }

        // Walks the blocks after the selected one in order, setting their text width to 1 while
        // the selection is on, or restoring 300. A block qualifies if its Top is at most 40 plus
        // 12 per entry beyond two. The walk stops at the first block that fails, or after
        // max(entries, 2) blocks, both taken from the block being checked. Example: a following
        // block with 4 entries and Top 60 qualifies, since its limit is 64.
        var count = 0;
        var nextWithdrawalsToApplyMargin = NextWithdrawalsBlock.Where(x => x.Order > selectedWithdrawal.Order);
        foreach (var entity in nextWithdrawalsToApplyMargin)
        {
            var calc = entity.NextWithdrawalsEntries.Count > 2 ? entity.NextWithdrawalsEntries.Count : 2;
            var calc1 = entity.NextWithdrawalsEntries.Count > 2 ? 40 + ((entity.NextWithdrawalsEntries.Count - 2) * 12) : 40;

            if (entity.ItemLocation.Top <= calc1 && count < calc)
            {
                entity.TextWidth = selectedWithdrawal.IsSelected ? 1 : 300;
                count++;
            }
            else
            {
                break;
            }
        }
        // Deselection restores full width on every block, including blocks past where the walk
        // stopped.
        if (!selectedWithdrawal.IsSelected)
        {
            NextWithdrawalsBlock.ToList().ForEach(x => x.TextWidth = 300);
        }
    }

    #region props
    public int SelectedNextWithdrawal
    {
        get => mSelectedNextWithdrawal;
        set => SetProperty(ref mSelectedNextWithdrawal, value);
    }
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    public ObservableCollection<VMNextWithdrawalsBlock> NextWithdrawalsBlock
    {
        get => mNextWithdrawalsBlock;
        set => SetPropertyValue(ref mNextWithdrawalsBlock, value);
    }

    public bool HasNextWithdrawals
    {
        get => mHasNextWithdrawals;
        set => SetProperty(ref mHasNextWithdrawals, value);
    }
    public bool ShowUnavailableMessage
    {
        get => mShowUnavailableMessage;
        set => SetProperty(ref mShowUnavailableMessage, value);
    }

    public double FrameHeight
    {
        get => mFrameHeight;
        set => SetProperty(ref mFrameHeight, value);
    }

    public bool IsLoading
    {
        get => mIsLoading;
        set => SetProperty(ref mIsLoading, value);
    }

    /// <summary>
    /// GetWithdrawals runs on every assignment, even when the value is unchanged.
    /// </summary>
    public IEnumerable<Withdrawal> Withdrawals
    {
        get => mWithdrawals;
        set
        {
            SetProperty(ref mWithdrawals, value);

            GetWithdrawals();
        }
    }

    public bool IsCallSuccess
    {
        get => mIsCallSuccess;
        set => SetProperty(ref mIsCallSuccess, value);
    }
    #endregion
}
