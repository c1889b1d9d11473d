/*
 * Response returning the user's wallet and the list of bank identifications; the card and RIB
 * detail requests then take a PaymentMeansId or ContractId to fetch one entry.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoResponse : ResponseBase
    {
        public UserWallet UserWallet { get; set; }
        public List<BankIdentification> BankingIdentifications { get; set; }
    }
}
