/*
 * Response pairing one wallet PaymentMean with the list of contracts linked to it; both stay null
 * if unset.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoCardDetailsResponse : ResponseBase
    {
        public PaymentMean PaymentMean { get; set; }
        public List<Contract> AssociatedContracts { get; set; }
    }
}
