/*
 * Response with the operations of all contracts: the contracts keyed by string, their statement
 * transactions, the associated cards and one account offer.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetAllOperationsResponse : ResponseBase
    {
        /// <summary>
        /// This explicit constructor sets nothing, so every list, dictionary and offer stays null
        /// until it is assigned.
        /// </summary>
        public GetAllOperationsResponse() { }

        public Dictionary<string, Contract> Contracts { get; set; }
        public List<StatementTransaction> Transactions { get; set; }
        public List<AssociatedCard> AssociatedCards { get; set; }
        public AccountOffer TccAccountOffer { get; set; }
    }
}
