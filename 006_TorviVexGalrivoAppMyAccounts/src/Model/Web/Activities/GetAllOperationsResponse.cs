/*
 * Returns the operations view: contracts keyed by string, statement transactions, associated cards
 * and one account offer.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetAllOperationsResponse : ResponseBase {

		public GetAllOperationsResponse() {}
		/// <summary>
		/// Keyed by string, so each contract is reached by its key, not by order.
		/// </summary>
		public Dictionary<string, Contract> Contracts { get; set; }

		public List<StatementTransaction> Transactions { get; set; }

		public List<AssociatedCard> AssociatedCards { get; set; }

		/// <summary>
		/// A single offer, not a list, and it may be absent from the payload.
		/// </summary>
		public AccountOffer TccAccountOffer { get; set; }
    }
}
