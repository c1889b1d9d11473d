/*
 * Response that carries what a product detail view reads: the customer, the contract and its
 * cards, a cash or revolving account, depreciable accounts split into separate lists, three banner
 * buttons, payment incident files, two card alerts and several feature flags. Every member is a
 * plain settable property. Apart from the Header that ResponseBase creates, nothing here sets
 * defaults. Any list or object left unset stays null, and any flag left unset stays false.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using MesComptes.Model.Cards;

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
        /// A single depreciable account, held apart from the four enumerable groups around it.
        /// </summary>
        public DepriciableAccount DepreciableAccount { get; set; }
        public IEnumerable<DepriciableAccount> AADepreciableAccounts { get; set; }

        public BannerButton DebitModeBanner { get; set; }
        public BannerButton WithdrawalBanner { get; set; }
        public BannerButton RevolvingBanner { get; set; }
        public List<PaymentIncidentFile> PaymentIncidentFiles { get; set; }

        public bool IsBankCardAccount { get; set; }
        public bool HasOperations { get; set; }
        public bool IsSolvencyEnabled { get; set; }
        public bool IsRenewalEnabled { get; set; }
        /// <summary>
        /// ShowINeedMoneyButton and UseINeedMoneyV2 are separate flags, and this class does not tie
        /// one to the other, so read each on its own.
        /// </summary>
        public bool ShowINeedMoneyButton { get; set; }
        public CardAlert CardUnlockAlert { get; set; }
        public CardAlert CardActivateAlert { get; set; }
        public bool UseINeedMoneyV2 { get; set; }
    }
}
