/*
 * Turns a BasicUnpaid record into display strings for one unpaid-item row. Each amount is
 * formatted once in the constructor with French number formatting and split into a whole part
 * ending in a comma and a two-digit decimal part. Both dates become day/month/year text.
 * Afterwards only IsExpanded changes, and its setter also picks the chevron image shown for the
 * row.
 */
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;

public class VMBasicUnpaid : BaseViewModel
{
    bool mIsExpanded;
    string mChevronIcon;

    public VMBasicUnpaid(BasicUnpaid basicUnpaid)
    {
        OperationLabel = basicUnpaid.OperationLabel.Trim();

        // N2 under fr-FR uses a comma as the decimal separator and a space-like group separator,
        // so 1234.5 becomes "1 234,50", giving Whole "1 234," and Decimal "50"; the same split is
        // repeated for the three amounts below.
        var OperationAmount = basicUnpaid.OperationAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
        if (OperationAmount != null)
        {
            OperationAmountWhole = OperationAmount[0] + ",";
            OperationAmountDecimal = OperationAmount[1];
        }

        var unpaidAmount = basicUnpaid.UnpaidAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
        if (unpaidAmount != null)
        {
            UnpaidAmountWhole = unpaidAmount[0] + ",";
            UnpaidAmountDecimal = unpaidAmount[1];
        }

        var feeAmount = basicUnpaid.FeeAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
        if (feeAmount != null)
        {
            FeeAmountWhole = feeAmount[0] + ",";
            FeeAmountDecimal = feeAmount[1];
        }

        var cumulativeBalanceAmount = basicUnpaid.CumulativeBalanceAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
        if (cumulativeBalanceAmount != null)
        {
            CumulativeBalanceAmountWhole = cumulativeBalanceAmount[0] + ",";
            CumulativeBalanceAmountDecimal = cumulativeBalanceAmount[1];
        }

        DeadlineDate = basicUnpaid.DeadlineDate.Date.ToString("dd/MM/yyyy");
        RejectionDate = basicUnpaid.RejectionDate.Date.ToString("dd/MM/yyyy");

        // Going through the setter gives ChevronIcon its initial down-chevron value instead of
        // leaving it null.
        IsExpanded = false;
    }

    public string OperationLabel { get; set; }
    public string OperationAmountWhole { get; set; }
    public string OperationAmountDecimal { get; set; }
    public string UnpaidAmountWhole { get; set; }
    public string UnpaidAmountDecimal { get; set; }
    public string FeeAmountWhole { get; set; }
    public string FeeAmountDecimal { get; set; }
    public string CumulativeBalanceAmountWhole { get; set; }
    public string CumulativeBalanceAmountDecimal { get; set; }
    public string DeadlineDate { get; set; }
    public string RejectionDate { get; set; }
    public string ChevronIcon
    {
        get => mChevronIcon;
        set => SetProperty(ref mChevronIcon, value);
    }
    public bool IsExpanded
    {
        get => mIsExpanded;
        set
        {
            // The icon is assigned before the flag is stored, so it is set even when the value
            // does not change.
            if (value)
            {
                ChevronIcon = "picto_gry_chevronup";
            }

            else
            {
                ChevronIcon = "picto_gry_chevrondown";
            }
            SetProperty(ref mIsExpanded, value);
        }
    }

    public bool IsLastItem { get; set; }
}
