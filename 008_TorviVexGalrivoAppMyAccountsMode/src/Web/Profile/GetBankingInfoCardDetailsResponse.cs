/*
 * Response for one wallet card, giving its PaymentMean and the list of contracts associated with
 * it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoCardDetailsResponse : ResponseBase
    {
        public PaymentMean PaymentMean { get; set; }
        public List<Contract> AssociatedContracts { get; set; }
    }
}
