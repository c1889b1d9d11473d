/*
 * Holds one display row for a cash-back voucher, with every text field already formatted and
 * translated by the page view models that create it.
 */
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot
{
    public class VMVoucher
    {
        #region DECLARATIONS
        public bool IsUsed { get; set; }
        public string ExpiryDate { get; set; }
        public bool IsExpiryHighlighted { get; set; }
        public string IssueDate { get; set; }
        public string UsedDate { get; set; }
        public string Amount { get; set; }
        /// <summary>
        /// Set only on the final row of a mapped list.
        /// </summary>
        public bool IsLastItem { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// The voucher's PDF link, or null when the voucher has none.
        /// </summary>
        public string Href { get; set; }

        #endregion
    }
}
