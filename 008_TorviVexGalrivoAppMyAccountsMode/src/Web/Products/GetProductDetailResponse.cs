/*
 * Response for a product detail view, bundling the customer, contract, cards, cash, revolving and
 * depreciable accounts, three banner buttons and several feature flags. Depreciable accounts come
 * as four separate sequences, one per family (Tcc, FinMag, VNF, AA), and also as one single
 * DepreciableAccount, so a reader must pick the field that matches the product rather than expect
 * a single list. The sequences are typed as IEnumerable, so callers get no Count or indexer
 * without LINQ.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Alerts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetProductDetailResponse : ResponseBase
    {
        public Customer Customer { get; set; }
        public Contract Contract { get; set; }
        public List<Card> Cards { get; set; }
        public CashAccount CashAccount { get; set; }
        public RevolvingAccount RevolvingAccount { get; set; }
        public IEnumerable<DepriciableAccount> TccDepreciableAccounts { get; set; }
        public IEnumerable<DepriciableAccount> FinMagDepreciableAccounts { get; set; }
        public IEnumerable<DepriciableAccount> VNFDepreciableAccounts { get; set; }
        /// <summary>
        /// This single account sits beside the four family sequences; nothing in this type ties it
        /// to any one of them.
        /// </summary>
        public DepriciableAccount DepreciableAccount { get; set; }
        public IEnumerable<DepriciableAccount> AADepreciableAccounts { get; set; }
        public BannerButton DebitModeBanner { get; set; }
        public BannerButton WithdrawalBanner { get; set; }
        public BannerButton RevolvingBanner { get; set; }
        public bool IsBankCardAccount { get; set; }
        public bool HasOperations { get; set; }
        public List<PaymentIncidentFile> PaymentIncidentFiles { get; set; }
        public bool IsSolvencyEnabled { get; set; }
        public bool IsRenewalEnabled { get; set; }
    }
}
